/*
 * Lists up to 1000 rows of csMyCafeEncode in a ListView, newest Einc first; when the keyword box
 * holds text, only rows whose MallID contains it are listed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_Contact
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Clears lvwMain and refills it with a running number from 1, then Einc, Fkind, MallID,
        /// MallIDEnc and CreateDate8. Because the list is cleared first, a failing query leaves it
        /// empty or only partly filled.
        /// </summary>
        public void DisplayMyCafeContact(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            //객체
            string sLoginID = login.GetLoginID();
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

                // top 1000 together with order by Einc desc keeps the 1000 highest Einc values
                // that pass the filter.
                sbQuery.AppendLine("select top 1000 Einc, Fkind, MallID, MallIDEnc, CreateDate8, CreateDate, CreateOper  from [" + sDBO + "].[csMyCafeEncode]");
                //체크 
                if (sKeyword.Length > 0)
                {
                    // The keyword may appear anywhere in MallID, and % or _ in it act as LIKE
                    // wildcards.
                    sbQuery.AppendLine(" where MallID like '%' + @Keyword + '%' ");
                }
                sbQuery.AppendLine(" order by Einc desc ");

                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                // @Keyword is bound only when the where clause above uses it, so both Length
                // checks have to stay in step.
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    i++;
                    string sEnc = sdr["Einc"].ToString().Trim();
                    string sFKind = sdr["Fkind"].ToString().Trim();
                    string sMallID = sdr["MallID"].ToString().Trim();
                    string sMallIDEnc = sdr["MallIDEnc"].ToString().Trim();
                    string sDate8 = sdr["CreateDate8"].ToString().Trim();                   

                    // 결과값 출력
                    ListViewItem lvi = lvwMain.Items.Add(i.ToString());
                    lvi.SubItems.Add(sEnc);
                    lvi.SubItems.Add(sFKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sMallIDEnc);
                    lvi.SubItems.Add(sDate8);
                }
                sdr.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("접속관리 정보보기: " + sQuery, e, true);
            }
        }
    }
}
