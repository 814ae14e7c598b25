/*
 * Turns '▦'-delimited category records into a flat, checked ListView of category paths, and keeps
 * the table csPlayCateCust of chosen categories in step with it. DisplayMyPlayCateMain makes four
 * passes over the same array, one per depth level, so all level-1 rows come first, then levels 2,
 * 3 and 4, and a shared ref counter numbers rows across passes. Each record splits into code1,
 * depth, code2, code3, code4 and name, and field 0 replaces the value in the path column that
 * matches the record's depth. SaveCateCust inserts one list row into the table unless its four
 * codes are already there, DeleteCateCust empties the table, and BackUpCateCust copies it into a
 * new timestamped table, so it has to run before a delete for the rows to survive.
 */
using System;
using System.Windows.Forms;

using System.IO;                      // StreamReader("");
using System.Data;                    // System.Data.DataTable;
using System.Data.SqlClient;          // SqlConnection("connStr");
using System.Text.RegularExpressions; // Regex
using System.Net;                     // HTTP, DNS 통신, WebClient 클래스 사용
using System.Text;                    // UTF-8
using System.Management;              // Management
using System.Drawing;                 // Image
using System.Runtime.InteropServices; // API 호출  
using System.IO;                      // 파일 스트림
using System.ServiceProcess;
using System.Linq;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYPLAY
{
    class dsmMainMYPLAY_Cate
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate   date   = new norteDexDate();
        norteDexField  field  = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        /// <summary>
        /// Each database method asks db for a connection by the name "zenlebex" and for the schema
        /// name it puts in brackets before each table; msgbox shows the errors caught in those
        /// methods.
        /// </summary>
        norteDexDB     db     = new norteDexDB();
        norteDexLogin  login  = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /****************************************************/
        public void DisplayMyPlayCateMain(string[] asCate, ListView lvwMain)
        {
            // The counter starts at zero here and is passed by ref, so numbering runs on across
            // passes: three level-1 rows and two level-2 rows get numbers 1 to 3, then 4 and 5.
            int iCnt = 0;
            // The passes only append and never sort, so this call order fixes the row order in the
            // list.
            DisplayMyPlayCate1(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate2(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate3(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate4(asCate, lvwMain, ref iCnt);
        }
        /****************************************************/
        public void DisplayMyPlayCate1(string[] asCate, ListView lvwMain,ref int iCnt)
        {
            string szCCode1 = string.Empty;
            string szCCode1Old = string.Empty;
            string szCCode2 = string.Empty;
            string szCCode3 = string.Empty;
            string szCCode4 = string.Empty;

            //------------------------------------------------------------------------------
            foreach (string sz in asCate)
            {
                // A null entry or an empty string ends the scan, and nothing after it is read, so
                // the array may be longer than the data it holds.
                if (sz != null)
                {
                    if (sz.Length < 1) { break; }
                    // A record needs at least six '▦'-separated fields; with fewer, split[5]
                    // throws IndexOutOfRangeException, which nothing in this class catches.
                    string[] split = sz.Split(new Char[] { '▦' });
                    szCCode1 = split[0];
                    string szDepth = split[1];
                    szCCode2 = split[2];
                    szCCode3 = split[3];
                    szCCode4 = split[4];
                    string szCName = split[5];
                    //------------------------------------------------------------------------------
                    string szCName333 = szCCode2;
                    // Column 1 normally shows code2, and only a depth "1" record shows its field 0
                    // there instead. For "A▦1▦B▦C▦D▦E" the level-1 row gets A in column 1 and B in
                    // column 6.
                    if (szDepth.Equals("1")) { szCName333 = szCCode1; }
                    //------------------------------------------------------------------------------
                    if (!szCCode2.Equals(szCCode1Old))
                    {
                        // A row is added only when code2 differs from that of the last row added,
                        // so records sharing code2 must be adjacent; the same code2 split up by
                        // another value later yields a second row.
                        iCnt++;
                        string szItemCnt = iCnt.ToString();
                        ListViewItem lvi = lvwMain.Items.Add(szItemCnt);
                        lvi.SubItems.Add(szCName333);
                        // Columns are 0 row number, 1 to 4 names per level ("0" below this level),
                        // 5 depth, 6 own name, 7 row number again, 8 "O". SaveCateCust reads
                        // columns 1 to 4 as Ccode1 to Ccode4 and column 6 as Cname.
                        lvi.SubItems.Add("0");
                        lvi.SubItems.Add("0");
                        lvi.SubItems.Add("0");
                        lvi.SubItems.Add("1");
                        lvi.SubItems.Add(szCCode2);
                        lvi.SubItems.Add(szItemCnt);
                        lvi.SubItems.Add("O");
                        // Every row added by any of the four passes starts checked.
                        lvi.Checked = true;
                        // The key is remembered only when a row is added.
                        szCCode1Old = szCCode2;
                    }
                }
                else { break; }
            }
        }
        /****************************************************/
        public void DisplayMyPlayCate2(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string szCCode1 = string.Empty;
            string szCCode2 = string.Empty;
            string szCCode2Old = string.Empty;
            string szCCode3 = string.Empty;
            string szCCode4 = string.Empty;
            //------------------------------------------------------------------------------
            foreach (string sz in asCate)
            {
                if (sz != null)
                {
                    if (sz.Length < 1) { break; }
                    string[] split = sz.Split(new Char[] { '▦' });
                    szCCode1 = split[0];
                    string szDepth = split[1];
                    szCCode2 = split[2];
                    szCCode3 = split[3];
                    szCCode4 = split[4];
                    string szCName = split[5];
                    //------------------------------------------------------------------------------
                    string szCName333 = szCCode2;
                    string szCName444 = szCCode3;
                    // Depth "1" puts field 0 in column 1 and depth "2" puts it in column 2; deeper
                    // records keep code2 and code3. The same "A▦1▦B▦C▦D▦E" gives A in column 1, C
                    // in column 2 and C in column 6.
                    if (szDepth.Equals("1")) { szCName333 = szCCode1; }
                    else if (szDepth.Equals("2")) { szCName444 = szCCode1; }
                    //------------------------------------------------------------------------------
                    if (!(szCCode2 + "▤" + szCCode3).Equals(szCCode2Old))
                    {
                        // Reached only when code2 and code3 joined with '▤' differ from the last
                        // added key, so the pair, not code3 alone, decides whether a row is new; a
                        // record with an empty code3 has no level-2 node, adds nothing and leaves
                        // the key unchanged.
                        if (szCCode3.Length >= 1)
                        {
                            iCnt++;
                            string szItemCnt = iCnt.ToString();
                            ListViewItem lvi = lvwMain.Items.Add(szItemCnt);
                            lvi.SubItems.Add(szCName333);
                            lvi.SubItems.Add(szCName444);
                            lvi.SubItems.Add("0");
                            lvi.SubItems.Add("0");
                            lvi.SubItems.Add("2");
                            lvi.SubItems.Add(szCCode3);
                            lvi.SubItems.Add(szItemCnt);
                            lvi.SubItems.Add("O");
                            lvi.Checked = true;
                            szCCode2Old = szCCode2 + "▤" + szCCode3;
                        }
                    }
                }
                else { break; }
            }
        }
        /****************************************************/
        public void DisplayMyPlayCate3(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string szCCode1 = string.Empty;
            string szCCode2 = string.Empty;
            string szCCode3 = string.Empty;
            string szCCode3Old = string.Empty;
            string szCCode4 = string.Empty;
            //------------------------------------------------------------------------------
            foreach (string sz in asCate)
            {
                if (sz != null)
                {
                    if (sz.Length < 1) { break; }
                    string[] split = sz.Split(new Char[] { '▦' });
                    szCCode1 = split[0];
                    string szDepth = split[1];
                    szCCode2 = split[2];
                    szCCode3 = split[3];
                    szCCode4 = split[4];
                    string szCName = split[5];
                    //------------------------------------------------------------------------------
                    string szCName333 = szCCode2;
                    string szCName444 = szCCode3;
                    string szCName555 = szCCode4;
                    // Field 0 lands in column 1, 2 or 3 for depth 1, 2 or 3, and a depth "4"
                    // record keeps code4 in column 3.
                    if (szDepth.Equals("1")) { szCName333 = szCCode1; }
                    else if (szDepth.Equals("2")) { szCName444 = szCCode1; }
                    else if (szDepth.Equals("3")) { szCName555 = szCCode1; }
                    //------------------------------------------------------------------------------
                    if (!(szCCode2 + "▤" + szCCode3 + "▤" + szCCode4).Equals(szCCode3Old))
                    {
                        // The key here is code2, code3 and code4 joined with '▤'; a record with an
                        // empty code4 adds no row and leaves the remembered key as it was.
                        if (szCCode4.Length >= 1)
                        {
                            iCnt++;
                            string szItemCnt = iCnt.ToString();
                            ListViewItem lvi = lvwMain.Items.Add(szItemCnt);
                            lvi.SubItems.Add(szCName333);
                            lvi.SubItems.Add(szCName444);
                            lvi.SubItems.Add(szCName555);
                            lvi.SubItems.Add("0");
                            lvi.SubItems.Add("3");
                            lvi.SubItems.Add(szCCode4);
                            lvi.SubItems.Add(szItemCnt);
                            lvi.SubItems.Add("O");
                            lvi.Checked = true;
                            szCCode3Old = szCCode2 + "▤" + szCCode3 + "▤" + szCCode4;
                        }
                    }
                }
                else { break; }
            }
        }
        /****************************************************/
        public void DisplayMyPlayCate4(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string szCCode1 = string.Empty;
            string szCCode2 = string.Empty;
            string szCCode3 = string.Empty;
            string szCCode4 = string.Empty;
            string szCCode4Old = string.Empty;
            //------------------------------------------------------------------------------
            foreach (string sz in asCate)
            {
                if (sz != null)
                {
                    if (sz.Length < 1) { break; }
                    string[] split = sz.Split(new Char[] { '▦' });
                    szCCode1 = split[0];
                    string szDepth = split[1];
                    szCCode2 = split[2];
                    szCCode3 = split[3];
                    szCCode4 = split[4];
                    string szCName = split[5];
                    //------------------------------------------------------------------------------
                    string szCName333 = szCCode2;
                    string szCName444 = szCCode3;
                    string szCName555 = szCCode4;
                    // At level 4 the name field itself is the fourth path element and also the
                    // value placed in column 6.
                    string szCName666 = szCName;
                    if (szDepth.Equals("1")) { szCName333 = szCCode1; }
                    else if (szDepth.Equals("2")) { szCName444 = szCCode1; }
                    else if (szDepth.Equals("3")) { szCName555 = szCCode1; }
                    else if (szDepth.Equals("4")) { szCName666 = szCCode1; }
                    //------------------------------------------------------------------------------
                    if (!(szCCode2 + "▤" + szCCode3 + "▤" + szCCode4 + "▤" + szCName).Equals(szCCode4Old))
                    {
                        // The key adds the name to the three codes, so adjacent records that
                        // differ only in name each get a row; an empty name means no level-4 node
                        // and nothing is added.
                        if (szCName.Length >= 1)
                        {
                            iCnt++;
                            string szItemCnt = iCnt.ToString();
                            ListViewItem lvi = lvwMain.Items.Add(szItemCnt);
                            lvi.SubItems.Add(szCName333);
                            lvi.SubItems.Add(szCName444);
                            lvi.SubItems.Add(szCName555);
                            lvi.SubItems.Add(szCName666);
                            lvi.SubItems.Add("4");
                            lvi.SubItems.Add(szCName);
                            lvi.SubItems.Add(szItemCnt);
                            lvi.SubItems.Add("O");
                            lvi.Checked = true;
                            szCCode4Old = szCCode2 + "▤" + szCCode3 + "▤" + szCCode4 + "▤" + szCName;
                        }
                    }
                }
                else { break; }
            }
        }
        /****************************************************/
        public void SaveCateCust(ListView lvwCate, int iIndex)
        {
            string szSql = string.Empty;
            string szCName = string.Empty;
            // Every saved row carries this fixed service value and this fixed operator value, not
            // the signed-in user.
            string szServiceID = "MALL";
            string szLoginID = "gather";
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                //------------------------------------------------------------------------------
                string sCCode1      = lvwCate.Items[iIndex].SubItems[1].Text.ToString().Trim();
                // Columns 1 to 4 are saved as the four codes, so a level-2 row such as [4, A, C,
                // 0, 0, 2, C, 4, O] is stored with Ccode1 A, Ccode2 C and "0" in Ccode3 and
                // Ccode4.
                string sCCode2      = lvwCate.Items[iIndex].SubItems[2].Text.ToString().Trim();
                string sCCode3      = lvwCate.Items[iIndex].SubItems[3].Text.ToString().Trim();
                string sCCode4      = lvwCate.Items[iIndex].SubItems[4].Text.ToString().Trim();
                // Depth is written as this empty string.
                string sCDepth      = string.Empty;
                //------------------------------------------------------------------------------
                szCName             = lvwCate.Items[iIndex].SubItems[6].Text.ToString().Trim();
                // Names longer than 25 characters keep only their first 25 before they are stored.
                if (szCName.Length >25) { szCName = szCName.Substring(0, 25); }
                //------------------------------------------------------------------------------
                StringBuilder sbSql = new StringBuilder();
                // The four codes together act as the row's identity: saving the same path twice
                // inserts once and leaves the stored name as it was.
                sbSql.AppendLine("select Cnt=Count(*) from [" + DBO + "].csPlayCateCust");
                sbSql.AppendLine(" where Ccode1 = @Ccode1 and Ccode2 = @Ccode2 and Ccode3 = @Ccode3 and Ccode4 = @Ccode4");
                szSql = sbSql.ToString().Trim();
                SqlCommand SqlCommm = new SqlCommand();
                SqlCommm.Connection = conn;
                SqlCommm.CommandType = CommandType.Text;
                SqlCommm.CommandText = szSql;
                SqlCommm.Parameters.AddWithValue("@Ccode1", sCCode1);
                SqlCommm.Parameters.AddWithValue("@Ccode2", sCCode2);
                SqlCommm.Parameters.AddWithValue("@Ccode3", sCCode3);
                SqlCommm.Parameters.AddWithValue("@Ccode4", sCCode4);
                // Count(*) always returns one row, so ExecuteScalar yields a number, and its text
                // is "0" when the path isn't in the table yet.
                string szCnt = SqlCommm.ExecuteScalar().ToString();
                if (szCnt.Equals("0"))
                {
                    sbSql = new StringBuilder();
                    sbSql.AppendLine("insert [" + DBO + "].csPlayCateCust");
                    sbSql.AppendLine(" (ServiceID, Ccode1, Ccode2, Ccode3, Ccode4,");
                    sbSql.AppendLine(" Depth, Cname,");
                    sbSql.AppendLine(" CreateDate, CreateDate8, CreateOper)");
                    sbSql.AppendLine(" values");
                    sbSql.AppendLine(" (@ServiceID, @Ccode1, @Ccode2, @Ccode3, @Ccode4,");
                    sbSql.AppendLine("@Depth,");
                    sbSql.AppendLine("@Cname, ");
                    // Style 112 in convert gives the date as yyyymmdd for CreateDate8, while
                    // CreateDate keeps the full timestamp.
                    sbSql.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginID)");
                    szSql = sbSql.ToString().Trim();
                    SqlCommand SqlComm = new SqlCommand();
                    SqlComm.Connection = conn;
                    SqlComm.CommandType = CommandType.Text;
                    SqlComm.CommandText = szSql;
                    SqlComm.Parameters.AddWithValue("@ServiceID", szServiceID);
                    SqlComm.Parameters.AddWithValue("@Ccode1", sCCode1);
                    SqlComm.Parameters.AddWithValue("@Ccode2", sCCode2);
                    SqlComm.Parameters.AddWithValue("@Ccode3", sCCode3);
                    SqlComm.Parameters.AddWithValue("@Ccode4", sCCode4);
                    SqlComm.Parameters.AddWithValue("@Depth", sCDepth);
                    SqlComm.Parameters.AddWithValue("@Cname", szCName);
                    SqlComm.Parameters.AddWithValue("@LoginID", szLoginID);
                    SqlComm.ExecuteNonQuery();
                }
                // The row is coloured and selected whether it was inserted now or was already in
                // the table.
                lvwCate.Items[iIndex].BackColor = Color.YellowGreen;
                lvwCate.Items[iIndex].Selected = true;
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // Any failure ends up here, including an iIndex outside the list or a failed
                // query; the message carries the name as read so far and its length.
                msgbox.Error("최신분류저장:분류명:" + szCName + ":길이" + szCName.Length.ToString(), ex, true);
            }
            finally { }
        }
        /****************************************************/
        public void DeleteCateCust()
        {
            string szSql = string.Empty;
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                // truncate removes every row of csPlayCateCust at once and keeps no copy;
                // BackUpCateCust must run first if the rows are needed.
                szSql = "truncate table [" + DBO + "].csPlayCateCust";
                SqlCommand SqlComm = new SqlCommand();
                SqlComm.Connection = conn;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = szSql;
                SqlComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("최신분류전체삭제:Query:" + szSql, ex, true);
            }
            finally { }
        }
        /****************************************************/
        public void BackUpCateCust()
        {
            string szSql = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                // select into creates a new table whose suffix is the local time as
                // yyyyMMdd_HHmmss; a second call within the same second finds that table already
                // there, the statement fails and the error goes to the catch.
                sbSql.AppendLine("select * into [" + DBO + "].csPlayCateCust" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + " from [" + DBO + "].csPlayCateCust");
                szSql = sbSql.ToString();
                SqlCommand SqlComm = new SqlCommand();
                SqlComm.Connection = conn;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = szSql;
                SqlComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("분류저장 백업:Query:" + szSql, ex, true);
            }
            finally { }
        }
        /****************************************************/
    }
}
