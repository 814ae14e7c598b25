/*
 * Lists the rows of cscCafeJoinFeeRN from the "amcafe3" database in a ListView, newest Finc first,
 * optionally filtered by a keyword typed into a TextBox. The list is cleared, the query is built
 * and run, and each row is appended with a running counter as item text, followed by Finc and the
 * other selected columns. Failures are reported through msgbox.Error with the SQL text and are not
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_FeeRn
    {
        #region ******************* 공통모듈 선언 **********************

        norteDexCommon         common = new norteDexCommon();
        norteDexDate           date = new norteDexDate();
        norteDexDB             db = new norteDexDB();
        norteDexField          field = new norteDexField();
        norteDexLogin          login = new norteDexLogin();
        norteDexMsgBox         msgbox = new norteDexMsgBox();

        #endregion

        #region ******************** DisplayMain() *******************

        public void DisplayMain(TextBox txtKeyword, ListView lvwMain)
        {
            string sSql = string.Empty;

            int nCnt = 0;

            StringBuilder oSb = new StringBuilder();

            login.GetLoginID();

            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {
                // Unlike the other screens in this folder, this one reads from the "amcafe3"
                // connection and its schema.
                SqlConnection oCon = db.Open("amcafe3");
                string sAmdSchema = db.GetDBO("amcafe3");

                oSb.AppendLine("select Finc, CustID, CafeID, Fkind, Fee, RnTxt, CreateDate8,ModifyDate8 ");
                oSb.AppendLine(" from [" + sAmdSchema + "].cscCafeJoinFeeRN ");

                // A non-empty keyword is matched as a substring of CustID + '|' + CafeID, so one
                // keyword can span both values. With an empty keyword there is no WHERE clause and
                // every row is listed.
                if (sKeyword.Length > 0)
                {
                    oSb.AppendLine(" where CustID +'|'+ CafeID like '%' + @Keyword + '%' ");
                }

                oSb.AppendLine(" order by Finc desc");

                sSql = oSb.ToString();

                SqlCommand oCmd1 = new SqlCommand();
                oCmd1.Connection = oCon;
                oCmd1.CommandType = CommandType.Text;
                oCmd1.CommandText = sSql;
                // @Keyword is bound even when the SQL has no WHERE clause; an unreferenced
                // parameter does not change the query.
                oCmd1.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader oDr = oCmd1.ExecuteReader();

                while (oDr.Read())
                {
                    nCnt++;

                    // Values are read without Trim, unlike the other lists here, so any trailing
                    // spaces stored in the columns remain in the displayed text.
                    string sKey = oDr["Finc"].ToString();
                    string sCustID = oDr["CustID"].ToString();
                    string sCafeID = oDr["CafeID"].ToString();
                    string sFkind = oDr["Fkind"].ToString();
                    string sFee = oDr["Fee"].ToString();
                    string sMessage = oDr["RnTxt"].ToString();
                    string sCreateDate8 = oDr["CreateDate8"].ToString();
                    string sModifyDate8 = oDr["ModifyDate8"].ToString();

                    // The counter is the item text, which puts Finc at sub-item index 1.
                    ListViewItem oItm = lvwMain.Items.Add(nCnt.ToString());
                    
                    oItm.SubItems.Add(sKey);
                    oItm.SubItems.Add(sCustID);
                    oItm.SubItems.Add(sCafeID);
                    oItm.SubItems.Add(sFkind);
                    oItm.SubItems.Add(sFee);
                    oItm.SubItems.Add(sMessage);
                    oItm.SubItems.Add(sCreateDate8);
                    oItm.SubItems.Add(sModifyDate8);
                }

                oDr.Close();
                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("이니관리 보기:" + sSql, ex, true);
            }
        }

        #endregion
    }
}
