/*
 * Appends one row to the activity log that the log list screen reads, stamped with the ID from
 * login.GetLoginID and the server's current date.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace pelroVio.dsmMainLog
{
    class dsmMainLog_Save
    {
        private norteDex.norteDexCommon common = new pelroVio.norteDex.norteDexCommon();

        private norteDex.norteDexDB db = new pelroVio.norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new pelroVio.norteDex.norteDexMsgBox();

        /// <summary>
        /// A non-numeric board number is stored as 0, so "" or "abc" become "0". Null kind or
        /// detail values are sent as DBNull. There is no try block, so database errors reach the
        /// caller.
        /// </summary>
        public void SaveDanilLog(string sLogKind, string sLogKindDetail, string sBoardInc)
        {
            if (!common.IsNumeric(sBoardInc))
            {
                sBoardInc = "0";
            }

            string sLogOperID = login.GetLoginID();
            string sQuery = string.Empty;

            StringBuilder sb = new StringBuilder();

            SqlConnection conn = db.Open("zenlebex");
            string strDBO = "amseed";

            sb.AppendLine("insert [" + strDBO + "].dnDenielLog");
            sb.AppendLine("(LogKind, LogKindDetail, BoardInc, OperID, CreateDate8, CreateDate, CreateOper)");
            sb.AppendLine(" values");
            sb.AppendLine(" (@LogKind, @LogKindDetail, @BoardInc, @OperID,");
            // Convert style 112 gives yyyymmdd text for CreateDate8. @OperID fills both OperID and
            // CreateOper.
            sb.AppendLine(" convert(varchar,getdate(),112), getdate(), @OperID)");

            sQuery = sb.ToString();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sQuery;
            cmd.Parameters.AddWithValue("@LogKind", (object)sLogKind ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@LogKindDetail", (object)sLogKindDetail ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@BoardInc", (object)sBoardInc ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@OperID", (object)sLogOperID ?? DBNull.Value);
            cmd.ExecuteNonQuery();

            db.Close(conn);
            
        }//end of SaveDanilLog


    }
}
