/*
 * Backs a mall-management list and a board of customer requests. It loads csMallMain rows into a
 * ListView, writes flags, operator and detail text back for chosen malls, reads and edits
 * dnBoardCust requests, and prunes old csLogMall rows. Each method opens its own connection
 * through db and prefixes each table with the bracketed name returned by db.GetDBO, while user
 * values travel as parameters. The bulk update methods read MallKind and MallID from SubItems[1]
 * and [2] of each checked item, which is where DisplayMain puts them, so they depend on that list
 * layout. Failures are shown through msgbox with the query text.
 */
using System;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
	class dsmMainMALL_Set
	{
        norteDexLogin login = new norteDexLogin();
        norteDexDB db = new norteDexDB();
        norteDexCommon common = new norteDexCommon();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// date and field turn stored values into display text in DisplayMallSetNew. common does
        /// the same for the flag columns in DisplayMain.
        /// </summary>
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();

        dsmMainWORK.dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK.dsmMainWORK_Tech_Common();

        /// <summary>
        /// Sets LongDelayYes to sLongDelayYes on every checked mall and stamps SetDate, SetDate8
        /// and SetOper with the current server time and the login ID. With no checked items nothing
        /// is written, but the connection is still opened and closed.
        /// </summary>
        public void DelayYes(ListView lvwMain, string sLongDelayYes)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                // One UPDATE runs per checked item, outside any transaction. If one fails, the
                // earlier updates stay written, the later ones are skipped, and the error shows
                // the last query built.
                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    // Indexes 1 and 2 are the MallKind and MallID subitems that DisplayMain adds
                    // after the rank text.
                    string MallKind = lvItem.SubItems[1].Text.ToString().Trim();
                    string MallID = lvItem.SubItems[2].Text.ToString().Trim();

                    // Style 112 of convert gives yyyymmdd, so SetDate8 receives an eight-digit
                    // date string alongside the full SetDate value.
                    sQuery = "update [" + DBO + "].csMallMain set  LongDelayYes=@LongDelayYes, SetDate=getdate(), SetDate8=convert(varchar, getdate(),112), SetOper=@LoginID";
                    sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID";

                    var Cmd = new SqlCommand();
                    Cmd.Connection = Conn;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText = sQuery;
                    Cmd.Parameters.AddWithValue("@LongDelayYes", sLongDelayYes ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@MallKind", MallKind);
                    Cmd.Parameters.AddWithValue("@MallID", MallID);
                    Cmd.ExecuteNonQuery();
                }

                db.Close(Conn);
            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Deletes csLogMall rows whose CreateDate lies more than 30 days before the server's
        /// current date.
        /// </summary>
        public void DeleteLogMall()
        {
            string sQuery = string.Empty;


            try
            {
                 string sLoginID = login.GetLoginID();
               SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                // datediff(day, ...) counts midnight boundaries crossed, not elapsed hours. A row
                // is kept while the count is 30 and is deleted once it reaches 31, even if it was
                // created late in the day. A NULL CreateDate gives a NULL difference, so such rows
                // are never deleted.
                sQuery = "delete from [" + DBO + "].csLogMall where datediff(day,CreateDate,getdate()) >30";

                 var Cmd = new SqlCommand();
                   Cmd.Connection = Conn;
                   Cmd.CommandType = System.Data.CommandType.Text;
                   Cmd.CommandText = sQuery;
                   Cmd.ExecuteNonQuery();
 
                db.Close(Conn);
            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Loads the dnBoardCust request for the first selected list item into the edit controls.
        /// The Binc comes from SubItems[1], the column DisplayMallSetNew fills, and is written to
        /// txtBinc before the query runs.
        /// </summary>
        public void SelectedMallSetNew(TextBox txtBinc, TextBox txtTitle, TextBox txtCustID, RichTextBox richQuestion, RichTextBox richAccpt, RichTextBox richAnswer, ListView lvwMain)
        {
            string sQuery = string.Empty;

            try
            {
                int j = 0;
                // With nothing selected, SelectedItems[0] throws. The catch reports it, and the
                // controls are left unchanged.
                string sBinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                txtBinc.Text = sBinc;

                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                sQuery = "select Binc,Title,CustID, Question, Accept, Answer";
                sQuery = sQuery + " from [" + DBO + "].dnBoardCust where Binc = @Binc";

                var Cmd = new SqlCommand();
                Cmd.Connection = Conn;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandText = sQuery;
                Cmd.Parameters.AddWithValue("@Binc", sBinc);


                SqlDataReader D = Cmd.ExecuteReader();

                // If no row matches, the title, customer and text boxes keep their previous
                // contents. If several rows match, the last one read wins.
                while (D.Read())
                {
                    j++;
                    string Title =	D["Title"].ToString().Trim();
                    string CustID = D["CustID"].ToString().Trim();
                    string Question = D["Question"].ToString().Trim();
                    string Accept = D["Accept"].ToString().Trim();
                    string Answer = D["Answer"].ToString().Trim();

                    txtTitle.Text = Title;
                    txtCustID.Text = CustID;
                    richQuestion.Text = Question;
                    richAccpt.Text = Accept;
                    richAnswer.Text = Answer;
                }

                D.Close();
                db.Close(Conn);


            }
            catch (Exception Ex)
            {
                msgbox.Error("몰세팅선택:" + sQuery, Ex, true);
            }
        }


        /// <summary>
        /// Lists up to 200 dnBoardCust rows with NewYes = 1, paid ones first (PayDone descending)
        /// and the highest Binc first within each group. Each item is colored by payment state and
        /// by markers in its title.
        /// </summary>
        public void DisplayMallSetNew(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();

            try
            {

                int j = 0;
                string sKeyWord = txtKeyword.Text.ToString().Trim();

                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                sQuery = "select top 200 Binc,Title,CustID,CreateDate8, PayDone";
                sQuery = sQuery + " from [" + DBO + "].dnBoardCust where NewYes = 1";
                // The keyword filter needs at least two characters: 'a' is ignored while 'ab'
                // filters. It matches a substring of CustID, Title, Question, CreateOper,
                // ModifyOper, Answer and Binc joined with '|', so a hit can span neighboring
                // fields. Answer is cast to varchar(6000), so text beyond that length is not
                // searched. Under SQL Server's default null handling, a NULL in any joined column
                // makes the whole string NULL, and that row never matches.
                if (sKeyWord.Length > 1) sQuery = sQuery + " and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @KeyWord + '%'";
                sQuery = sQuery + " order by  PayDone desc,Binc desc ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = Conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@KeyWord", sKeyWord);

                SqlDataReader D = cmd.ExecuteReader();

                while (D.Read())
                {
                    j++;
                    string Binc = D["Binc"].ToString().Trim();
                    string Title = D["Title"].ToString().Trim();
                    string CustID = D["CustID"].ToString().Trim();
                    string CreateDate8 = D["CreateDate8"].ToString().Trim();
                    string PayDone = D["PayDone"].ToString().Trim();
                    // ChangeDate8Dot and Chang01ToXO produce the displayed date and paid mark. The
                    // raw PayDone value is still used below to choose the color.
                    string CreateDate = date.ChangeDate8Dot(CreateDate8);
                    string PayDoneTxt = field.Chang01ToXO(PayDone);
                    string TitleTxt = Title;

                    ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                    lvitem.SubItems.Add(Binc);
                    lvitem.SubItems.Add(TitleTxt);
                    lvitem.SubItems.Add(CustID);
                    lvitem.SubItems.Add(CreateDate);
                    lvitem.SubItems.Add(PayDoneTxt);

                    // Unpaid rows are LightGray. Paid rows are Azure when the title contains
                    // either the star or the circle symbol, and Yellow otherwise. Any other
                    // PayDone value, including the empty string read from NULL, keeps the default
                    // background.
                    if(PayDone=="0")
                    {
                        lvitem.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if(PayDone=="1")
                    {
                        if(TitleTxt.IndexOf("★")>-1 || TitleTxt.IndexOf("●")>-1)
                        {
                            lvitem.BackColor = System.Drawing.Color.Azure;
                        }
                        else
                        {
                            lvitem.BackColor = System.Drawing.Color.Yellow;
                        }
                    }
                }

                D.Close();
                db.Close(Conn);


            }
            catch (Exception Ex)
            {
                msgbox.Error("몰세팅신규:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Sets SetYes on every checked mall and stamps the Set* columns. It works like DelayYes,
        /// including one update per item with no transaction.
        /// </summary>
        public void SaveSetYes(ListView lvwMain, string sSetYes)
        {
            string sQuery = string.Empty;

            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
 
                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string MallKind = lvItem.SubItems[1].Text.ToString().Trim();
                    string MallID = lvItem.SubItems[2].Text.ToString().Trim();

                    sQuery = "update [" + DBO + "].csMallMain set  SetYes=@SetYes, SetDate=getdate(), SetDate8=convert(varchar, getdate(),112), SetOper=@LoginID";
                    sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID";

                    var Cmd = new SqlCommand();
                    Cmd.Connection = Conn;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText = sQuery;
                    Cmd.Parameters.AddWithValue("@SetYes", sSetYes ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@MallKind", MallKind);
                    Cmd.Parameters.AddWithValue("@MallID", MallID);
                    Cmd.ExecuteNonQuery();
                }

                db.Close(Conn);



            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Writes sSetOper into SetOper on every checked mall. Unlike DelayYes and SaveSetYes, the
        /// stamp goes to ModifyDate, ModifyDate8 and ModifyOper, and SetDate is left untouched.
        /// </summary>
        public void SaveSetOper(ListView lvwMain, string sSetOper)
        {
            string sQuery = string.Empty;

            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
 
                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string MallKind = lvItem.SubItems[1].Text.ToString().Trim();
                    string MallID = lvItem.SubItems[2].Text.ToString().Trim();

                    sQuery = "update [" + DBO + "].csMallMain set  SetOper=@SetOper, ModifyDate=getdate(), ModifyDate8=convert(varchar, getdate(),112), ModifyOper=@LoginID";
                    sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID";

                    var Cmd = new SqlCommand();
                    Cmd.Connection = Conn;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText = sQuery;
                    Cmd.Parameters.AddWithValue("@SetOper", sSetOper ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                    Cmd.Parameters.AddWithValue("@MallKind", MallKind);
                    Cmd.Parameters.AddWithValue("@MallID", MallID);
                    Cmd.ExecuteNonQuery();
                }

                db.Close(Conn);



            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Writes the four trimmed text boxes into CateTxt, MallUrl, MemoA and MemoC of the
        /// csMallMain rows matching MallKind and MallID. No stamp columns change. If no row
        /// matches, nothing is written and no error is raised.
        /// </summary>
        public void SaveMallDetail(string sMallKind, string sMallID, TextBox txtCateTxt, TextBox txtMallUrl, TextBox txtMemoA, TextBox txtMemoC)
        {
            string sQuery = string.Empty;
            
            // The boxes are read before the try, so a failure here goes to the caller instead of
            // to msgbox.
            string sCateTxt = txtCateTxt.Text.ToString().Trim();
            string sMallUrl = txtMallUrl.Text.ToString().Trim();
            string sMemoA = txtMemoA.Text.ToString().Trim();
            string sMemoC = txtMemoC.Text.ToString().Trim();


            try
            {

                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                sQuery = "update [" + DBO + "].csMallMain set  CateTxt = @CateTxt, MallUrl = @MallUrl,  MemoA = @MemoA, MemoC = @MemoC where MallKind = @MallKind and MallID = @MallID";

            
                var Cmd = new SqlCommand();
                Cmd.Connection = Conn;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandText = sQuery;
                Cmd.Parameters.AddWithValue("@CateTxt", sCateTxt);
                Cmd.Parameters.AddWithValue("@MallUrl", sMallUrl);
                Cmd.Parameters.AddWithValue("@MemoA", sMemoA);
                Cmd.Parameters.AddWithValue("@MemoC", sMemoC);
                Cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                Cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                Cmd.ExecuteNonQuery();
            

                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Sets Title and the Modify* stamp on the dnBoardCust request whose Binc equals sBinc. A
        /// null sBinc is sent as an empty string.
        /// </summary>
        public void SaveTitle(string sBinc, string sTitle)
        {
            string sQuery = string.Empty;

            try
            {
                string sLoginID = login.GetLoginID();
                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                sQuery = "update [" + DBO + "].dnBoardCust set  Title = @Title,ModifyDate=getdate(), ModifyDate8=convert(varchar, getdate(),112), ModifyOper=@LoginID where Binc = @Binc";

                 var Cmd = new SqlCommand();
                   Cmd.Connection = Conn;
                   Cmd.CommandType = System.Data.CommandType.Text;
                   Cmd.CommandText = sQuery;
                   Cmd.Parameters.AddWithValue("@Title", sTitle ?? string.Empty);
                   Cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                   Cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);
                   Cmd.ExecuteNonQuery();
                  
                db.Close(Conn);

            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Reads one mall's detail fields from csMallMain into the out parameters. All six are set
        /// to empty strings first, so when no row matches or an error is caught, the caller
        /// receives empty values.
        /// </summary>
        public void GetMallDetail(string sMallKind, string sMallID, out string sMallUrl, out string sScore, out string sSecretYes, out string sMemoA, out string sMemoC, out string sCateTxt)
        {
            string sQuery = string.Empty;
            sMallUrl = string.Empty;
            sScore = string.Empty;
            sSecretYes = string.Empty;
            sMemoA = string.Empty;
            sMemoC = string.Empty;
            sCateTxt = string.Empty;

            try
            {

                int j = 0;

                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                sQuery = "select MallUrl, Score, SecretYes,  MemoA, MemoC, CateTxt";
                sQuery = sQuery + " from [" + DBO + "].csMallMain";
                sQuery = sQuery + " where MallKind = @MallKind";
                sQuery = sQuery + " and MallID = @MallID";

                var Cmd = new SqlCommand();
                Cmd.Connection = Conn;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandText = sQuery;
                Cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                Cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);


                SqlDataReader D = Cmd.ExecuteReader();


                // All selected columns are copied from the row. If several rows match, the last
                // one wins.
                while (D.Read())
                {
                    j++;
                    sMallUrl = D["MallUrl"].ToString().Trim();
                    sScore = D["Score"].ToString().Trim();
                    sSecretYes = D["SecretYes"].ToString().Trim();
                    sMemoA = D["MemoA"].ToString().Trim();
                    sMemoC = D["MemoC"].ToString().Trim();
                    sCateTxt = D["CateTxt"].ToString().Trim();
                }

                D.Close();
                db.Close(Conn);
            }
            catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }

        /// <summary>
        /// Refreshes the mall list in two steps. First it gives unset malls a default SetOper. Then
        /// it loads csMallMain rows that are not done, are visible and are not deleted, filtered by
        /// mall kind, long-delay flag and MallID keyword, together with a count of active customers
        /// per mall.
        /// </summary>
        public void DisplayMain(ComboBox cboMallKind, ComboBox cboLongDelayYes, TextBox txtSearch, ListView lvwMain, string sOrderKind)
        {
            // These run before the try. A combo box with no selected value makes ToString throw to
            // the caller rather than to msgbox.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sLongDelayYes = cboLongDelayYes.SelectedValue.ToString();
            string sKeWord = txtSearch.Text.ToString().Trim();
        
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            lvwMain.Items.Clear();
               try
               {

                   int j = 0;



                SqlConnection Conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");

                // Normalizes the operator on malls not yet set (SetYes = 0): MallKind 'US' gets
                // 'usoper' and any other non-null kind gets 'gloper'. Rows already holding one of
                // those two values are left alone, and so are rows whose SetOper is NULL, because
                // the <> tests yield unknown. This runs on every refresh before the select, so the
                // coloring below sees the normalized values.
                sQuery = "update [" + DBO + "].csMallMain Set SetOper = case when MallKind = 'US' then 'usoper' when MallKind <> 'US' then 'gloper' end ";
                sQuery +=  "where  SetYes =0 and (SetOper <>'usoper' and SetOper <>'gloper') ";
 
                var Cmd = new SqlCommand();
                Cmd.Connection = Conn;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandText = sQuery;
                Cmd.ExecuteNonQuery();



                   sQuery = "select Minc,m.MallKind,m.MallID,c.CustCnt,MallUrl,CateTxt,Score,SetYes,DoneYes,SecretYes,ViewYes,LongDelayYes,MemoA,MemoC,CreateDate8, SetDate, SetDate8, SetOper ";
                   sQuery = sQuery + "from [" + DBO + "].csMallMain m, ";
                   // The derived table c counts, per mall, the csMallCust rows whose CustID is a
                   // csLoginMain LoginID with DeleteYes = 0.
                   sQuery = sQuery + "(select mc.MallKind,mc.MallID,count(*) as CustCnt from [" + DBO + "].csMallCust mc,[" + DBO + "].csLoginMain lm ";
                   sQuery += " where mc.CustID = lm.LoginID and lm.DeleteYes =0 group by mc.MallKind,mc.MallID) c ";
                   // 'all' is a sentinel value. With it, the column is compared with itself, which
                   // passes every row whose value is not NULL; any other value must match exactly.
                   // The LongDelayYes filter on the next line works the same way.
                   sQuery = sQuery + " where m.MallKind = case when @MallKind = 'all' then m.MallKind else @MallKind end ";
                   sQuery = sQuery + " and m.LongDelayYes = case when @LongDelayYes = 'all' then m.LongDelayYes else @LongDelayYes end ";
                   sQuery += "and DoneYes = 0 and ViewYes = 1 ";
                   // *= is the outer-join form that keeps every csMallMain row, so a mall with no
                   // counted customers gets a NULL CustCnt.
                   sQuery += "and DeleteYes = 0 and m.MallKind *= c.MallKind and m.MallID *= c.MallID ";
                   if (sKeWord.Length > 0)
                   {
                       sQuery = sQuery + "and m.MallID like '%' + @KeWord + '%'";
                   }
                   // 'NEW' lists unset malls (SetYes 0) first, with the highest Minc first within
                   // each group. 'ABC' also puts unset malls first, then sorts by kind and ID. Any
                   // other sOrderKind adds no ORDER BY.
                   switch (sOrderKind)
                   {
                       case "NEW":
                           sQuery += "order by m.SetYes,m.Minc desc";
                           break;
                       case "ABC":
                           sQuery += "order by m.SetYes,m.MallKind,m.MallID";
                           break;
                   }

                   SqlCommand cmd = new SqlCommand();
                   cmd.Connection = Conn;
                   cmd.CommandType = System.Data.CommandType.Text;
                   cmd.CommandText = sQuery;
                   cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                   cmd.Parameters.AddWithValue("@LongDelayYes", sLongDelayYes);
                   cmd.Parameters.AddWithValue("@KeWord", sKeWord);

                   SqlDataReader D = cmd.ExecuteReader();

                   while (D.Read())
                   {
                       j++;
                       string Minc = D["Minc"].ToString().Trim();
                       string MallKind = D["MallKind"].ToString().Trim();
                       string MallID = D["MallID"].ToString().Trim();
                       string MallUrl = D["MallUrl"].ToString().Trim();
                       string CateTxt = D["CateTxt"].ToString().Trim();
                       string Score = D["Score"].ToString().Trim();
                       string SetYes = D["SetYes"].ToString().Trim();
                       string DoneYes = D["DoneYes"].ToString().Trim();
                       string ViewYes = D["ViewYes"].ToString().Trim();
                       string SecretYes = D["SecretYes"].ToString().Trim();
                       string LongDelayYes = D["LongDelayYes"].ToString().Trim();
                       string MemoA = D["MemoA"].ToString().Trim();
                       string MemoC = D["MemoC"].ToString().Trim();
                       string CreateDate8 = D["CreateDate8"].ToString().Trim();
                       string SetDate = D["SetDate"].ToString().Trim();
                       string SetDate8 = D["SetDate8"].ToString().Trim();
                       string SetOper = D["SetOper"].ToString().Trim();

                       // The four 0/1 flags are shown as marks through common.ChangeO1ToXO.
                       // SetYes, SetOper, LongDelayYes and MemoA stay raw because they drive the
                       // colors below.
                       string SetYesTxt = common.ChangeO1ToXO(SetYes);
                       string DoneYesTxt = common.ChangeO1ToXO(DoneYes);
                       string ViewYesTxt = common.ChangeO1ToXO(ViewYes);
                       string SecretYesTxt = common.ChangeO1ToXO(SecretYes);

                       // Subitems go in this order: rank, MallKind, MallID, CreateDate8, CateTxt,
                       // MemoA, MemoC, the four flag marks, SetOper, SetDate8. DelayYes,
                       // SaveSetYes and SaveSetOper read MallKind and MallID from indexes 1 and 2.
                       ListViewItem lvitem = lvwMain.Items.Add(j.ToString());
                       lvitem.SubItems.Add(MallKind);
                       lvitem.SubItems.Add(MallID);
                       lvitem.SubItems.Add(CreateDate8);
                       lvitem.SubItems.Add(CateTxt);
                       lvitem.SubItems.Add(MemoA);
                       lvitem.SubItems.Add(MemoC);
                       lvitem.SubItems.Add(SetYesTxt);
                       lvitem.SubItems.Add(DoneYesTxt);
                       lvitem.SubItems.Add(ViewYesTxt);
                       lvitem.SubItems.Add(SecretYesTxt);
                       lvitem.SubItems.Add(SetOper);
                       lvitem.SubItems.Add(SetDate8);
                      
                       // Colors are assigned in sequence, and the last matching rule wins. IndexOf
                       // returns -1 when the first marker text is absent and 0 when MemoA starts
                       // with it. This test therefore passes in both of those cases and fails only
                       // when the marker appears later in the text.
                       if (SetYes == "1" || MemoA.IndexOf("미분석") < 1)
                       {
                           lvitem.BackColor = System.Drawing.Color.LightSkyBlue;
                       }

                       // Unset rows then take their operator's color, which replaces any
                       // LightSkyBlue set above.
                       if (SetYes == "0" && SetOper =="usoper")
                       {
                           lvitem.BackColor = System.Drawing.Color.PaleGreen;
                       }
                       else if (SetYes == "0" && SetOper == "gloper")
                       {
                           lvitem.BackColor = System.Drawing.Color.Honeydew;
                       }
  
                       // A MemoA containing the second marker text anywhere turns the row
                       // Lavender, replacing any earlier color.
                       if (MemoA.IndexOf("불가") > -1)
                       {
                           lvitem.BackColor = System.Drawing.Color.Lavender;
                       }

                       // LongDelayYes = 1 overrides every other rule. For example, an unset
                       // 'usoper' row with the long-delay flag is first set to PaleGreen and ends
                       // up Orange.
                       if (LongDelayYes == "1")
                       {
                           lvitem.BackColor = System.Drawing.Color.Orange;
                       }
                          
                   }

                   D.Close();
                   db.Close(Conn);
               }

               catch (Exception Ex)
            {
                msgbox.Error("Query:" + sQuery, Ex, true);
            }
        }
	}
}
