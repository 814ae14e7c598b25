/*
 * Reduces a shop id to a one-character bucket that the generator classes use as a class-name
 * suffix. The bucket is the first character in upper case, with every digit except zero folded to
 * "0".
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_Common
    {
        public string GetFirst(string sValue)
        {
            string sResult = sValue;
            // An empty id comes back unchanged as the empty string. A null id throws here on
            // Length.
            if (sValue.Length > 0)
            {
                sResult = sValue.Substring(0, 1).ToUpper();
                // Example: "abc" gives "A" and "7shop" gives "0". A leading "0" needs no case
                // because it is already "0".
                switch (sResult)
                {
                    case "1": sResult = "0"; break;
                    case "2": sResult = "0"; break;
                    case "3": sResult = "0"; break;
                    case "4": sResult = "0"; break;
                    case "5": sResult = "0"; break;
                    case "6": sResult = "0"; break;
                    case "7": sResult = "0"; break;
                    case "8": sResult = "0"; break;
                    case "9": sResult = "0"; break;
                }//end of switch
            }//end of if

            return sResult;
        }//end of GetFirst

    }//end of dsmMainMALL_Set_Common
}
