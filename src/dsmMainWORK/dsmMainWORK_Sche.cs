/*
 * Reads and writes the shared memo stored in csScheMain through one TextBox. DisplayScheToday
 * shows MemoTxt and UpdateScheToday writes the box back with new modify stamps. Both take the
 * schema from db.GetDBO and put the failing SQL text into the error title they pass to
 * msgbox.Error.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Sche
    {
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        public void DisplayScheToday(TextBox txtScheToday)
        {
            string iQuery = string.Empty;

            string sLoginID = login.GetLoginID();
            int iNum = 0;
            try
            {

                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");



                // There is no where clause: every row is read and each one overwrites the text
                // box, so the last row returned is what stays shown. With no rows the box keeps
                // its text.
                iQuery = "select MemoTxt from [" + sDBO + "].csScheMain";



                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = iQuery // 소스 코드 문자열
                };

                SqlDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    iNum++;

                    // Not trimmed, unlike the value UpdateScheToday saves, so leading and trailing
                    // whitespace from the database is shown as stored.
                    string sMemoTxt = sqlReader["MemoTxt"].ToString();

                    txtScheToday.Text = sMemoTxt;

                }



                db.Close(sqlConn);



            }
            catch (Exception ex)
            {
                msgbox.Error("오늘일정보기:" + iQuery, ex, true);
            }

        }

        public void UpdateScheToday(TextBox txtScheToday)
        {
            string iQuery = string.Empty;

            string sMemoTxt = txtScheToday.Text.ToString().Trim();


            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");

                string sDBO = db.GetDBO("zenlebex");


                // No where clause, so every row of csScheMain receives the same memo and stamps.
                iQuery = "update [" + sDBO + "].csScheMain set MemoTxt =@MemoTxt,";
                iQuery = iQuery + " ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @LoginID";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text, // *** 부터 명령문을 가짐
                    CommandText = iQuery // 소스 코드 문자열
                };
                cmd.Parameters.AddWithValue("@MemoTxt", sMemoTxt);
                // A null login ID is saved as an empty string in ModifyOper.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);

                cmd.ExecuteNonQuery();

                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("오늘일정저장:" + iQuery, ex, true);
            }

        }


    }
}
