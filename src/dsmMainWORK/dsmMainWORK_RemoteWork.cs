/*
 * Keeps three tables under the "obvedex" schema over a "zenlebex" connection: the home-working
 * operator list (csHomeOper), remote clock-in and clock-out rows (csRemoteWork) and daily plans
 * (dnDailyPlan). Display methods clear a ListView and fill it row by row, with a running number in
 * column 0. Delete methods read keys back from the checked rows, so they depend on the column
 * layout the display methods write. Save methods send one T-SQL batch that inserts when no
 * matching row exists and otherwise updates it. DeleteRemoteOper and DisplayHomeOper hold
 * mirror-image tables between seven operator IDs and display names, so a change to one must be
 * made in the other.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// Data access for home-working operators (csHomeOper), remote clock-in and clock-out records
    /// (csRemoteWork) and daily plans. Each method opens its own "zenlebex" connection and builds
    /// its SQL text here.
    /// </summary>
    class dsmMainWORK_RemoteWork
    {
        /// <summary>
        /// Shared helpers used below: db opens and closes named connections and supplies schema
        /// names, login gives the current login ID, and msgbox shows an error with a title and the
        /// exception.
        /// </summary>
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// Removes operators from csHomeOper for every checked row, taking the display name from
        /// sub-item 1 as DisplayHomeOper writes it. All deletes go to the server as one batch in a
        /// single ExecuteNonQuery.
        /// </summary>
        public void DeleteRemoteOper(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlConnection sqlConn = null;
            try
            {
                StringBuilder sb = new StringBuilder();

                string sOperID = string.Empty;

                sqlConn = db.Open("zenlebex");

                string sDBO = "obvedex";

                foreach (ListViewItem itm in lvwMain.CheckedItems)
                {
                    string sRemoteName = itm.SubItems[1].Text.ToString().Trim();
                    sOperID = sRemoteName;

                    // Turns a display name back into its operator ID. A name outside the seven is
                    // used unchanged as the ID, so a row where DisplayHomeOper showed a raw ID
                    // such as "user09" deletes by that ID.
                    if (sRemoteName.Equals("이사님"))
                    {
                        sOperID = "user01";
                    }
                    else if (sRemoteName.Equals("조차장"))
                    {
                        sOperID = "user02";
                    }
                    else if (sRemoteName.Equals("윤팀장"))
                    {
                        sOperID = "user03";
                    }
                    else if (sRemoteName.Equals("서팀장"))
                    {
                        sOperID = "user04";
                    }
                    else if (sRemoteName.Equals("장과장"))
                    {
                        sOperID = "user05";
                    }
                    else if (sRemoteName.Equals("문차장"))
                    {
                        sOperID = "user06";
                    }
                    else if (sRemoteName.Equals("오팀장"))
                    {
                        sOperID = "user07";
                    }

                    // Each delete sits on its own line of the batch, so two checked rows give two
                    // delete statements run together.
                    sb.AppendLine(" delete from [" + sDBO + "].csHomeOper where OperID = '" + sOperID + "'");

                }


                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };

                cmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // Any failure in opening, building or running the batch is reported here and not
                // rethrown; the finally block still closes the connection.
                msgbox.Error("재택근무 삭제하기", ex, true);
            }
            finally
            {
                // The null check covers the case where db.Open itself threw and no connection
                // exists.
                if (sqlConn != null) db.Close(sqlConn);
            }
        }


        /// <summary>
        /// Lists every csHomeOper row, newest Oinc first, showing a display name in place of the
        /// operator ID where one of the seven mappings applies.
        /// </summary>
        public void DisplayHomeOper(ListView lvwMain)
        {

            // Cleared before the query, so a failed query leaves the list empty rather than
            // showing stale rows.
            lvwMain.Items.Clear();

            try
            {

                int iNum = 0;


                string sQuery = string.Empty;
                string sRemoteName = string.Empty;


                string sLoginID = login.GetLoginID();

                StringBuilder sb = new StringBuilder();

                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = "obvedex";

                sb.AppendLine("select Oinc, OperID, CreateDate8, ModifyDate8");
                sb.AppendLine(" from [" + sDBO + "].csHomeOper order by Oinc desc");


                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {

                    // The number in column 0 is the row's position in this listing, starting at 1,
                    // not its Oinc.
                    iNum++;

                    string sOinc = sqlReader["Oinc"].ToString().Trim();
                    string sOperIDx = sqlReader["OperID"].ToString().Trim();
                    string sCreateDate8 = sqlReader["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = sqlReader["ModifyDate8"].ToString().Trim();



                    // An ID with no mapping is shown as the raw ID, which DeleteRemoteOper then
                    // passes through unchanged.
                    sRemoteName = sOperIDx;

                    if (sOperIDx.Equals("user01"))
                    {
                        sRemoteName = "이사님";
                    }
                    else if (sOperIDx.Equals("user02"))
                    {
                        sRemoteName = "조차장";
                    }
                    else if (sOperIDx.Equals("user03"))
                    {
                        sRemoteName = "윤팀장";
                    }
                    else if (sOperIDx.Equals("user04"))
                    {
                        sRemoteName = "서팀장";
                    }
                    else if (sOperIDx.Equals("user05"))
                    {
                        sRemoteName = "장과장";
                    }
                    else if (sOperIDx.Equals("user06"))
                    {
                        sRemoteName = "문차장";
                    }
                    else if (sOperIDx.Equals("user07"))
                    {
                        sRemoteName = "오팀장";
                    }


                    // Column layout: 0 running number, 1 display name, 2 CreateDate8, 3
                    // ModifyDate8. DeleteRemoteOper relies on column 1.
                    ListViewItem itmx = lvwMain.Items.Add(iNum.ToString());

                    itmx.SubItems.Add(sRemoteName);
                    itmx.SubItems.Add(sCreateDate8);
                    itmx.SubItems.Add(sModifyDate8);

                }

                sqlReader.Close();
                db.Close(sqlConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("재택근무 보이기", ex, true);
            }
        }

        /// <summary>
        /// Adds the operator chosen in the combo box to csHomeOper, or refreshes its modify stamps
        /// if it is already there, so saving the same operator twice leaves one row.
        /// </summary>
        public void SaveRemoteOper(ComboBox cboOperID)
        {
            // Read before the try block, so a combo box with no selected value raises an exception
            // to the caller instead of reaching msgbox.Error.
            string sOperID = cboOperID.SelectedValue.ToString().Trim();

            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            SqlConnection sqlConn = null;
            try
            {
                StringBuilder sb = new StringBuilder();

                sqlConn = db.Open("zenlebex");

                string sDBO = "obvedex";

                // The exists check on OperID chooses between insert and update inside one batch. A
                // new row gets the same time for its create and modify stamps; the 8-character
                // date fields use style 112, which gives yyyymmdd.
                sb.AppendLine("if not exists(select Oinc from [" + sDBO + "].csHomeOper where OperID = @OperID )");
                sb.AppendLine(" begin");
                sb.AppendLine(" insert [" + sDBO + "].csHomeOper");
                sb.AppendLine(" (OperID, CreateDate8, CreateDate, CreateOper,");
                sb.AppendLine(" ModifyDate8, ModifyDate, ModifyOper)");
                sb.AppendLine(" values");
                sb.AppendLine(" (@OperID, convert(varchar,getdate(),112),getdate(),@LoginID,");
                sb.AppendLine(" convert(varchar,getdate(),112),getdate(),@LoginID) ");
                sb.AppendLine(" end");
                sb.AppendLine(" else");
                sb.AppendLine(" begin");
                // On an existing operator only the modify stamps change; the create stamps stay as
                // first saved.
                sb.AppendLine(" update [" + sDBO + "].csHomeOper set ModifyDate8= convert(varchar,getdate(),112), ModifyDate= getdate(), ModifyOper= @LoginID");
                sb.AppendLine(" where  OperID=@OperID");
                sb.AppendLine(" end");

                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@OperID", sOperID);
                // A null login ID is sent as an empty string so the parameter always carries a
                // value.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);

                cmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                msgbox.Error("재택근무 저장하기", ex, true);
            }
            finally
            {
                if (sqlConn != null) db.Close(sqlConn);
            }

        }




        /// <summary>
        /// Deletes the clock record of each checked row by its Rinc, which DisplayRemoteWork places
        /// in column 7. There is no catch here. A failure propagates to the caller and stops the
        /// loop, and rows already deleted stay deleted.
        /// </summary>
        public void DeleteRemoteWork(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;

            // Opened outside the try, so if opening fails there is no connection for the finally
            // block to close and the exception goes straight to the caller.
            SqlConnection sqlConn = db.Open("zenlebex");
            try
            {

            string sDBO = "obvedex";

            foreach (ListViewItem itm in lvwMain.CheckedItems)
            {
                string sRinc = itm.SubItems[7].Text.ToString().Trim();

                sQuery = " delete from [" + sDBO + "].csRemoteWork where Rinc = @Rinc";

                // A new command is built for each checked row, so each Rinc is deleted in its own
                // statement.
                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@Rinc", sRinc);

                cmd.ExecuteNonQuery();

            }

            }
            finally
            {
                db.Close(sqlConn);
            }
        }


        /// <summary>
        /// Loads one dnDailyPlan row by Pinc into the given labels and text boxes. If no row
        /// matches, the controls keep whatever they showed before; if several match, the last one
        /// read is what stays.
        /// </summary>
        public void SelectedDailyPlan(Label lblOperID, Label lblPlanDate8, TextBox txtPlanTxt, TextBox txtPlanDev, string sPinc)
        {
            try
            {
                string sQuery = string.Empty;


                string sLoginID = login.GetLoginID();

                StringBuilder sb = new StringBuilder();

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine("select Pinc,OperID,PlanDate8,PlanTxt, PlanDev");
                sb.AppendLine(" from obvedex.dnDailyPlan where Pinc = @Pinc");

                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };
                // A null Pinc is sent as an empty string.
                cmd.Parameters.AddWithValue("@Pinc", sPinc ?? string.Empty);

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {

                    string sOperIDx = sqlReader["OperID"].ToString().Trim();
                    string sPlanDate8 = sqlReader["PlanDate8"].ToString().Trim();
                    string sPlanTxt = sqlReader["PlanTxt"].ToString().Trim();
                    string sPlanDev = sqlReader["PlanDev"].ToString().Trim();

                    lblOperID.Text = sOperIDx;
                    lblPlanDate8.Text = sPlanDate8;
                    txtPlanTxt.Text = sPlanTxt;
                    txtPlanDev.Text = sPlanDev;

                }

                sqlReader.Close();
                // The reader and connection are closed only on the success path; on an exception
                // the error is shown and the method returns.
                db.Close(sqlConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("일일업무 불러오기", ex, true);
            }

        }


        /// <summary>
        /// Sets PlanDev on the plan rows that match both operator ID and plan date. No row is
        /// inserted, so with no match nothing changes. Exceptions are not caught here and reach the
        /// caller after the connection is closed.
        /// </summary>
        public void SaveDailyPlanStar(string sOperID, string sPlanDate8, string sPlanDev)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;

            StringBuilder sb = new StringBuilder();

            SqlConnection sqlConn = db.Open("zenlebex");
            try
            {

            string sDBO = "obvedex";

            sb.AppendLine(" update [" + sDBO + "].dnDailyPlan set PlanDev= @PlanDev");
            sb.AppendLine(" where OperID = @OperID and PlanDate8 = @PlanDate8");

            sQuery = sb.ToString();

            SqlCommand cmd = new SqlCommand
             {
                Connection = sqlConn,
                CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                CommandText = sQuery // 소스 코드 문자열
            };
            cmd.Parameters.AddWithValue("@PlanDev", sPlanDev ?? string.Empty);
            cmd.Parameters.AddWithValue("@OperID", sOperID ?? string.Empty);
            // Null arguments are sent as empty strings, which then match only rows holding empty
            // values.
            cmd.Parameters.AddWithValue("@PlanDate8", sPlanDate8 ?? string.Empty);

                cmd.ExecuteNonQuery();

            }
            finally
            {
                db.Close(sqlConn);
            }
        }



        /// <summary>
        /// Records a clock-in or clock-out for the chosen operator, date and time. There is at most
        /// one row per operator, day and kind: saving again overwrites the time. Exceptions from
        /// the query reach the caller.
        /// </summary>
        public void SaveRemoteWork(RadioButton rdoInYes, RadioButton rdoOutYes, ComboBox cboOperID, TextBox txtWorkDate8, TextBox txtWorkTime4)
        {


            string sInOutKind = string.Empty;

            // Only rdoInYes decides the kind: checked gives "1", anything else gives "0".
            // DisplayRemoteWork shows "1" as clock-in and everything else as clock-out.
            if (rdoInYes.Checked)
            {
                sInOutKind = "1";
            }
            else
            {
                sInOutKind = "0";
            }

            // Read before the connection opens, so a combo box with no selection throws before any
            // database work.
            string sOperID = cboOperID.SelectedValue.ToString().Trim();
            // Date and time are sent as typed, apart from trimming, and are not checked for format
            // here.
            string sWorkDate8 = txtWorkDate8.Text.ToString().Trim();
            string sWorkTime4 = txtWorkTime4.Text.ToString().Trim();

            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;

            StringBuilder sb = new StringBuilder();

            SqlConnection sqlConn = db.Open("zenlebex");
            try
            {

            string sDBO = "obvedex";

            // The key for insert-or-update is InOutKind, OperID and WorkDate8. For example, saving
            // a clock-in at 0900 and then at 0915 for the same operator and day leaves one row
            // with WorkTime4 0915.
            sb.AppendLine("if not exists(select Rinc from [" + sDBO + "].csRemoteWork where InOutKind = @InOutKind and OperID=@OperID and WorkDate8 = @WorkDate8)");
            sb.AppendLine(" begin");
            sb.AppendLine(" insert [" + sDBO + "].csRemoteWork");
            sb.AppendLine(" (OperID, InOutKind, WorkDate8, WorkTime4,DeleteYes,");
            sb.AppendLine(" CreateDate8, CreateDate, CreateOper,");
            sb.AppendLine(" ModifyDate8, ModifyDate, ModifyOper)");
            sb.AppendLine(" values");
            sb.AppendLine(" (@OperID, @InOutKind, @WorkDate8,@WorkTime4, 0, ");
            sb.AppendLine(" convert(varchar,getdate(),112),getdate(),@LoginID,");
            sb.AppendLine(" convert(varchar,getdate(),112),getdate(),@LoginID) ");
            sb.AppendLine(" end");
            sb.AppendLine(" else");
            sb.AppendLine(" begin");
            // The update also sets DeleteYes back to 0, so re-saving a row that had it set makes
            // it active again.
            sb.AppendLine(" update [" + sDBO + "].csRemoteWork set WorkTime4=@WorkTime4, DeleteYes =0,");
            sb.AppendLine(" ModifyDate8= convert(varchar,getdate(),112), ModifyDate= getdate(), ModifyOper= @LoginID");
            sb.AppendLine(" where  InOutKind = @InOutKind and OperID=@OperID and WorkDate8 = @WorkDate8");
            sb.AppendLine(" end");

            sQuery = sb.ToString();

            SqlCommand cmd = new SqlCommand
            {
                Connection = sqlConn,
                CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                CommandText = sQuery // 소스 코드 문자열
            };
            cmd.Parameters.AddWithValue("@InOutKind", sInOutKind);
            cmd.Parameters.AddWithValue("@OperID", sOperID);
            cmd.Parameters.AddWithValue("@WorkDate8", sWorkDate8);
            cmd.Parameters.AddWithValue("@WorkTime4", sWorkTime4);
            cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);

            cmd.ExecuteNonQuery();
            }
            finally
            {
                db.Close(sqlConn);
            }
        }

        /// <summary>
        /// Shows the 3000 csRemoteWork rows with the highest Rinc, newest first, with the kind code
        /// turned into a clock-in or clock-out label.
        /// </summary>
        public void DisplayRemoteWork(ListView lvwMain)
        {


            lvwMain.Items.Clear();

            // Declared outside the loop but set on every row, so no label carries over from one
            // row to the next.
            string sInOutKindX = string.Empty;
            try
            {

                int iNum = 0;


                string sQuery = string.Empty;


                string sLoginID = login.GetLoginID();

                StringBuilder sb = new StringBuilder();

                SqlConnection sqlConn = db.Open("zenlebex");


                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine("select top 3000 Rinc,OperID,InOutKind, WorkDate8, WorkTime4, ");
                sb.AppendLine("CreateDate8, ModifyDate8");
                sb.AppendLine(" from obvedex.csRemoteWork order by Rinc desc");

                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = sQuery // 소스 코드 문자열
                };

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {

                    iNum++;

                    string sRinc = sqlReader["Rinc"].ToString().Trim();
                    string sOperID = sqlReader["OperID"].ToString().Trim();
                    string sInOutKind = sqlReader["InOutKind"].ToString().Trim();
                    string sWorkDate8 = sqlReader["WorkDate8"].ToString().Trim();
                    string sWorkTime4 = sqlReader["WorkTime4"].ToString().Trim();
                    string sCreateDate8 = sqlReader["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = sqlReader["ModifyDate8"].ToString().Trim();

                    // Only "1" shows as clock-in; "0", an empty value or any other code shows as
                    // clock-out.
                    if (sInOutKind.Equals("1"))
                    {
                        sInOutKindX = "출근";
                    }
                    else
                    {
                        sInOutKindX = "퇴근";
                    }



                    // Column layout: 0 running number, 1 raw OperID (not mapped to a name), 2 kind
                    // label, 3 WorkDate8, 4 WorkTime4, 5 CreateDate8, 6 ModifyDate8, 7 Rinc.
                    // DeleteRemoteWork reads column 7.
                    ListViewItem itmx = lvwMain.Items.Add(iNum.ToString());

                    itmx.SubItems.Add(sOperID);
                    itmx.SubItems.Add(sInOutKindX);
                    itmx.SubItems.Add(sWorkDate8);
                    itmx.SubItems.Add(sWorkTime4);
                    itmx.SubItems.Add(sCreateDate8);
                    itmx.SubItems.Add(sModifyDate8);
                    itmx.SubItems.Add(sRinc);

                }

                sqlReader.Close();
                db.Close(sqlConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("재택관리 보이기", ex, true);
            }
        }
    }

}
