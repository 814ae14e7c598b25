/*
 * Records a work item for a device: SaveWorkList inserts one dnWorkList row for a Binc and DevID
 * pair if none exists and otherwise does nothing. Repeated calls with the same pair therefore
 * leave a single row and never change its CustID.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_WorkList
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexField field = new norteDexField();
        private norteDexSelect select = new norteDexSelect();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();

        /// <summary>
        /// Null arguments are sent as empty strings, so a null Binc or DevID is matched and stored
        /// as ''.
        /// </summary>
        public void SaveWorkList(String sBinc, String sCustID, String sDevID)
        {
            String sQuery = String.Empty;
            String sCreateOper = login.GetLoginID();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                String sDBO = db.GetDBO("zenlebex");
                StringBuilder SQL = new StringBuilder();

                //신규데이터 체크
                SQL.AppendLine("if not exists (select Winc from ["+sDBO+"].[dnWorkList] where Binc=@Binc and DevID=@DevID)");
                SQL.AppendLine(" begin");
                SQL.AppendLine(" insert [" + sDBO + "].[dnWorkList]");
                SQL.AppendLine(" (CustID,Binc,DevID,CreateDate8,CreateOper,");
                SQL.AppendLine(" ModifyDate8,ModifyOper)");
                SQL.AppendLine(" values");
                // CreateOper and ModifyOper are written as empty strings, and both date columns
                // get today's eight-digit yyyymmdd value from style 112.
                SQL.AppendLine(" (@CustID,@Binc,@DevID,convert(varchar,getdate(),112),'',");
                SQL.AppendLine(" convert(varchar,getdate(),112),'')");
                SQL.AppendLine(" end");
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? String.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? String.Empty);
                cmd.Parameters.AddWithValue("@DevID", sDevID ?? String.Empty);
                // With no else branch, an existing pair makes this a no-op that raises no error.
                cmd.ExecuteNonQuery();

                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("작업목록:Query:" + sQuery, e, true);
            }
        }
    }
}
