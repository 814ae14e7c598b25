/*
 * Shows rows of csCafeTransError from the amcafe database. DisplayMyCafeTransErrorCnt lists them
 * with the highest Einc first: a running number, then Einc at sub-item 1, then customer, mall,
 * product, error text, TransCnt and creation fields. SelectedMyCafeTransErrorCnt takes one Einc
 * and fills text boxes and a rich text box with that row's customer, mall, product and error text.
 * Both methods open their own amcafe connection and pass failures with the SQL text to
 * msgbox.Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_TransErrCnt
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //암미API오류상세보기
        public void SelectedMyCafeTransErrorCnt(string sEinc, System.Windows.Forms.Label lblEinc, System.Windows.Forms.TextBox txtCustID, System.Windows.Forms.TextBox txtMallKind, System.Windows.Forms.TextBox txtMallID, System.Windows.Forms.TextBox txtProdInc, System.Windows.Forms.RichTextBox richErrorTxt)
        {
            string sLoginID = login.GetLoginID();
            String sSql = string.Empty;
            StringBuilder sbSql = new StringBuilder();

            SqlCommand mscmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("amcafe");
                string sdbo = db.GetDBO("amcafe");

                sbSql.AppendLine("select CustID, MallKind, MallID, ProdInc, ErrorTxt from [" + sdbo + "].csCafeTransError where Einc =@Einc ");

                sSql = sbSql.ToString();

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;
                // A null Einc is sent as DBNull, which '=' never matches, so no row is read and
                // the controls are left unchanged.
                mscmd.Parameters.AddWithValue("@Einc", (object)sEinc ?? DBNull.Value);

                SqlDataReader msdr = mscmd.ExecuteReader();

                // Each row read overwrites the controls, so if several rows match, the last one
                // stays; if none match, the controls keep whatever they showed before.
                while (msdr.Read())
                {
                    string sCustID = msdr["CustID"].ToString().Trim();
                    string sMallKind = msdr["MallKind"].ToString().Trim();
                    string sMallID = msdr["MallID"].ToString().Trim();
                    string sProdInc = msdr["ProdInc"].ToString().Trim();
                    string sErrorTxt = msdr["ErrorTxt"].ToString().Trim();

                    txtCustID.Text = sCustID;
                    txtMallKind.Text = sMallKind;
                    txtMallID.Text = sMallID;
                    txtProdInc.Text = sProdInc;
                    richErrorTxt.Text = sErrorTxt;
                }
                msdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("암미API오류상세내역: " + sSql, ex, true);
            }
        }

        //마이카페|암미API오류관리|보여주기
        public void DisplayMyCafeTransErrorCnt(System.Windows.Forms.TextBox txtKeyword, System.Windows.Forms.ListView lvwMain)
        {

            lvwMain.Items.Clear();

            String sLoginID = login.GetLoginID();
            String sSql = string.Empty;

            int iCnt = 0;

            StringBuilder sbSql = new StringBuilder();

            String sKeyword = txtKeyword.Text.ToString().Trim();

            SqlCommand mscmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("amcafe");
                string sdbo = db.GetDBO("amcafe");

                sbSql.AppendLine("select Einc, CustID, MallKind, MallID, ProdInc, ErrorTxt, TransCnt, CreateDate8, CreateOper from [" + sdbo + "].csCafeTransError ");

                if (sKeyword.Length > 0)
                {
                    // CustID and MallID are joined with '|' so one keyword searches both. A NULL
                    // in either makes the joined text NULL under the default setting, and that row
                    // is skipped.
                    sbSql.AppendLine(" where CustID+'|'+MallID like '%' + @Keyword + '%' ");
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                // Sorting by Einc descending puts the highest Einc first; the running count in
                // column 0 is only the position in this list.
                sbSql.AppendLine(" order by Einc desc ");

                sSql = sbSql.ToString();

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string sEinc = msdr["Einc"].ToString().Trim();
                    string sCustID = msdr["CustID"].ToString().Trim();
                    string sMallKind = msdr["MallKind"].ToString().Trim();
                    string sMallID = msdr["MallID"].ToString().Trim();
                    string sProdInc = msdr["ProdInc"].ToString().Trim();
                    string sErrorTxt = msdr["ErrorTxt"].ToString().Trim();
                    string sTransCnt = msdr["TransCnt"].ToString().Trim();
                    string sCreateDate8 = msdr["CreateDate8"].ToString().Trim();
                    string sCreateOper = msdr["CreateOper"].ToString().Trim();

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sEinc);
                    lvx.SubItems.Add(sCustID);
                    lvx.SubItems.Add(sMallKind);
                    lvx.SubItems.Add(sMallID);
                    lvx.SubItems.Add(sProdInc);
                    // The full error text also goes into the list; SelectedMyCafeTransErrorCnt
                    // fetches it again by Einc for the rich text box.
                    lvx.SubItems.Add(sErrorTxt);
                    lvx.SubItems.Add(sTransCnt);
                    lvx.SubItems.Add(sCreateDate8);
                    lvx.SubItems.Add(sCreateOper);
                }
                msdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("암미API오류관리: " + sSql, ex, true);
            }
        }



    }
}
