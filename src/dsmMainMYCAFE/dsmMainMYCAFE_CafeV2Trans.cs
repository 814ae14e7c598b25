/*
 * Manages cgCafeV2Trans rows in the amcafev2 database, one row per transmission, keyed by Tinc.
 * DisplayCafeV2TransCustID lists customers from csCustSet in zenlebex whose TransKind is
 * 'PostCafeV2'. A chosen CustID is then passed to DisplayCafeV2TransDetail, which appends that
 * customer's rows and carries a running number in iCnt. In those rows SubItems[1] holds Tinc,
 * which DeleteCafeV2Trans reads from the checked items to remove rows outright, while
 * UpdateCafeV2Trans rewrites one row's TransTxt. Errors go to msgbox.Error with the query text and
 * are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_CafeV2Trans
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();


        /// <summary>
        /// Hard-deletes each checked transmission row by Tinc, read from SubItems[1] as
        /// DisplayCafeV2TransDetail fills it. Each delete commits on its own, so an error partway
        /// keeps the earlier deletions.
        /// </summary>
        public void DeleteCafeV2Trans(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                
                SqlConnection con = db.Open("amcafev2");
                string sDBO = db.GetDBO("amcafev2");

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sTinc = lvi.SubItems[1].Text.ToString().Trim();

                    sbQuery.Clear();
                    sbQuery.AppendLine(" delete from [" + sDBO + "].cgCafeV2Trans where Tinc = @Tinc");

                    sQuery = sbQuery.ToString();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;
                    // The command is reused across items, and clearing its parameters keeps
                    // exactly one @Tinc per pass.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tinc", sTinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페V2 전송내역 삭제" + sQuery, e, true);
            }
        }


        /// <summary>
        /// Replaces TransTxt of row sTinc with the trimmed box text and stamps the modify fields. A
        /// Tinc that matches no row changes nothing, and a null sTinc is sent as ''.
        /// </summary>
        public void UpdateCafeV2Trans(string sTinc, TextBox txtTransTxt)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            string sTransTxt = txtTransTxt.Text.ToString().Trim();

            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection con = db.Open("amcafev2");
                string sDBO = db.GetDBO("amcafev2");

                sbQuery.AppendLine(" update [" + sDBO + "].cgCafeV2Trans");
                sbQuery.AppendLine(" set TransTxt = @TransTxt, ModifyDate8 = convert(varchar,getdate(),112) , ModifyDate = getdate(), ModifyOper = @LoginID");
                sbQuery.AppendLine(" where Tinc = @Tinc");
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@TransTxt", sTransTxt);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Tinc", sTinc ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페V2 전송내역 수정" + sQuery, e, true);
            }
        }



        /// <summary>
        /// Appends up to 1000 rows of one customer to lvwMain without clearing it. iCnt is the
        /// number shown in the first column and rises by one per row, so several calls number on
        /// from one another; the caller sets where it starts. With no order by, the server decides
        /// which rows fall within the 1000 and in what order. Values are shown untrimmed.
        /// </summary>
        public void DisplayCafeV2TransDetail(string sCustID, ListView lvwMain, ref int iCnt)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection con = db.Open("amcafev2");
                string sDBO = db.GetDBO("amcafev2");

                sbQuery.AppendLine(" select top 1000 Tinc, CustID, MallKind, MallID, ProdInc, APIKind, TransTxt, TransResult, TransDate8, CreateDate8, ModifyDate8 ");
                sbQuery.AppendLine("  from [" + sDBO + "].cgCafeV2Trans where CustID = @CustID");
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    string sTinc = sdr["Tinc"].ToString();
                    string sCID = sdr["CustID"].ToString();
                    string sMKind = sdr["MallKind"].ToString();
                    string sMID = sdr["MallID"].ToString();
                    string sPInc = sdr["ProdInc"].ToString();
                    string sAKind = sdr["APIKind"].ToString();

                    string sTxt = sdr["TransTxt"].ToString();
                    string sResult = sdr["TransResult"].ToString();

                    string sTDate8 = sdr["TransDate8"].ToString();
                    string sCDate8 = sdr["CreateDate8"].ToString();
                    string sMDate8 = sdr["ModifyDate8"].ToString();

                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sTinc);
                    lvi.SubItems.Add(sCID);
                    lvi.SubItems.Add(sMKind);
                    lvi.SubItems.Add(sMID);
                    lvi.SubItems.Add(sPInc);
                    lvi.SubItems.Add(sAKind);
                    lvi.SubItems.Add(sTxt);
                    lvi.SubItems.Add(sResult);
                    lvi.SubItems.Add(sTDate8);
                    lvi.SubItems.Add(sCDate8);
                    lvi.SubItems.Add(sMDate8);
                    iCnt = iCnt + 1;
                }                
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페V2 상세정보보기: " + sQuery, e, true);
            }
        }



        /// <summary>
        /// Appends to lvwMain, without clearing it, a running number from 1 and the CustID of each
        /// customer with TransKind 'PostCafeV2' and DeleteYes 0. An optional keyword narrows the
        /// list to CustIDs containing it, with % and _ acting as LIKE wildcards.
        /// </summary>
        public void DisplayCafeV2TransCustID(TextBox txtKeyword, ListView lvwMain)
        {
            //객체
            string sQuery = string.Empty;
            int i = 0;

            //사전준비
            string sKeyword = txtKeyword.Text.ToString().Trim();

            //본 처리
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine("select  CustID from [" + sDBO + "].csCustSet where TransKind ='PostCafeV2' and DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    sbQuery.AppendLine(" and CustID like '%' + @Keyword + '%'");
                    // order by is added only when there is a keyword, so the unfiltered list comes
                    // in the server's own order.
                    sbQuery.AppendLine(" order by CustID");
                }
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                SqlDataReader sdr = cmd.ExecuteReader();
                
                while (sdr.Read())
                {
                    i++;
                    string sCID = sdr["CustID"].ToString().Trim();

                    // 결과값 출력
                    lvwMain.Items.Add(i.ToString()).SubItems.Add(sCID);
                }
                sdr.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페V2전송 고객사보기: " + sQuery, e, true);
            }
        }
    }
}
