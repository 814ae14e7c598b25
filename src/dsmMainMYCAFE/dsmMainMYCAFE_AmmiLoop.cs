/*
 * Shows every row of csCafeLoopLog from the "amcafe" database, newest Linc first, and colors each
 * ListView item by age and activity. The query itself computes PassMin, the minutes since
 * CreateDate on the server's clock. Each item gets the row number followed by eleven columns.
 * Color rules are applied one after another, and a later match overwrites an earlier one.
 * Exceptions are caught and shown through msgbox.Error.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_AmmiLoop
    {

        //norteDex사용
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();


        public void DisplayMyCafeAmmiLoop(ListView lvwMain)
        {
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();

            string sSqlCmd = string.Empty;
            int iRow = 0;

            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("amcafe");
                string sDbo = db.GetDBO("amcafe");

                // datediff(minute, ...) counts minute boundaries crossed, not full minutes
                // elapsed. A row created 30 seconds ago can already show 1 if a minute boundary
                // fell in between.
                sSqlCmd = "select  Linc, CustList, VerTxt, CntLoop, CntCust, CntMall, CntProd,CntMain, CreateDate8, CreateDate, PassMin = datediff(minute, CreateDate,getdate()) "
                             + "from [" + sDbo + "].[csCafeLoopLog] ";

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;

                sSqlCmd = sSqlCmd + " order by Linc desc ";

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                // This assignment carries the text with the order by clause, which is the version
                // that runs.
                cmd.CommandText = sSqlCmd;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    iRow = iRow + 1;

                    string iLinc = dr["Linc"].ToString().Trim();
                    string sCustList = dr["CustList"].ToString().Trim();
                    string sVerTxt = dr["VerTxt"].ToString().Trim();
                    string sCntLoop = dr["CntLoop"].ToString().Trim();
                    string sCntCust = dr["CntCust"].ToString().Trim();
                    string sCntMall = dr["CntMall"].ToString().Trim();
                    string sCntProd = dr["CntProd"].ToString().Trim();
                    string sCntMain = dr["CntMain"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sCreateDate = dr["CreateDate"].ToString().Trim();
                    string sPassMin = dr["PassMin"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(iLinc);
                    lvi.SubItems.Add(sCustList);
                    lvi.SubItems.Add(sVerTxt);
                    lvi.SubItems.Add(sCntLoop);
                    lvi.SubItems.Add(sCntCust);
                    lvi.SubItems.Add(sCntMall);
                    lvi.SubItems.Add(sCntProd);
                    lvi.SubItems.Add(sCntMain);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sPassMin);

                    // Int32.Parse throws on non-numeric text, including the empty string a NULL
                    // column yields. The catch then reports the error, and the items added before
                    // it stay in the list.
                    int iPassMin = Int32.Parse(sPassMin);
                    // Color priority, last match wins. Under 10 minutes old gives LightCyan. A
                    // CreateDate8 equal to the local machine's date in yyyyMMdd gives Honeydew.
                    // Ten minutes or older resets to White, even for today. Any CntMain text other
                    // than "0" gives LightBlue. Examples: PassMin 3 today with CntMain 0 ends
                    // Honeydew; PassMin 45 today with CntMain 0 ends White; any age with CntMain 2
                    // ends LightBlue.
                    int iCntMain = Int32.Parse(sCntMain);

                    //미실행 다른색
                    if (iPassMin < 10) { lvi.BackColor = Color.LightCyan; }

                    //당일
                    if (sCreateDate8.Equals(DateTime.Today.ToString("yyyyMMdd"))) { lvi.BackColor = Color.Honeydew; }

                    //미실행 같은색
                    if (iPassMin == 10 || iPassMin > 10) { lvi.BackColor = Color.White; }

                    //게시중
                    if (!sCntMain.Equals("0")) { lvi.BackColor = Color.LightBlue; }
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("암미반복관리: " + sSqlCmd, ex, true);
            }
        }
    }
}
