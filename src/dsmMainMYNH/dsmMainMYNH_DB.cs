/*
 * Builds a product table with a suffix in its name in the "ammynh" database, then flags which of
 * its products also appear in another such table. MakeTable_NHDB drops and recreates csNHDB_ plus
 * the suffix, and SaveDBMyNH fills it from a source table. GetToday8Old finds the suffix of
 * another csNHDB table, and UpdateSyncFlag flags rows whose ProdCode appears there. SaveDBMyNH
 * needs the table MakeTable_NHDB creates, and UpdateSyncFlag needs both tables to exist. Each
 * method opens and closes its own connection. Failures are caught and shown as messages, and
 * SaveDBMyNH and UpdateSyncFlag also return the query or error text through sQueryOut.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
namespace pelroVio.dsmMainMYNH
{
    class dsmMainMYNH_DB
    {
        #region CommonVariables
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        #endregion
        /// <summary>
        /// Drops csNHDB_ plus sToday8 if it exists as a user table, then recreates it empty in the
        /// same batch. Calling it twice with one suffix therefore discards any rows already loaded.
        /// sToday8 goes into the name unchanged, so "X" gives csNHDB_X. sReturn is never assigned
        /// after its empty start, so the result is empty on both success and failure.
        /// </summary>
        public string MakeTable_NHDB(string sToday8)
        {
            string sQuery = string.Empty;
            string sReturn = string.Empty;

            try
            {
                SqlConnection dbConn = db.Open("ammynh");
                string sDboName = db.GetDBO("ammynh");

                //테이블이 존재하면 드롭
                //테이블 생성
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("IF EXISTS (SELECT * FROM dbo.sysobjects");
                sbQuery.AppendLine(" WHERE id = object_id(N'[" + sDboName + "].[csNHDB_" + sToday8 + "]')");
                sbQuery.AppendLine(" AND OBJECTPROPERTY(id, N'IsUserTable') = 1)");
                sbQuery.AppendLine(" DROP TABLE [" + sDboName + "].[csNHDB_" + sToday8 + "]");

                sbQuery.AppendLine(" CREATE TABLE [" + sDboName + "].[csNHDB_" + sToday8 + "]");
                sbQuery.AppendLine(" (");
                // Every column is NOT NULL, so a null in any column that SaveDBMyNH copies makes
                // the whole insert fail.
                sbQuery.AppendLine(" [ProdLinkageCate] [varchar](30) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateName1] [nvarchar](100) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateName2] [nvarchar](100) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateName3] [nvarchar](100) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateCode1] [varchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateCode2] [varchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdCateCode3] [varchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdCode] [nvarchar](50) NOT NULL,");
                sbQuery.AppendLine(" [ProdName][nvarchar](250) NOT NULL,");
                sbQuery.AppendLine(" [ProdCondition] [nvarchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdUrl] [nvarchar](1500) NOT NULL,");
                sbQuery.AppendLine(" [ProdBrand] [nvarchar](100) NOT NULL,");
                sbQuery.AppendLine(" [ProdOrigin] [nvarchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdPriceType] [varchar](10) NOT NULL,");
                sbQuery.AppendLine(" [ProdWeight] [nvarchar](20) NOT NULL,");
                sbQuery.AppendLine(" [ProdPrice] [int] NOT NULL,");
                sbQuery.AppendLine(" [ProdPriceOrg] [int] NOT NULL,");
                sbQuery.AppendLine(" [SupplyPriceOrg] [int] NOT NULL,");
                sbQuery.AppendLine(" [ProdSupplyPrice][int] NOT NULL,"); //공급가격
                sbQuery.AppendLine(" [ProdSupplyPriceOrg][int] NOT NULL,"); //공급가격원본

                sbQuery.AppendLine(" [ProdImgLink] [nvarchar](500) NOT NULL,");
                sbQuery.AppendLine(" [ProdImgOthers] [nvarchar](2000) NOT NULL,");
                sbQuery.AppendLine(" [ProdDealrID][varchar](30) NOT NULL,");
                sbQuery.AppendLine(" [ProdLinkageID][varchar](100) NOT NULL,");
                sbQuery.AppendLine(" [ProdID][varchar](50) NOT NULL,");
                sbQuery.AppendLine(" [ProdContents][ntext] NOT NULL,");
                sbQuery.AppendLine(" [ProdOptType] [varchar](10) NOT NULL,");
                sbQuery.AppendLine(" [SiteTransPrice] [int] NOT NULL,");
                sbQuery.AppendLine(" [ProdOptName] [nvarchar](30) NOT NULL,");
                sbQuery.AppendLine(" [ProdOptItemName] [ntext] NOT NULL,");
                sbQuery.AppendLine(" [UpdateMode] [nvarchar](30) NOT NULL,");
                sbQuery.AppendLine(" [SyncFlag] [nvarchar](30) NOT NULL,");
                sbQuery.AppendLine(" CONSTRAINT [PK_[csNHDB_" + sToday8 + "] PRIMARY KEY CLUSTERED");
                sbQuery.AppendLine(" (");
                // ProdID is the clustered primary key, so each ProdID may appear only once in the
                // table.
                sbQuery.AppendLine(" [ProdID] ASC");
                sbQuery.AppendLine(" ) ON [PRIMARY]) ON [PRIMARY]");

                sQuery = sbQuery.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbConn;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                SqlCmd.ExecuteNonQuery();

                db.Close(dbConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("csNHDB_" + sToday8 + " 생성하기:Query:" + sQuery, ex, true);
            }
            return sReturn;
        }
        /// <summary>
        /// Copies rows from table sTname into csNHDB_ plus sToday8 with a single INSERT ... SELECT,
        /// and sTname is pasted in as a table name. On success sQueryOut holds the statement. On
        /// failure it holds the statement plus the exception text, which is also shown in a message
        /// box.
        /// </summary>
        public void SaveDBMyNH(string sTname, string sToday8, string sToday8Old, out string sQueryOut)
        {
            sQueryOut = string.Empty;

            string sQuery = string.Empty;

            try
            {
                SqlConnection dbConn = db.Open("ammynh");
                string sDboName = db.GetDBO("ammynh");

                StringBuilder sbQueryInsert = new StringBuilder();

                sbQueryInsert.AppendLine("insert [" + sDboName + "].csNHDB_" + sToday8);
                sbQueryInsert.AppendLine(" (ProdLinkageCate, ProdCateName1, ProdCateName2, ProdCateName3,");
                sbQueryInsert.AppendLine(" ProdCateCode1, ProdCateCode2, ProdCateCode3,");
                sbQueryInsert.AppendLine(" ProdCode, ProdName, ProdCondition, ProdUrl, ProdBrand,");
                sbQueryInsert.AppendLine(" ProdOrigin, ProdPriceType, ProdWeight, ProdPrice, ProdPriceOrg,");
                sbQueryInsert.AppendLine(" SupplyPriceOrg, ProdSupplyPrice, ProdSupplyPriceOrg, ProdImgLink, ProdImgOthers,");
                sbQueryInsert.AppendLine(" ProdDealrID, ProdLinkageID, ProdID, ProdContents, ProdOptType, SiteTransPrice,");
                sbQueryInsert.AppendLine(" ProdOptName, ProdOptItemName, UpdateMode, SyncFlag)");

                sbQueryInsert.AppendLine(" select ProdLinkageCate ,");
                sbQueryInsert.AppendLine(" ProdCateName1, ProdCateName2, ProdCateName3,");
                sbQueryInsert.AppendLine(" ProdCateCode1, ProdCateCode2,");
                sbQueryInsert.AppendLine(" ProdCateCode3,");
                sbQueryInsert.AppendLine(" ProdCode, ProdName, ProdCondition, ProdUrl, ProdBrand,");
                sbQueryInsert.AppendLine(" ProdOrigin, ProdPriceType, ProdWeight, ProdPrice, ProdPriceOrg,");
                sbQueryInsert.AppendLine(" SupplyPriceOrg, ProdSupplyPrice, ProdSupplyPriceOrg, ProdImgLink, ProdImgOthers,");
                sbQueryInsert.AppendLine(" ProdDealrID, ProdLinkageID, ProdID, ProdContents,");
                sbQueryInsert.AppendLine(" ProdOptType, SiteTransPrice,");
                sbQueryInsert.AppendLine(" ProdOptName, ProdOptItemName, UpdateMode, SyncFlag");
                sbQueryInsert.AppendLine(" from [" + sDboName + "]." + sTname);
                sbQueryInsert.AppendLine(" where ProdName <> 'PNAME' and ProdName<>''");
                sbQueryInsert.AppendLine(" and CMVer > 33667");
                sbQueryInsert.AppendLine(" and ProdPrice < 5000001");
                // The Ninc subquery picks, for each ProdCode, the row with the highest Ninc among
                // all rows, before the other filters apply. If ProdCode P has rows with Ninc 5 and
                // 9, and row 9 fails the price test, row 5 is not copied either, so P is absent.
                // Two selected rows with the same ProdID break the primary key and fail the whole
                // statement.
                sbQueryInsert.AppendLine(" and Ninc in (select Ninc = Max(Ninc) from [" + sDboName + "]." + sTname + " group by ProdCode)");

                sQuery = sbQueryInsert.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbConn;
                SqlCmd.CommandType = CommandType.Text;
                // CommandTimeout is in seconds, so 300000 allows about 83 hours before the command
                // times out.
                SqlCmd.CommandTimeout = 300000;
                SqlCmd.CommandText = sQuery;
                SqlCmd.ExecuteNonQuery();

                db.Close(dbConn);
                sQueryOut = sQuery;
            }
            catch (Exception ex)
            {
                string sSource = "마이앤 통합정보저장" + sQuery + "/오류:" + ex.ToString();
                sQueryOut = sSource;
                msgbox.Infomation(sSource, "실행오류");
            }
        }
        /// <summary>
        /// Sets SyncFlag to 'U' on each row of csNHDB_ plus sToday8 whose ProdCode also appears in
        /// csNHDB_ plus sToday8Old. Rows already flagged 'U' are excluded, and rows with no match
        /// keep their flag. If either table is missing, the statement fails into the catch.
        /// </summary>
        public void UpdateSyncFlag(string sToday8, string sToday8Old, out string sQueryOut)
        {
            sQueryOut = string.Empty;

            string sQuery = string.Empty;

            try
            {
                SqlConnection dbConn = db.Open("ammynh");
                string sDboName = db.GetDBO("ammynh");

                StringBuilder sbQueryInsert = new StringBuilder();

                sbQueryInsert.AppendLine("update [" + sDboName + "].csNHDB_" + sToday8);
                sbQueryInsert.AppendLine(" set SyncFlag='U'");
                sbQueryInsert.AppendLine(" from [" + sDboName + "].csNHDB_" + sToday8 + " n inner join [" + sDboName + "].csNHDB_" + sToday8Old + " o");
                sbQueryInsert.AppendLine(" on n.ProdCode = o.ProdCode");
                sbQueryInsert.AppendLine(" where n.SyncFlag<>'U'");
                
                sQuery = sbQueryInsert.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbConn;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandTimeout = 300000;
                SqlCmd.CommandText = sQuery;
                SqlCmd.ExecuteNonQuery();

                db.Close(dbConn);
                sQueryOut = sQuery;
            }
            catch (Exception ex)
            {
                string sSource = "마이앤 SyncFlag 업데이트" + sQuery + "/오류:" + ex.ToString();
                sQueryOut = sSource;
                msgbox.Infomation(sSource, "실행오류");
            }
        }
        /// <summary>
        /// Returns the suffix of the highest-named user table matching csNHDB%, leaving out csNHDB
        /// itself and csNHDB_ plus sToday8. Names sort as text in descending order. With csNHDB_A,
        /// csNHDB_B and csNHDB_C present and sToday8 "B", it returns "C", so the result can sort
        /// after sToday8. No match, or an error, gives an empty string.
        /// </summary>
        public string GetToday8Old(string sToday8)
        {
            string sReturn = string.Empty;
            string sQuery = string.Empty;
            int iCnt = 0;
            try
            {
                SqlConnection dbConn = db.Open("ammynh");
                string sDboName = db.GetDBO("ammynh");

                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select top 1 name from sysobjects where xtype='U' and name like 'csNHDB%'");
                sbQuery.AppendLine(" and name <> 'csNHDB'");
                sbQuery.AppendLine(" and name <> @Tname");
                sbQuery.AppendLine(" order by name desc");

                sQuery = sbQuery.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbConn;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                SqlCmd.Parameters.AddWithValue("@Tname", "csNHDB_" + sToday8);
                SqlDataReader dr = SqlCmd.ExecuteReader();

                while (dr.Read())
                {
                    iCnt++;
                    // With top 1 the loop runs at most once. Replace removes every occurrence of
                    // "csNHDB_" in the name, not only the prefix.
                    sReturn = dr["name"].ToString().Trim().Replace("csNHDB_", string.Empty);
                }
                dr.Close();
                db.Close(dbConn);
            }
            catch (Exception ex)
            {
                string sSource = "마이앤 최근날짜값 가져오기" + sQuery + "/오류:" + ex.ToString();
                msgbox.Infomation(sSource, "실행오류");
            }

            return sReturn;
        }
    }
}
