using System;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.renbelix0Version
{
    /// <summary>
    /// The client version that the canned replies quote.
    /// </summary>
    class renbelixVersionInfo
    {
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// The newest version text the clients have reported (csLogTreeViewVersion.VerTxt).
        /// </summary>
        public string GetVerCM()
        {
            string sVer = string.Empty;
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                SqlCommand cmd = new SqlCommand("select max(VerTxt) from obvedex.csLogTreeViewVersion", conn);
                sVer = cmd.ExecuteScalar().ToString().Trim();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("버전 불러오기", ex, true);
            }

            return sVer;
        }//func

    }//class
}//namespace
