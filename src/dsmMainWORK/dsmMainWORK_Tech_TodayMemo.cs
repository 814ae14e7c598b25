/*
 * Loads and saves a shared memo held in the csTodayMemo table of the "zenlebex" database.
 * DisplayTodayMemo copies the TodayTxt of one row into a text box. InsertTodayMemo inserts a row
 * when the table is empty and otherwise updates the existing rows, stamping the logged-in operator
 * and the current time. Both methods report failures through the message box together with the SQL
 * text that failed. The login, db and msgbox helpers are fields declared at the end of the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Tech_TodayMemo
    {
        #region 업무별 일정 = 오늘메모 ====================================================
        // 오늘메모 표시
        public void DisplayTodayMemo(TextBox txtToday)
        {
            string Query = string.Empty;
            string sDBNaDas = login.GetLoginID();

            try
            {
                int iCnt = 0;

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // TOP 1 without ORDER BY gives no defined choice if several rows exist. With zero
                // rows the loop never runs and the text box keeps whatever text it already had.
                Query = "select top 1 * from [" + sDBO + "].csTodayMemo";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = myConn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string sTodayTxt = dr["TodayTxt"].ToString();

                    txtToday.Text = sTodayTxt;
                }

                db.Close(myConn);
            }
            catch (Exception f)
            {
                // Query is included in the message so the failing statement can be seen; it is
                // still empty if the failure came before it was built.
                msgbox.Error("오늘메모불러오기:Query:" + Query, f, true);
            }
        }

        // 오늘메모 저장
        public void InsertTodayMemo(string sMemo)
        {
            string Query = string.Empty;

            string sOperID = login.GetLoginID();

            try
            {
                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                Query = "select count(*) from [" + sDBO + "].csTodayMemo";

                // The row count decides between insert and update. It is compared as text, so only
                // an empty table ("0") takes the insert path.
                if (new SqlCommand
                {
                    Connection = myConn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                }.ExecuteScalar().ToString() == "0")
                {
                    //단 한개의 행만 유지한다

                    //오늘 업무지시사항 최초 저장
                    Query = "insert [" + sDBO + "].csTodayMemo(OperID, TodayTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                    // SQL Server style 112 formats getdate() as yyyymmdd, the eight-character form
                    // stored in the *Date8 columns. The insert uses @OperID for OperID, CreateOper
                    // and ModifyOper alike.
                    Query = Query + "values(@OperID, @TodayTxt, convert(varchar,getdate(),112),getdate(),@OperID, convert(varchar,getdate(),112),getdate(),@OperID)";

                }
                else
                {
                    //오늘 업무지시사항 수정
                    Query = "update [" + sDBO + "].csTodayMemo set TodayTxt = @TodayTxt, ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @OperID";

                }

                // The update statement has no WHERE clause, so it rewrites TodayTxt and the modify
                // stamps on every row of the table.
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = myConn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;
                // A null login ID or memo is sent as an empty string rather than as DBNull.
                cmd.Parameters.AddWithValue("@OperID", (object)sOperID ?? string.Empty);
                cmd.Parameters.AddWithValue("@TodayTxt", (object)sMemo ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(myConn);

            }
            catch (Exception f)
            {
                msgbox.Error("오늘메모저장:Query:" + Query, f, true);

            }
        }
        #endregion



        #region 공통 클래스

        norteDexLogin login = new norteDexLogin();
        norteDexDB db = new norteDexDB();

        norteDexMsgBox msgbox = new norteDexMsgBox();

        #endregion

    }
}
