/*
 * Stores and reloads one source text setting in a history table. SaveStep6Main first copies the
 * whole table into a dated backup table, at most once per day, and then inserts a new row.
 * DisplayInfo returns the text of the row with the highest Sinc, so the latest save wins. Both
 * report failures through msgbox instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Step6Main
    {
        private norteDex.norteDexDB db = new pelroVio.norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new pelroVio.norteDex.norteDexMsgBox();

        /// <summary>
        /// Returns an empty string when the table is empty or the query fails.
        /// </summary>
        public string DisplayInfo()
        {
            string sSourceTxt = string.Empty;
            string sQuery = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");
           
                sb.Append(" select top 1 SourceTxt from [" + strDBO + "].csStep6Main order by Sinc desc");

                sQuery = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                SqlDataReader dr = cmd.ExecuteReader();
                // With top 1, the loop runs at most once.
                while (dr.Read())
                {
                    sSourceTxt = dr["SourceTxt"].ToString().Trim();
                }
                dr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("6단계세팅 정보보기:" + sQuery, ex);
            }

            return sSourceTxt;
        }//end of DisplayInfo()


        /// <summary>
        /// Every save inserts a new row under the fixed kind US and mall ID 00mall, and earlier
        /// rows are kept, not updated.
        /// </summary>
        public void SaveStep6Main(string sSourceTxt)
        {
            string strMallKind = "US";
            string strMallID = "00mall";
            string sQuery = string.Empty;

            string sOperID = login.GetLoginID();


            StringBuilder sb = new StringBuilder();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");
                //============================
                //백업
                //============================
               
                string toDate = DateTime.Today.ToString("yyyyMMdd");
               
                // The backup name is csStep6Main_Backup_ followed by today's yyyyMMdd. The first
                // save of a day snapshots the table, and later saves that day skip the copy. The
                // check matches the bare name in sysobjects, without a schema.
                sb.AppendLine("if not exists (select name from sysobjects where xtype='U' and name = 'csStep6Main_Backup_" + toDate + "')");
                sb.AppendLine(" begin ");
                sb.AppendLine(" select * into [" + strDBO + "].csStep6Main_Backup_" + toDate + " from [" + strDBO + "].csStep6Main");
                sb.AppendLine(" end ");

                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                    // The backup runs before the insert, so the snapshot does not include the new
                    // row.
                    cmd.ExecuteNonQuery();

                    // Clearing the builder keeps the backup batch out of the insert command.
                    sb.Clear();
                    sb.AppendLine("insert [" + strDBO + "].csStep6Main (MallKind, MallID, MDID, SourceTxt, ");
                    sb.AppendLine("CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                    sb.AppendLine(" values");
                    // The login ID fills MDID as well as both the create and modify operator
                    // columns.
                    sb.AppendLine(" (@MallKind, @MallID, @OperID, @SourceTxt, ");
                    sb.AppendLine(" getdate(), convert(varchar,getdate(),112), @OperID, getdate(), convert(varchar,getdate(),112), @OperID)");
                
                    sQuery = sb.ToString();
                SqlCommand cmd2 = new SqlCommand();
                cmd2.Connection = conn;
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandText = sQuery;
                cmd2.Parameters.AddWithValue("@MallKind", strMallKind);
                cmd2.Parameters.AddWithValue("@MallID", strMallID);
                cmd2.Parameters.AddWithValue("@OperID", sOperID);
                cmd2.Parameters.AddWithValue("@SourceTxt", sSourceTxt);
                    cmd2.ExecuteNonQuery();
                    db.Close(conn);
                }

            catch (Exception ex)
                {
                    // Unlike DisplayInfo, errors go to an information box with the full exception
                    // text and the last query.
                    msgbox.Infomation("6단계세팅:오류:" + ex.ToString()+"/쿼리:"+sQuery, "실행오류");
                }
        }//end of SaveStep6Main

      
    
    }
}
