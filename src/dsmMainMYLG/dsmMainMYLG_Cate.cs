/*
 * Moves category rows between WinForms ListViews and two SQL Server tables reached through the
 * "zenlebex" connection. DisplayCateDetail fills a list from dnMyLGCateDetail, and SaveCateDetail
 * and DeleteCateDetail write checked rows back to that table, keyed on four codes.
 * DisplayMyLGCateMain turns '▦'-separated strings into list rows in four passes, one per depth,
 * which share one running row number. SaveCateCust inserts one list row into csPlayCateCust when
 * its four codes are new. BackUpCateCust copies that table into a new timestamped table, and
 * DeleteCateCust empties it. Database failures are caught and shown through msgbox.Error, but the
 * four parsing passes have no catch.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using pelroVio.norteDex;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
namespace pelroVio.dsmMainMYLG
{
    class dsmMainMYLG_Cate
    {
        #region CommonVariables
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        /// <summary>
        /// db opens and closes connections for the "zenlebex" key. It also returns the schema name
        /// that every statement here puts in brackets before the table name.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        #endregion
        /// <summary>
        /// For each checked row, deletes the dnMyLGCateDetail rows whose four codes equal SubItems
        /// 2 to 5. With nothing checked, no delete runs.
        /// </summary>
        public void DeleteCateDetail(ListView lvwMain)
        {

            // Declared outside the try so that the catch can add the last statement built to the
            // error message. The other database methods here do the same.
            string sQuery = string.Empty;

            try
            {
                StringBuilder sbQuery = new StringBuilder();

                // One connection serves every checked row, and each delete runs as its own command
                // with no transaction. If one row's delete throws, the rows before it stay deleted
                // and the remaining checked rows are not processed.
                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    // Each checked item must have SubItems 2 to 5. If one is missing, the index
                    // throws and the error lands in the catch.
                    string sCcode1 = lvwItem.SubItems[2].Text.ToString().Trim();
                    string sCcode2 = lvwItem.SubItems[3].Text.ToString().Trim();
                    string sCcode3 = lvwItem.SubItems[4].Text.ToString().Trim();
                    string sCcode4 = lvwItem.SubItems[5].Text.ToString().Trim();

                    // Cleared on each pass so the builder holds this row's statement only.
                    sbQuery.Clear();
                    sbQuery.AppendLine("delete from [" + sDboName + "].dnMyLGCateDetail");
                    sbQuery.AppendLine(" where Ccode1 = @Ccode1 and Ccode2 = @Ccode2");
                    sbQuery.AppendLine(" and Ccode3 = @Ccode3 and Ccode4 = @Ccode4");

                    sQuery = sbQuery.ToString().Trim();

                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = dbCon;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    // The four codes are sent as parameters, while the schema name is pasted into
                    // the statement text.
                    sqlCmd.Parameters.AddWithValue("@Ccode1", sCcode1);
                    sqlCmd.Parameters.AddWithValue("@Ccode2", sCcode2);
                    sqlCmd.Parameters.AddWithValue("@Ccode3", sCcode3);
                    sqlCmd.Parameters.AddWithValue("@Ccode4", sCcode4);
                    sqlCmd.ExecuteNonQuery();
                }
                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이LG분류  삭제하기:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Saves each checked row into dnMyLGCateDetail keyed by the four codes in SubItems 2 to 5.
        /// Cname, DepthTxt and Ccode are read from SubItems 7, 8 and 9.
        /// </summary>
        public void SaveCateDetail(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sDepth = string.Empty;

            // The login ID is read once before the loop, so every row inserted in this call gets
            // the same CreateOper and ModifyOper. A null ID is sent as DBNull below.
            string sLoginID = login.GetLoginID();


            try
            {
                StringBuilder sbQuery = new StringBuilder();

                // As in DeleteCateDetail, rows are written one command at a time without a
                // transaction. A failure stops the loop, and the rows already saved stay saved.
                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    string sCcode1 = lvwItem.SubItems[2].Text.ToString().Trim();
                    string sCcode2 = lvwItem.SubItems[3].Text.ToString().Trim();
                    string sCcode3 = lvwItem.SubItems[4].Text.ToString().Trim();
                    string sCcode4 = lvwItem.SubItems[5].Text.ToString().Trim();
                    string sCname = lvwItem.SubItems[7].Text.ToString().Trim();
                    string sDepthTxt = lvwItem.SubItems[8].Text.ToString().Trim();
                    // SubItems 7 to 9 are read as well, so each checked item needs at least ten
                    // subitems.
                    string sCcode = lvwItem.SubItems[9].Text.ToString().Trim();

                    // An empty DepthTxt is stored as "0". For example, a blank SubItems[8] saves
                    // DepthTxt "0", while "2" is saved unchanged. Cname and Ccode are saved
                    // exactly as read, even when empty.
                    sDepth = sDepthTxt;
                    if (sDepthTxt.Length < 1)
                    {
                        sDepth = "0";
                    }

                    // The insert runs only when no row has all four codes. Otherwise the update
                    // runs, which keeps the Create and Modify columns and rewrites Cname, DepthTxt
                    // and Ccode. The builder is cleared first so it holds this row's statement only.
                    sbQuery.Clear();
                    sbQuery.AppendLine("if not exists(select Dinc from [" + sDboName + "].dnMyLGCateDetail");
                    sbQuery.AppendLine(" where Ccode1 = @Ccode1 and Ccode2 = @Ccode2");
                    sbQuery.AppendLine(" and Ccode3 = @Ccode3 and Ccode4 = @Ccode4)");
                    sbQuery.AppendLine(" begin");

                    sbQuery.AppendLine(" insert [" + sDboName + "].dnMyLGCateDetail");
                    sbQuery.AppendLine(" (Ccode1,Ccode2,Ccode3,Ccode4,Cname,DepthTxt,Ccode,");
                    sbQuery.AppendLine(" CreateDate,CreateDate8,CreateOper,");
                    sbQuery.AppendLine(" ModifyDate,ModifyDate8,ModifyOper)");
                    sbQuery.AppendLine(" values ");
                    sbQuery.AppendLine(" (@Ccode1,@Ccode2,@Ccode3,@Ccode4,@Cname,@DepthTxt,@Ccode,");
                    // Style 112 turns getdate() into yyyymmdd text for the columns ending in 8,
                    // while CreateDate and ModifyDate take the full getdate() value.
                    sbQuery.AppendLine(" getdate(),convert(varchar,getdate(),112),@LoginID,");
                    sbQuery.AppendLine(" getdate(),convert(varchar,getdate(),112),@LoginID)");
                    
                    sbQuery.AppendLine(" end");

                    sbQuery.AppendLine(" else");

                    sbQuery.AppendLine(" begin");
                    sbQuery.AppendLine(" update [" + sDboName + "].dnMyLGCateDetail");
                    sbQuery.AppendLine(" set Ccode1 = @Ccode1,Ccode2 = @Ccode2,Ccode3 = @Ccode3,Ccode4 = @Ccode4,");
                    sbQuery.AppendLine(" Cname = @Cname,DepthTxt = @DepthTxt,Ccode = @Ccode ");
                    sbQuery.AppendLine(" where Ccode1 = @Ccode1 and Ccode2 = @Ccode2 and Ccode3 = @Ccode3 and Ccode4 = @Ccode4");
                    sbQuery.AppendLine(" end");

                    sQuery = sbQuery.ToString().Trim();

                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = dbCon;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    sqlCmd.Parameters.AddWithValue("@Ccode1", sCcode1);
                    sqlCmd.Parameters.AddWithValue("@Ccode2", sCcode2);
                    sqlCmd.Parameters.AddWithValue("@Ccode3", sCcode3);
                    sqlCmd.Parameters.AddWithValue("@Ccode4", sCcode4);
                    sqlCmd.Parameters.AddWithValue("@Cname", sCname);
                    sqlCmd.Parameters.AddWithValue("@DepthTxt", sDepth);
                    sqlCmd.Parameters.AddWithValue("@Ccode", sCcode);
                    sqlCmd.Parameters.AddWithValue("@LoginID", (object)sLoginID ?? DBNull.Value);
                    sqlCmd.ExecuteNonQuery();
                }
                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이LG분류  저장하기:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Appends every dnMyLGCateDetail row ordered by the four codes, numbering from 1, without
        /// clearing lvwCate first. Layout as the CSV rows: SubItems 1 (service) and 6 (fifth code)
        /// stay empty, 2 to 5 are codes, 7 is Cname, 8 is DepthTxt, 9 is Ccode. SaveCateDetail and
        /// DeleteCateDetail read this layout.
        /// </summary>
        public void DisplayCateDetail(ListView lvwCate)
        {

            string sQuery = string.Empty;

            int iCnt = 0;

            try
            {
                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("select Dinc,Ccode1,Ccode2,Ccode3,Ccode4,Cname,DepthTxt,Ccode");
                sbQuery.AppendLine(" from [" + sDboName + "].dnMyLGCateDetail");
                sbQuery.AppendLine(" order by Ccode1,Ccode2,Ccode3,Ccode4");

                sQuery = sbQuery.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbCon;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                // The reader must be closed before db.Close is called on the same connection. An
                // empty table adds no items and leaves lvwCate unchanged.
                SqlDataReader dr = SqlCmd.ExecuteReader();

                while (dr.Read())
                {
                    iCnt++;

                    // ToString on a DBNull column gives an empty string, so null columns show as
                    // blank cells instead of throwing.
                    string sCcode1 = dr["Ccode1"].ToString().Trim();
                    string sCcode2 = dr["Ccode2"].ToString().Trim();
                    string sCcode3 = dr["Ccode3"].ToString().Trim();
                    string sCcode4 = dr["Ccode4"].ToString().Trim();
                    string sCname = dr["Cname"].ToString().Trim();
                    string sDepthTxt = dr["DepthTxt"].ToString().Trim();
                    string sCcode = dr["Ccode"].ToString().Trim();


                    ListViewItem lvwItem = lvwCate.Items.Add(iCnt.ToString());
                    lvwItem.SubItems.Add(string.Empty);
                    lvwItem.SubItems.Add(sCcode1);
                    lvwItem.SubItems.Add(sCcode2);
                    lvwItem.SubItems.Add(sCcode3);
                    lvwItem.SubItems.Add(sCcode4);
                    lvwItem.SubItems.Add(string.Empty);
                    lvwItem.SubItems.Add(sCname);
                    lvwItem.SubItems.Add(sDepthTxt);
                    lvwItem.SubItems.Add(sCcode);

                }
                dr.Close();
                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이LG분류  불러오기:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Runs the four depth passes in order over the same array, sharing iCnt by ref so that
        /// numbering continues across passes. With two depth-1 rows and three depth-2 rows, the
        /// depth-1 rows get 1 and 2 and the depth-2 rows get 3 to 5. As a result, all level-1 rows
        /// come before all level-2 rows, and so on. lvwMain is not cleared here.
        /// </summary>
        public void DisplayMyLGCateMain(string[] asCate, ListView lvwMain)
        {

            int iCnt = 0;
            DisplayMyPlayCate1(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate2(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate3(asCate, lvwMain, ref iCnt);
            DisplayMyPlayCate4(asCate, lvwMain, ref iCnt);

        }
        /// <summary>
        /// Adds one level-1 row for each run of entries that share tokens[2]. Each entry is split
        /// on '▦' and needs at least six tokens, or the index throws out of this method uncaught.
        /// In each row, SubItems 1 to 4 hold the names for the four levels, with deeper levels set
        /// to "0". SubItems 5 holds the level number, 6 the code of that level, 7 the row number
        /// again and 8 the fixed "O".
        /// </summary>
        public void DisplayMyPlayCate1(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string sCcode1 = string.Empty;

            for (int i = 0; i < asCate.Length; i++)
            {
                // The scan stops at the first null or empty entry, so later entries are never
                // read, in this pass or in the three others.
                if (asCate[i] == null || asCate[i].Length < 1) { break; }

                string[] tokens = asCate[i].Split('▦');

                string sCname = tokens[0].ToString();
                string sDepth = tokens[1].ToString();
                string sCcode = tokens[2].ToString();
                string sDepthTxt = tokens[3].ToString();
                string sRealCode = tokens[4].ToString();
                string sRealName = tokens[5].ToString();

                // The level-1 name is Cname only when the entry's depth token is "1". Otherwise
                // the code itself is shown.
                string sNameRaw = sCcode;
                if (sDepth.Equals("1"))
                {
                    sNameRaw = sCname;
                }
                // Only adjacent duplicates are merged: codes A, A, B, A give three rows, A, B and
                // A. A leading entry with an empty tokens[2] equals the starting value and adds no
                // row.
                if (!sCcode.Equals(sCcode1))
                {
                    iCnt++;
                    string sIndex = iCnt.ToString();
                    ListViewItem lvwItem = lvwMain.Items.Add(sIndex);
                    lvwItem.SubItems.Add(sNameRaw);
                    lvwItem.SubItems.Add("0");
                    lvwItem.SubItems.Add("0");
                    lvwItem.SubItems.Add("0");
                    lvwItem.SubItems.Add("1");

                    lvwItem.SubItems.Add(sCcode);
                    lvwItem.SubItems.Add(sIndex);
                    lvwItem.SubItems.Add("O");

                    // Every added row starts checked, and the other three passes do the same.
                    lvwItem.Checked = true;
                    sCcode1 = sCcode;
                }
            }
        }
        /// <summary>
        /// Level-2 pass, the same scan as DisplayMyPlayCate1 but keyed on tokens[2] and tokens[3].
        /// An entry with an empty tokens[3] adds no row and leaves the remembered key unchanged.
        /// </summary>
        public void DisplayMyPlayCate2(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string sPrevCode = string.Empty;

            for (int i = 0; i < asCate.Length; i++)
            {
                if (asCate[i] == null || asCate[i].Length < 1) { break; }

                string[] tokens = asCate[i].Split('▦');

                string sCname = tokens[0].ToString();
                string sDepth = tokens[1].ToString();
                string sCcode1 = tokens[2].ToString();
                string sCcode2 = tokens[3].ToString();
                string sCcode3 = tokens[4].ToString();
                string sCcode4 = tokens[5].ToString();

                string sNameRaw1 = sCcode1;
                string sNameRaw2 = sCcode2;
                // Only the name at the entry's own depth is replaced by Cname. For a depth-2 entry
                // with codes 10 and 20, the row shows "10" as the level-1 name and Cname as the
                // level-2 name.
                if (sDepth.Equals("1"))
                {
                    sNameRaw1 = sCname;
                }
                else if (sDepth.Equals("2"))
                {
                    sNameRaw2 = sCname;
                }
                // The '▤' separator keeps apart pairs that plain concatenation would merge. For
                // example, 1 with 12 and 11 with 2 both give "112" when joined directly, but
                // "1▤12" and "11▤2" with the separator.
                if (!(sCcode1 + "▤" + sCcode2).Equals(sPrevCode))
                {
                    if (sCcode2.Length >= 1)
                    {
                        iCnt++;
                        string sIndex = iCnt.ToString();
                        ListViewItem lvwItem = lvwMain.Items.Add(sIndex);
                        lvwItem.SubItems.Add(sNameRaw1);  //대분류명(MALL)
                        lvwItem.SubItems.Add(sNameRaw2);    //중분류명(메인추천) 
                        lvwItem.SubItems.Add("0");   //소분류명
                        lvwItem.SubItems.Add("0");   //세분류명
                        lvwItem.SubItems.Add("2");

                        lvwItem.SubItems.Add(sCcode2);
                        lvwItem.SubItems.Add(sIndex);
                        lvwItem.SubItems.Add("O");

                        lvwItem.Checked = true;
                        sPrevCode = sCcode1 + "▤" + sCcode2;
                    }
                }
            }
        }
        /// <summary>
        /// Level-3 pass keyed on tokens[2] to tokens[4]. A row is added only when tokens[4] is
        /// non-empty, Cname replaces the name at depth 1, 2 or 3, and SubItems 4 stays "0".
        /// </summary>
        public void DisplayMyPlayCate3(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string sPrevCode = string.Empty;

            for (int i = 0; i < asCate.Length; i++)
            {
                if (asCate[i] == null || asCate[i].Length < 1) { break; }

                string[] tokens = asCate[i].Split('▦');

                string sCname = tokens[0].ToString();
                string sDepth = tokens[1].ToString();
                string sCcode1 = tokens[2].ToString();
                string sCcode2 = tokens[3].ToString();
                string sCcode3 = tokens[4].ToString();
                string sCcode4 = tokens[5].ToString();

                string sNameRaw1 = sCcode1;
                string sNameRaw2 = sCcode2;
                string sNameRaw3 = sCcode3;
                if (sDepth.Equals("1"))
                {
                    sNameRaw1 = sCname;
                }
                else if (sDepth.Equals("2"))
                {
                    sNameRaw2 = sCname;
                }
                else if (sDepth.Equals("3"))
                {
                    sNameRaw3 = sCname;
                }
                if (!(sCcode1 + "▤" + sCcode2 + "▤" + sCcode3).Equals(sPrevCode))
                {
                    if (sCcode3.Length >= 1)
                    {
                        iCnt++;
                        string sIndex = iCnt.ToString();
                        ListViewItem lvwItem = lvwMain.Items.Add(sIndex);
                        lvwItem.SubItems.Add(sNameRaw1);  //대분류명(MALL)
                        lvwItem.SubItems.Add(sNameRaw2);    //중분류명(메인추천) 
                        lvwItem.SubItems.Add(sNameRaw3);   //소분류명
                        lvwItem.SubItems.Add("0");   //세분류명
                        lvwItem.SubItems.Add("3");

                        lvwItem.SubItems.Add(sCcode3);
                        lvwItem.SubItems.Add(sIndex);
                        lvwItem.SubItems.Add("O");

                        lvwItem.Checked = true;
                        sPrevCode = sCcode1 + "▤" + sCcode2 + "▤" + sCcode3;
                    }
                }
            }
        }
        /// <summary>
        /// Level-4 pass keyed on all four codes. Every name column comes from the entry, with Cname
        /// placed at the depth the entry names.
        /// </summary>
        public void DisplayMyPlayCate4(string[] asCate, ListView lvwMain, ref int iCnt)
        {
            string sPrevCode = string.Empty;

            for (int i = 0; i < asCate.Length; i++)
            {
                if (asCate[i] == null || asCate[i].Length < 1) { break; }

                string[] tokens = asCate[i].Split('▦');

                string sCname = tokens[0].ToString();
                string sDepth = tokens[1].ToString();
                string sCcode1 = tokens[2].ToString();
                string sCcode2 = tokens[3].ToString();
                string sCcode3 = tokens[4].ToString();
                string sCcode4 = tokens[5].ToString();

                string sNameRaw1 = sCcode1;
                string sNameRaw2 = sCcode2;
                string sNameRaw3 = sCcode3;
                string sNameRaw4 = sCcode4;

                if (sDepth.Equals("1"))
                {
                    sNameRaw1 = sCname;
                }
                else if (sDepth.Equals("2"))
                {
                    sNameRaw2 = sCname;
                }
                else if (sDepth.Equals("3"))
                {
                    sNameRaw3 = sCname;
                }
                else if (sDepth.Equals("4"))
                {
                    sNameRaw4 = sCname;
                }
                if (!(sCcode1 + "▤" + sCcode2 + "▤" + sCcode3 + "▤" + sCcode4).Equals(sPrevCode))
                {
                    // sPrevCode changes only when a row is added, so an entry with an empty fourth
                    // code does not break a run of equal keys.
                    if (sCcode4.Length >= 1)
                    {
                        iCnt++;
                        string sIndex = iCnt.ToString();
                        ListViewItem lvwItem = lvwMain.Items.Add(sIndex);
                        lvwItem.SubItems.Add(sNameRaw1);  //대분류명(MALL)
                        lvwItem.SubItems.Add(sNameRaw2);    //중분류명(메인추천) 
                        lvwItem.SubItems.Add(sNameRaw3);   //소분류명
                        lvwItem.SubItems.Add(sNameRaw4);   //세분류명
                        lvwItem.SubItems.Add("4");
                        lvwItem.SubItems.Add(sCcode4);
                        lvwItem.SubItems.Add(sIndex);
                        lvwItem.SubItems.Add("O");

                        lvwItem.Checked = true;
                        sPrevCode = sCcode1 + "▤" + sCcode2 + "▤" + sCcode3 + "▤" + sCcode4;
                    }
                }
            }
        }
        /// <summary>
        /// Stores one row of lvwCate into csPlayCateCust unless a row with the same four codes
        /// already exists. Codes come from SubItems 1 to 4 and the name from SubItems 5 of
        /// Items[iIndex]. An out-of-range index or a missing subitem throws into the catch.
        /// </summary>
        public void SaveCateCust(ListView lvwCate, int iIndex)
        {

            string sQuery = string.Empty;
            string sCname = string.Empty;
            // ServiceID and CreateOper are fixed literals pasted into the insert text rather than
            // sent as parameters.
            string sServiceID = "MALL";
            string sOperator = "gather";
            try
            {
                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                string sCcode1 = lvwCate.Items[iIndex].SubItems[1].Text.ToString().Trim();
                string sCcode2 = lvwCate.Items[iIndex].SubItems[2].Text.ToString().Trim();
                string sCcode3 = lvwCate.Items[iIndex].SubItems[3].Text.ToString().Trim();
                string sCcode4 = lvwCate.Items[iIndex].SubItems[4].Text.ToString().Trim();
                string sCcode = string.Empty;
                sCname = lvwCate.Items[iIndex].SubItems[5].Text.ToString().Trim();
                
                // Names longer than 25 characters keep only their first 25. A 30-character name
                // therefore stores its first 25 characters.
                if (sCname.Length > 25) { sCname = sCname.Substring(0, 25); }

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("select Cnt=Count(*) from [" + sDboName + "].csPlayCateCust");
                sbQuery.AppendLine(" where Ccode1 = @Ccode1 and Ccode2 = @Ccode2 and Ccode3 = @Ccode3 and Ccode4 = @Ccode4");

                sQuery = sbQuery.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbCon;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                SqlCmd.Parameters.AddWithValue("@Ccode1", sCcode1);
                SqlCmd.Parameters.AddWithValue("@Ccode2", sCcode2);
                SqlCmd.Parameters.AddWithValue("@Ccode3", sCcode3);
                SqlCmd.Parameters.AddWithValue("@Ccode4", sCcode4);
                // Count(*) comes back as an int, and its text is compared to "0". Any existing
                // match, whether one or several, skips the insert.
                string sCnt = SqlCmd.ExecuteScalar().ToString();

                if (sCnt.Equals("0"))
                {
                    sbQuery = new StringBuilder();

                    sbQuery.AppendLine("insert [" + sDboName + "].csPlayCateCust");
                    sbQuery.AppendLine(" (ServiceID, Ccode1, Ccode2, Ccode3, Ccode4,");
                    sbQuery.AppendLine(" Depth, Cname,");
                    sbQuery.AppendLine(" CreateDate, CreateDate8, CreateOper)");
                    sbQuery.AppendLine(" values");
                    sbQuery.AppendLine(" ('" + sServiceID + "', @Ccode1, @Ccode2, @Ccode3, @Ccode4,");
                    // Depth is written from sCcode, which holds string.Empty throughout this
                    // method.
                    sbQuery.AppendLine("'" + sCcode + "',");
                    sbQuery.AppendLine("@Cname, ");
                    sbQuery.AppendLine(" getdate(), convert(varchar,getdate(),112), '" + sOperator + "')");

                    sQuery = sbQuery.ToString().Trim();

                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = dbCon;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    sqlCmd.Parameters.AddWithValue("@Ccode1", sCcode1);
                    sqlCmd.Parameters.AddWithValue("@Ccode2", sCcode2);
                    sqlCmd.Parameters.AddWithValue("@Ccode3", sCcode3);
                    sqlCmd.Parameters.AddWithValue("@Ccode4", sCcode4);
                    sqlCmd.Parameters.AddWithValue("@Cname", sCname);
                    sqlCmd.ExecuteNonQuery();

                }
                // The item is colored YellowGreen and selected whether it was inserted or already
                // existed. The color therefore marks rows processed, not rows added.
                lvwCate.Items[iIndex].BackColor = Color.YellowGreen;
                lvwCate.Items[iIndex].Selected = true;
                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                // Unlike the other catches, this one reports the name and its length rather than
                // the query.
                msgbox.Error("최신분류저장:분류명:" + sCname + ":길이" + sCname.Length.ToString(), ex, true);
            }
        }
        /// <summary>
        /// TRUNCATE TABLE removes every row of csPlayCateCust in one statement with no filter. Rows
        /// are kept only if BackUpCateCust copied them first.
        /// </summary>
        public void DeleteCateCust()
        {

            string sQuery = string.Empty;

            try
            {

                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                sQuery = "truncate table [" + sDboName + "].csPlayCateCust";

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbCon;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                SqlCmd.ExecuteNonQuery();

                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("최신분류전체삭제:Query:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// SELECT INTO creates a new table named csPlayCateCust followed by the local time as
        /// yyyyMMdd_HHmmss, and copies every current row into it. SELECT INTO fails when the target
        /// table exists, so a second call within the same second fails into the catch.
        /// </summary>
        public void BackUpCateCust()
        {

            string sQuery = string.Empty;
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection dbCon = db.Open("zenlebex");
                string sDboName = db.GetDBO("zenlebex");

                sbQuery.AppendLine("select * into [" + sDboName + "].csPlayCateCust" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + " from [" + sDboName + "].csPlayCateCust");

                sQuery = sbQuery.ToString();
                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbCon;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                SqlCmd.ExecuteNonQuery();

                db.Close(dbCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("분류저장 백업:Query:" + sQuery, ex, true);
            }
        }
    }
}
