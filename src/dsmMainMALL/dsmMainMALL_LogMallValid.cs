/*
 * Reads rows of the csMallValid table into a ListView and deletes the rows checked there.
 * DisplayLogMallValid fills each item with a running number, then Vinc and the other columns.
 * DeleteLogMallValid reads Vinc back from sub-item 1 of each checked item, so the two methods
 * depend on that column order. Both open a "zenlebex" connection through the db helper and put the
 * schema name from GetDBO in front of the table. Both report any exception, together with the SQL
 * text, through msgbox.Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    /// <summary>
    /// Lists and deletes csMallValid rows in the zenlebex database.
    /// </summary>
    class dsmMainMALL_LogMallValid
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        /// <summary>
        /// Supplies Open, GetDBO and Close. Each method opens its own connection and closes it
        /// after its reader or its deletes finish.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //몰유효성관리 : 보여주기
        public void DisplayLogMallValid(System.Windows.Forms.ListView lvwMain, System.Windows.Forms.TextBox txtKeyword)
        {
            string sSql = string.Empty;
            int iCnt = 0;

            // A box that is empty or holds only spaces means no filter: after trimming its length
            // is zero, so neither the where clause nor the @Keyword parameter is added.
            String sKeyword = txtKeyword.Text.ToString().Trim();
            StringBuilder sbSql = new StringBuilder();
            lvwMain.Items.Clear();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                sbSql.Append(" select Vinc, Pkind, DetailDate8, DetailDate, MallKind, MallID, Stock0, Stock1, Stock2, CreateDate8, ModifyDate8");
                sbSql.Append(" from [" + sdbo + "].csMallValid ");
                if (sKeyword.Length > 0)
                {
                    // The keyword is matched anywhere in DetailDate8 and MallID joined by '|', so
                    // one term searches both columns. A term containing '|' can match across the
                    // join, and a '%' or '_' typed by the user acts as a LIKE wildcard.
                    sbSql.Append(" where DetailDate8 + '|' + MallID like '%' + @Keyword + '%'");
                }

                sbSql.Append(" order by Vinc desc");

                sSql = sbSql.ToString();


                SqlCommand mscmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                if (sKeyword.Length > 0)
                {
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    // The first sub-item is this running count, 1 for the first row read, not a
                    // database value; Vinc follows it at sub-item index 1.
                    iCnt++;
                    string sVinc = msdr["Vinc"].ToString().Trim();
                    string sPkind = msdr["Pkind"].ToString().Trim();
                    string sDetailDate8 = msdr["DetailDate8"].ToString().Trim();
                    string sDetailDate = msdr["DetailDate"].ToString().Trim();
                    string sMallKind = msdr["MallKind"].ToString().Trim();      // 몰정보
                    string sMallID = msdr["MallID"].ToString().Trim();
                    string sStock0 = msdr["Stock0"].ToString().Trim();          // MallValid
                    string sStock1 = msdr["Stock1"].ToString().Trim();          // MallValid
                    string sStock2 = msdr["Stock2"].ToString().Trim();          // MallValid
                    string sCreateDate8 = msdr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = msdr["ModifyDate8"].ToString().Trim();

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sVinc);
                    lvx.SubItems.Add(sPkind);
                    lvx.SubItems.Add(sDetailDate8);
                    lvx.SubItems.Add(sMallKind);
                    lvx.SubItems.Add(sMallID);
                    lvx.SubItems.Add(sStock0);
                    lvx.SubItems.Add(sStock1);
                    lvx.SubItems.Add(sStock2);
                    lvx.SubItems.Add(sCreateDate8);
                    lvx.SubItems.Add(sModifyDate8);
                }
                msdr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // sSql is included so the message shows the statement; it is still empty if the
                // failure came before the query text was built.
                msgbox.Error("몰유효성관리 목록보기:" + sSql, ex, true);
            }
        }//  end sub DisplayLogMallValid

        //몰유효성관리 삭제
        public void DeleteLogMallValid(System.Windows.Forms.ListView lvwMain)
        {
            string sSql = string.Empty;
            String sLoginID = login.GetLoginID();

            StringBuilder sbSql = new StringBuilder();


            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                int iIdx = 0;
                SqlCommand mscmd = new SqlCommand();

                foreach (ListViewItem lvx in lvwMain.CheckedItems)
                {
                    // Sub-item 1 holds Vinc, which DisplayLogMallValid placed right after the
                    // running number.
                    String sVinc = lvx.SubItems[1].Text.ToString().Trim();

                    iIdx++;
                    // Each pass appends to the same builder and adds a parameter to the same
                    // command, so the names carry the index to stay distinct. With three checked
                    // rows, the third ExecuteNonQuery sends all three deletes with @Vinc1 to
                    // @Vinc3, and rows removed by earlier passes match nothing the second time.
                    sbSql.Append(" delete from [" + sdbo + "].csMallValid where  Vinc =  @Vinc" + iIdx);
                    mscmd.Parameters.AddWithValue("@Vinc" + iIdx, sVinc);

                    sSql = sbSql.ToString();

                    mscmd.Connection = conn;
                    mscmd.CommandType = CommandType.Text;
                    mscmd.CommandText = sSql;
                    mscmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }//  end try
            catch (Exception ex)
            {
                msgbox.Error("몰유효성관리 삭제하기:" + sSql, ex, true);
            }
        }//  end sub DeleteLogMallValid




    }//  end class
}//  end namespace
