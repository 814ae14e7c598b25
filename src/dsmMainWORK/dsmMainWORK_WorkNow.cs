/*
 * Saves a per-device time slot in dnWorkNow, keyed by TimeTxt and by the static
 * norteDexLogin.gsLoginID used as DevID. A single batch either creates the row or updates it, and
 * the two branches store different data: a new row gets SecTxt '0' and an empty WorkTxt, while an
 * existing row gets the passed SecTxt and WorkTxt. The passed values therefore reach the table
 * only from the second save of the same TimeTxt onward.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_WorkNow
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexField field = new norteDexField();
        private norteDexSelect select = new norteDexSelect();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private dsmMainWORK_Tech work_tech = new dsmMainWORK_Tech();
        private dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();
        
        public void SaveWorkNow(String sTimeTxt, String sSecTxt, String sWorkTxt)
        {
            // Each apostrophe in the work text becomes a caret before saving, e.g. "it's" is
            // stored as "it^s". A null sWorkTxt throws here, outside the try, so no error box
            // appears.
            sWorkTxt = sWorkTxt.Replace("'", "^");
            String sQuery = String.Empty;
            String LID = login.GetLoginID();
            // DevID is also written as CreateOper and ModifyOper on insert and as ModifyOper on
            // update.
            String sDevID = norteDexLogin.gsLoginID;
            try
            {
                SqlConnection con = db.Open("zenlebex");
                String sDBO = db.GetDBO("zenlebex");
                StringBuilder SQL = new StringBuilder();

                //신규데이터 체크
                SQL.AppendLine("if not exists (select Ninc from [" + sDBO + "].[dnWorkNow] where TimeTxt=@TimeTxt and DevID=@DevID)");
                SQL.AppendLine(" begin");
                SQL.AppendLine(" insert [" + sDBO + "].[dnWorkNow]");
                SQL.AppendLine(" (DevID, TimeTxt, SecTxt, WorkTxt,");
                SQL.AppendLine(" CreateDate8, CreateDate, CreateOper,");
                SQL.AppendLine(" ModifyDate8, ModifyDate, ModifyOper)");
                SQL.AppendLine(" values");
                // The insert branch does not use @SecTxt or @WorkTxt; it stores '0' and ''.
                SQL.AppendLine(" (@DevID, @TimeTxt, '0', '',");
                SQL.AppendLine(" convert(varchar,getdate(),112), getdate(), @DevID,");
                SQL.AppendLine(" convert(varchar,getdate(),112), getdate(), @DevID)");
                SQL.AppendLine(" end");
                //저장
                SQL.AppendLine(" else");
                SQL.AppendLine(" begin");
                SQL.AppendLine(" update [" + sDBO + "].[dnWorkNow]");
                SQL.AppendLine(" set SecTxt=@SecTxt, WorkTxt=@WorkTxt,");
                SQL.AppendLine(" ModifyDate=getdate(), ModifyDate8=convert(varchar,getdate(),112), ModifyOper=@DevID");
                SQL.AppendLine(" where TimeTxt=@TimeTxt and DevID=@DevID");
                SQL.AppendLine(" end");
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // Null DevID, TimeTxt and SecTxt become empty strings; WorkTxt was already
                // dereferenced by Replace above, so it cannot be null here.
                cmd.Parameters.AddWithValue("@DevID", sDevID ?? String.Empty);
                cmd.Parameters.AddWithValue("@TimeTxt", sTimeTxt ?? String.Empty);
                cmd.Parameters.AddWithValue("@SecTxt", sSecTxt ?? String.Empty);
                cmd.Parameters.AddWithValue("@WorkTxt", sWorkTxt);
                cmd.ExecuteNonQuery();

                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("업무지정제목저장:Query:" + sQuery, e, true);
            }
        }
    }
}
