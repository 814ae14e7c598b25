/*
 * Shows the newest 1000 entries of csAutoIniLog in a ListView, ordered by Linc descending, and
 * tints each row whose RunKind is not "OK". The single method clears the list, queries the
 * "zenlebex" database and appends one item per row with a running counter as its text. Any
 * exception goes to msgbox.Error together with the SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// Read-only view of the automatic-reset log csAutoIniLog in the "zenlebex" database.
    /// </summary>
    class dsmMainMYCAFE_MyCafeAutoIni
    {
        #region ******************* 공통모듈 선언 **********************

        norteDexCommon       common = new norteDexCommon();
        norteDexField        field = new norteDexField();
        norteDexDate          date = new norteDexDate();
        norteDexDB              db = new norteDexDB();
        norteDexLogin        login = new norteDexLogin();
        norteDexMsgBox      msgbox = new norteDexMsgBox();

        #endregion

        #region ******************** DisplayMyCafeAutoIni() *******************

        public void DisplayMyCafeAutoIni(ListView lvwMain)
        {
            lvwMain.Items.Clear();

            login.GetLoginID();
            
            string sSql = string.Empty;

            int nCnt = 0;

            StringBuilder oSb = new StringBuilder();
            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                // TOP 1000 combined with ORDER BY Linc desc keeps only the 1000 highest Linc
                // values, so older entries never appear in this list.
                oSb.AppendLine("select top 1000 Linc, RunCode, RunKind, RunTxt, MaxSec, CreateDate8, CreateDate, CreateOper");
                oSb.AppendLine(" from [" + sDanSchema + "].csAutoIniLog  ");
                oSb.AppendLine(" order by Linc desc");

                sSql = oSb.ToString();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;

                SqlDataReader oDr = oCmd.ExecuteReader();
                while (oDr.Read())
                {
                    nCnt++;

                    // Every value is trimmed before display, so the RunKind test below sees the
                    // value without surrounding spaces.
                    string sInc = oDr["Linc"].ToString().Trim();
                    string sRunCode = oDr["RunCode"].ToString().Trim();
                    string sRunKind = oDr["RunKind"].ToString().Trim();
                    string sRunTxt = oDr["RunTxt"].ToString().Trim();
                    string sMaxSec = oDr["MaxSec"].ToString().Trim();
                    string sCreateDate8 = oDr["CreateDate8"].ToString().Trim();
                    string sCreateDate = oDr["CreateDate"].ToString().Trim();
                    
                    ListViewItem oItm = lvwMain.Items.Add(nCnt.ToString());
                    oItm.SubItems.Add(sInc);
                    oItm.SubItems.Add(sRunCode);
                    oItm.SubItems.Add(sRunKind);
                    oItm.SubItems.Add(sRunTxt);
                    oItm.SubItems.Add(sMaxSec);
                    oItm.SubItems.Add(sCreateDate8);
                    oItm.SubItems.Add(sCreateDate);

                    // The comparison is exact and case-sensitive, so 'ok', 'Ok' or an empty
                    // RunKind are all highlighted in Honeydew, just like a real failure code.
                    if (sRunKind.Equals("OK") == false)
                    {
                        oItm.BackColor = Color.Honeydew;
                    }
                }

                oDr.Close();
                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페 자동초기화 정보보기: " + sSql, ex, true);
            }
        }
        #endregion
    }
}
