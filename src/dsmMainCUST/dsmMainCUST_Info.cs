/*
 * Lists and deletes customer contact records for a WinForms screen. DisplayMain fills a ListView
 * with up to 200 rows not marked deleted, optionally filtered by a keyword, and puts each row's
 * Iinc in subitem 1. DeleteCUST_Info reads that Iinc from each checked item and hands it to a
 * stored procedure.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using pelroVio.norteDex;
using System.Windows.Forms;
using System.Drawing;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Customer contact records in csCustInfo, in the "zenlebex" database.
    /// </summary>
    class dsmMainCUST_Info
    {
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// When chkNewYes is ticked, rows are ordered by Iinc descending instead of by CustID, so
        /// TOP 200 returns the highest Iinc values rather than the first 200 IDs. The keyword
        /// searches ten columns joined with '|'. Under default settings a NULL in any of them keeps
        /// that row from matching, and a typed % or _ acts as a wildcard.
        /// </summary>
        public void DisplayMain(TextBox txtKeyword, ListView lvwMain, CheckBox chkNewYes)
        {
            string strSql = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sNewYes = "0";
            if (chkNewYes.Checked)
            {
                sNewYes = "1";
            }

            lvwMain.Items.Clear();

            try
            {
                int iSerial = 0;

                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                strSql = "select top 200  Iinc,Cname,CustID,Ceo,Mail,Tel,Cell,Oname,Otel,Ocell,CreateDate8";
                // Clauses are joined with tab characters, which SQL treats as white space.
                strSql = strSql + "\tfrom [" + strDBO + "].csCustInfo";
                strSql = strSql + "\twhere DeleteYes = 0";
                if (sKeyword.Length > 0)
                {
                    strSql = strSql + "\tand Cname+'|'+CustID+'|'+Ceo+'|'+Oname+'|'+Tel+'|'+Cell+'|'+Otel+'|'+Ocell +'|'+ Mail like '%' + @Keyword + '%'";
                }

                if (sNewYes == "1")
                {
                    strSql = strSql + "\torder by Iinc desc";
                }
                else
                {
                    strSql = strSql + "\torder by CustID";
                }

                SqlCommand cmdStore = new SqlCommand();
                cmdStore.Connection = Cn;
                cmdStore.CommandType = CommandType.Text;
                cmdStore.CommandText = strSql;
                cmdStore.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader dr = cmdStore.ExecuteReader();

                while (dr.Read())
                {
                    iSerial = iSerial + 1;

                    string sIinc = dr["Iinc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sName = dr["Cname"].ToString().Trim();
                    string sCeo = dr["Ceo"].ToString().Trim();
                    string sMail = dr["Mail"].ToString().Trim();
                    string sTel = dr["Tel"].ToString().Trim();
                    string sCell = dr["Cell"].ToString().Trim();
                    string sOname = dr["Oname"].ToString().Trim();
                    string sOtel = dr["Otel"].ToString().Trim();
                    string sOcell = dr["Ocell"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

                    ListViewItem lvw = lvwMain.Items.Add(iSerial.ToString());
                    lvw.SubItems.Add(sIinc);
                    lvw.SubItems.Add(sCustID);
                    lvw.SubItems.Add(sName);
                    lvw.SubItems.Add(sCeo);
                    lvw.SubItems.Add(sMail);
                    lvw.SubItems.Add(sTel);
                    lvw.SubItems.Add(sCell);
                    lvw.SubItems.Add(sOname);
                    lvw.SubItems.Add(sOtel);
                    lvw.SubItems.Add(sOcell);
                    lvw.SubItems.Add(sCreateDate8);

                    // Any CustID containing '0new' anywhere, not only at the start, is shown in
                    // yellow.
                    if (sCustID.IndexOf("0new") > -1)
                    {
                        lvw.BackColor = Color.Yellow;
                    }
                }

                dr.Close();
                db.Close(Cn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                this.msgbox.Error("dsmMainCUST_Info_List_Main", ex, true);
            }
        }

        public void DeleteCUST_Info(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwitem in lvwMain.CheckedItems)
                {
                    string sIinc = lvwitem.SubItems[1].Text.ToString().Trim();

                    string strProc = "dsmMainCust_Info_Delete_Main";

                    SqlCommand cmdProc = new SqlCommand(strDBO + "." + strProc, Cn);
                    cmdProc.CommandType = CommandType.StoredProcedure;
                    // The Iinc text is converted to int when the command runs, so a non-numeric
                    // value fails at that point.
                    cmdProc.Parameters.Add("@Iinc", SqlDbType.Int).Value = sIinc;
                    cmdProc.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;

                    cmdProc.ExecuteNonQuery();
                }

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("dsmMainCust_Info_Delete_Main", ex, true);
            }
        }
    }
}
