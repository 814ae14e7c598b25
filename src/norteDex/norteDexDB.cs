/*
 * Turns a short id into SQL Server connection details and opens or closes connections with them.
 * GetConString maps each known id to a fixed connection string and can swap in a server taken from
 * the DBServer app setting. Open builds and opens a SqlConnection from that string. GetDBO maps
 * ids to database names with its own table, separate from the connection strings. Callers get the
 * connection from Open and hand it back to Close.
 */
using System;
using System.Windows.Forms;

namespace pelroVio.norteDex
{
    internal class norteDexDB
    {
        public string GetConString(string sDBID)
        {
            string sDB = string.Empty;
            // An id not listed leaves sDB empty, which Open treats as no connection. Several ids
            // use a user and database whose names differ from the id. amcafe3 points to a
            // different host than amcafe2 but uses the same user and database.
            switch (sDBID)
            {
                case "amcafe":
                    sDB = "Server=203.0.113.10,4750;user id=amcafe;password=<password>;database=amcafe";
                    break;
                case "amcafev2":
                    sDB = "Server=203.0.113.10,4750;user id=amcafev2;password=<password>;database=amcafev2";
                    break;
                case "amcafe2":
                    sDB = "Server=203.0.113.10,4750;user id=amcafe2;password=<password>;database=amcafe2";
                    break;
                case "amcafe3":
                    sDB = "Server=203.0.113.12,4750;user id=amcafe2;password=<password>;database=amcafe2";
                    break;
                case "amlove":
                    sDB = "Server=203.0.113.10,4750;user id=amlove;password=<password>;database=amlove";
                    break;
                case "ammega":
                    sDB = "Server=203.0.113.10,4750;user id=ammega;password=<password>;database=ammega";
                    break;
                case "ammynh":
                    sDB = "Server=203.0.113.11,4750;user id=ammynh;password=<password>;database=ammynh";
                    break;
                case "amsave":
                    sDB = "Server=203.0.113.10,4750;user id=amsave;password=<password>;database=amsave";
                    break;
                case "zenlebex":
                    sDB = "Server=203.0.113.10,4750;user id=amseed;password=<password>;database=amseed";
                    break;
                case "bsgrace":
                    sDB = "Server=203.0.113.13,4700;user id=amgrace;password=<password>;database=amgrace";
                    break;
                case "renlefen":
                    sDB = "Server=203.0.113.10,4750;user id=renlefen;password=<password>;database=renlefen";
                    break;
                case "valnomex":
                    sDB = "Server=203.0.113.10,4750;user id=valnomexsoft;password=<password>;database=valnomexsoft";
                    break;
            }
            // DBServer (App.config) puts another server in place of the fixed one, for every id.
            string sServer = System.Configuration.ConfigurationManager.AppSettings["DBServer"];
            if (!string.IsNullOrEmpty(sServer) && sDB.Length > 0)
            {
                // Everything before the first ';' is replaced, so only the Server part changes and
                // the user and database stay. With DBServer set to X, "Server=H,P;user id=U;..."
                // becomes "Server=X;user id=U;...". An empty string from an unknown id is left
                // empty.
                sDB = "Server=" + sServer + sDB.Substring(sDB.IndexOf(';'));
            }
            return sDB;
        }

        /// <summary>
        /// The keys here differ from GetConString: "valnomex" has an entry only here, and "amcafe2"
        /// returns empty here. "amcafe3" and "zenlebex" map to the database names used in their
        /// connection strings.
        /// </summary>
        public string GetDBO(string sDBID)
        {
            string sDB = string.Empty;
            switch (sDBID)
            {
                case "amcafe":
                    sDB = "amcafe";
                    break;
                case "amcafev2":
                    sDB = "amcafev2";
                    break;
                case "amcafe3":
                    sDB = "amcafe2";
                    break;
                case "amlove":
                    sDB = "amlove";
                    break;
                case "ammega":
                    sDB = "ammega";
                    break;
                case "ammynh":
                    sDB = "ammynh";
                    break;
                case "amsave":
                    sDB = "amsave";
                    break;
                case "zenlebex":
                    sDB = "amseed";
                    break;
                case "valnomex":
                    sDB = "valnomexsoft";
                    break;
                case "renlefen":
                    sDB = "renlefen";
                    break;
                case "bsgrace":
                    sDB = "amgrace";
                    break;
            }
            return sDB;
        }

        /// <summary>
        /// Returns null for an id with no connection string, and also when building the connection
        /// throws. When only Open fails, the error is shown in a message box and the unopened
        /// connection object is returned. A non-null result therefore does not by itself mean the
        /// connection is open.
        /// </summary>
        public System.Data.SqlClient.SqlConnection Open(string sLoginID)
        {
            System.Data.SqlClient.SqlConnection sqlCon = null;
            try
            {
                string sDB = GetConString(sLoginID);
                if (sDB.Length < 1)
                {
                    return sqlCon;
                }
                sqlCon = new System.Data.SqlClient.SqlConnection(sDB);
                sqlCon.Open();
            }
            catch (Exception errr)
            {
                MessageBox.Show("디비연결시오류발생:" + errr.ToString());
            }

            return sqlCon;
        }

        public void Close(System.Data.SqlClient.SqlConnection sqlCon)
        {
            // Setting sqlCon to null below clears only this method's copy of the reference. The
            // caller's variable still refers to the closed connection.
            sqlCon.Close();
            sqlCon = null;
        }
    }
}
