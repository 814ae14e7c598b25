/*
 * Edits board entries in dnBoardCust (title, question, development text, assignee, mall and work
 * kind) by their Binc key. It also keeps csWorkSetID rows keyed by WorkID and lists malls from
 * csMallMain. Each method opens a "zenlebex" connection, takes the schema from db.GetDBO and runs
 * parameterised commands. Errors are reported through msgbox.Error with the current query text.
 * DetailWorkSet fills a detail form and decides the attachment link and button, and
 * WorkTechColoring only styles a list item.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Set
    {


        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// Replaces the title of one board entry and updates ModifyDate and ModifyDate8. ModifyOper
        /// is not changed, and sMallKind and sMallID take no part in the update.
        /// </summary>
        public void ReSaveTitleWorkSet(string sBinc, string sTitleT, string sMallKind, string sMallID)
        {

            string iQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");


                iQuery = "update [" + sDBO + "].dnBoardCust set ModifyDate=getdate()";
                iQuery = iQuery + ", Title=@Title ";
                iQuery = iQuery + ", ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = iQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@Title", sTitleT);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                cmd.ExecuteNonQuery();

                db.Close(sqlConn);



            }
            catch (Exception ex)
            {
                msgbox.Error("업무분류제목재저장:Query:" + iQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows the title of the entry with the given Binc. With no match the box keeps its text,
        /// and with several the last one read stays.
        /// </summary>
        public void DisplayTitle(string sBinc, TextBox txtTitle)
        {
            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");


                sQuery = "select Title from [" + sDBO + "].dnBoardCust "
                    + "where Binc = @Binc";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    string sTitle = sqlReader["Title"].ToString().Trim();


                    txtTitle.Text = sTitle;

                }

                sqlReader.Close();
                db.Close(sqlConn);



            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }




        /// <summary>
        /// Tints the item light cyan when sModifyOper has any text. An empty value leaves the
        /// current colour as it is, and a null value throws.
        /// </summary>
        public void WorkTechColoring(ListViewItem itmx, string sModifyOper)
        {
            if (sModifyOper.Length > 0)
            {
                itmx.BackColor = Color.LightCyan;
            }

        }



        /// <summary>
        /// Stores the given operator ID in ModifyOper of one entry and stamps ModifyDate8; the
        /// login ID is not written. An empty sOperID returns early, after closing the connection,
        /// without writing anything.
        /// </summary>
        public void UpdateOperID(string sBinc, string sOperID)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            try
            {

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");


                // Because of this check the method cannot be used to clear ModifyOper back to
                // empty.
                if (sOperID.Length > 0)
                {
                    sQuery = "update [" + sDBO + "].dnBoardCust set  ModifyOper  = @OperID,  ModifyDate8 =convert(varchar,getdate(),112)";
                    sQuery = sQuery + " where Binc =@Binc";
                }
                else
                {
                    db.Close(sqlConn);
                    return;
                }


                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text; // *** 부터 명령문을 가짐
                cmd.CommandText = sQuery; // 소스 코드 문자열
                cmd.Parameters.AddWithValue("@OperID", sOperID);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                cmd.ExecuteNonQuery();
                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("담당자업데이트: " + sQuery, ex, true);
            }

        }

        /// <summary>
        /// Writes title, question and development text of one entry together with both modify date
        /// fields. A null question or development text is saved as an empty string; the title is
        /// passed as given.
        /// </summary>
        public void SaveTitleWorkSet(string sBinc, string sTitle, string sQuestion, string sDevTxt)
        {

            string iQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");


                iQuery = "update [" + sDBO + "].dnBoardCust set Title=@Title, Question =@Question, DevTxt=@DevTxt, ModifyDate=getdate(),";
                iQuery = iQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = iQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@Title", sTitle);
                cmd.Parameters.AddWithValue("@Question", sQuestion ?? string.Empty);
                cmd.Parameters.AddWithValue("@DevTxt", sDevTxt ?? string.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                cmd.ExecuteNonQuery();

                db.Close(sqlConn);



            }
            catch (Exception ex)
            {
                msgbox.Error("업무분류제목저장:Query:" + iQuery, ex, true);
            }
        }

        /// <summary>
        /// Loads one entry into the detail controls. The attachment path, its background colour,
        /// the highlight on the development text and the attachment button's visibility all follow
        /// from the row's Fyes, Fname and DevTxt.
        /// </summary>
        public void DetailWorkSet(string sBinc, string sCustInfo, Label lblBinc, TextBox txtCustID, TextBox txtTitle, RichTextBox richContents, RichTextBox richDevTxt, TextBox txtFpath, Button btn첨부파일, Label lblCreateOper)
        {
            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");

                sQuery = "update [" + sDBO + "].dnBoardCust set ClickCnt = ClickCnt";
                sQuery = sQuery + " where Binc=@Binc";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                cmd.ExecuteNonQuery();
                // The second query runs on the same connection after the first command has
                // finished.
                sQuery = "select CustID,Title,Question, Fyes, Fname, DevTxt,CreateOper from [" + sDBO + "].dnBoardCust";
                sQuery = sQuery + " where Binc=@Binc";

                SqlCommand cmd2 = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd2.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                SqlDataReader sqlReader = cmd2.ExecuteReader();
                while (sqlReader.Read())
                {

                    string sCustIDx = sqlReader["CustID"].ToString().Trim();
                    string sTitlex = sqlReader["Title"].ToString().Trim();
                    string sQuestion = sqlReader["Question"].ToString().Trim();
                    string sFyes = sqlReader["Fyes"].ToString().Trim();
                    string sFname = sqlReader["Fname"].ToString().Trim();
                    string sDevTxt = sqlReader["DevTxt"].ToString().Trim();
                    string sCreateOper = sqlReader["CreateOper"].ToString().Trim();

                    string sTitle = sTitlex;


                    string sFpath = string.Empty;

                    // An empty file name and the value "준비" are both treated as having no file:
                    // the path stays empty and the box turns WhiteSmoke.
                    if (sFname.Length > 0 && sFname != "준비")
                    {
                        // Names containing "DNFILE_" are joined to one server base address and
                        // shown on WhiteSmoke. Other names go under the FilesBoardCust folder of
                        // another address and are shown on Azure, so the colour shows which store
                        // a file comes from.
                        if (sFname.IndexOf("DNFILE_") > -1)
                        {
                            sFpath = "http://203.0.113.10:8038/" + sFname;
                            txtFpath.BackColor = Color.WhiteSmoke;

                        }
                        else
                        {
                            sFpath = "http://203.0.113.10:8008/FilesBoardCust/" + sFname;
                            txtFpath.BackColor = Color.Azure;
                        }
                    }
                    else
                    {
                        txtFpath.BackColor = Color.WhiteSmoke;
                    }




                    lblBinc.Text = sBinc;
                    // The customer box shows the sCustInfo argument, not the CustID column that
                    // was read.
                    txtCustID.Text = sCustInfo;
                    txtTitle.Text = sTitle;
                    richContents.Text = sQuestion;
                    richDevTxt.Text = sDevTxt;
                    lblCreateOper.Text = sCreateOper;
                    txtFpath.Text = sFpath;
                    // Light yellow marks an entry that has development text, and white marks one
                    // that has none.
                    if (sDevTxt.Length > 0)
                    {
                        richDevTxt.BackColor = Color.LightYellow;
                    }
                    else
                    {
                        richDevTxt.BackColor = Color.White;
                    }


                    // The button appears only when Fyes is "1" and the name is not "준비"; every
                    // other combination hides it.
                    if (sFyes == "1" && sFname != "준비")
                    {
                        btn첨부파일.Visible = true;
                    }
                    else
                    {
                        btn첨부파일.Visible = false;
                    }

                }

                sqlReader.Close();
                db.Close(sqlConn);



            }
            catch (Exception ex)
            {
                msgbox.Error("상세보기:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Deletes the csWorkSetID row for each checked item, using the WorkID in sub-item 1. All
        /// deletes run on one connection.
        /// </summary>
        public void DeleteWorkSetWkind(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            try
            {

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");




                foreach (ListViewItem itm in lvwMain.CheckedItems)
                {
                    string sWorkID = itm.SubItems[1].Text.ToString().Trim();


                    sQuery = "delete from [" + sDBO + "].csWorkSetID where WorkID =@WorkID ";

                    cmd.Connection = sqlConn;
                    cmd.CommandType = CommandType.Text; // *** 부터 명령문을 가짐
                    cmd.CommandText = sQuery; // 소스 코드 문자열
                    // The same command object is reused for every row, so the parameter list is
                    // cleared first. Otherwise the second row would add a second @WorkID and the
                    // command would fail.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@WorkID", sWorkID);

                    cmd.ExecuteNonQuery();
                }

                // Reached only when every delete succeeds. If one fails, the earlier rows stay
                // deleted and the rest are not attempted.
                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("업무세팅저장하기: " + sQuery, ex, true);
            }
        }



        /// <summary>
        /// Makes sure a csWorkSetID row exists for the WorkID and then sets its operator, blank
        /// flag, position and modify stamps. The ListView argument is not used in these statements.
        /// </summary>
        public void UpdateWorkSetWkind(string sWorkID, string sOperID, string sBlankYes, string sPos, ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();


            SqlCommand cmd2 = new SqlCommand();


            try
            {

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");


                // The insert adds a row with an empty OperID and BlankYes 0 only when the WorkID
                // is not already present, so calling this twice never creates a duplicate. It has
                // to run before the update, which only changes rows that already exist.
                sQuery = "insert [" + sDBO + "].csWorkSetID (WorkID, Pos, OperID, BlankYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                sQuery = sQuery + " select @WorkID,@Pos, '',0, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID ";
                sQuery = sQuery + "where @WorkID not in (select WorkID from [" + sDBO + "].csWorkSetID)";

                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text; // *** 부터 명령문을 가짐
                cmd.CommandText = sQuery; // 소스 코드 문자열
                cmd.Parameters.AddWithValue("@WorkID", sWorkID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Pos", sPos ?? string.Empty);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);

                cmd.ExecuteNonQuery();


                // Run as a separate command with its own parameter set, after the insert. Whether
                // the row is new or old, it ends with the values passed in.
                sQuery = "update [" + sDBO + "].csWorkSetID set  OperID  = @OperID, BlankYes = @BlankYes, Pos = @Pos,  ModifyDate8 =convert(varchar,getdate(),112),  ModifyOper=@LoginID ";
                sQuery = sQuery + "where WorkID = @WorkID ";



                cmd2.Connection = sqlConn;
                cmd2.CommandType = CommandType.Text; // *** 부터 명령문을 가짐
                cmd2.CommandText = sQuery; // 소스 코드 문자열
                cmd2.Parameters.AddWithValue("@OperID", sOperID ?? string.Empty);
                cmd2.Parameters.AddWithValue("@BlankYes", sBlankYes ?? string.Empty);
                cmd2.Parameters.AddWithValue("@Pos", sPos ?? string.Empty);
                cmd2.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd2.Parameters.AddWithValue("@WorkID", sWorkID ?? string.Empty);

                cmd2.ExecuteNonQuery();



                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("업무세팅저장하기: " + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets mall kind, mall ID and work kind on one entry, and extends the title with those
        /// values once.
        /// </summary>
        public void UpdateWorkSet(string sBinc, string sMallKind, string sMallID, string sWkind, string sTitle)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");



                sQuery = "update [" + sDBO + "].dnBoardCust set ";

                // The suffix is added only when the title does not already contain "MallID
                // MallKind". For example, title "Order", MallID "shop1", MallKind "A", Wkind "W"
                // becomes "Order/shop1 A W". A later call with that title finds "shop1 A" and
                // leaves the title alone. A null title throws here and is reported by the catch.
                if (sTitle.IndexOf(sMallID + " " + sMallKind) < 0)
                {
                    sQuery = sQuery + " Title = @Title+'/'+@MallID+' '+@MallKind+' '+@Wkind, ";
                }

                // The kind and ID columns are written on every call, whether or not the title
                // changed.
                sQuery = sQuery + " MallKind =@MallKind, MallID =@MallID,  WorkKind =@Wkind where Binc=@Binc";



                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text; // *** 부터 명령문을 가짐
                cmd.CommandText = sQuery; // 소스 코드 문자열
                cmd.Parameters.AddWithValue("@Title", sTitle);
                cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                cmd.Parameters.AddWithValue("@Wkind", sWkind ?? string.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                cmd.ExecuteNonQuery();


                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("업무세팅저장하기: " + sQuery, ex, true);
            }
        }


        /// <summary>
        /// Lists active malls (DeleteYes = 0) of the chosen kind, ordered by MallID. An optional
        /// keyword filters MallID by substring.
        /// </summary>
        public void DisplayMallID(ComboBox cboMallKind, TextBox txtKeyword, ListView lvwMain)
        {


            // Read before the try block, so a combo box with no selected value throws to the
            // caller.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            string sQuery = string.Empty;
            lvwMain.Items.Clear();

            try
            {
                int iNum = 0;
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");

                sQuery = "select MallKind, MallID from [" + sDBO + "].csMallMain ";
                // When the chosen kind is 'all', the case expression compares MallKind with
                // itself, so every kind matches.
                sQuery = sQuery + "where MallKind = case when @MallKind ='all' then MallKind else @MallKind end and DeleteYes = 0 ";

                if (sKeyword.Length > 0)
                {
                    // The keyword is matched anywhere in MallID: "ab" finds "xabz". @Keyword is
                    // always added below but is referenced only when this clause is present.
                    sQuery = sQuery + "and MallID like '%' + @Keyword + '%'";
                }

                sQuery += "order by MallID ";



                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    iNum = iNum + 1;


                    string sMallKindx = sqlReader["MallKind"].ToString().Trim();
                    string sMallID = sqlReader["MallID"].ToString().Trim();

                    // Column layout: 0 running number starting at 1, 1 MallKind, 2 MallID.
                    ListViewItem itmx = lvwMain.Items.Add(iNum.ToString());

                    itmx.SubItems.Add(sMallKindx);
                    itmx.SubItems.Add(sMallID);

                }


                sqlReader.Close();
                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }





    }
}
