/*
 * Dumps every row of the csCustSet table as pipe-separated text into a RichTextBox and returns the
 * same text. DisplayCustSet opens a connection, reads all rows ordered by CustID with no row
 * limit, builds one [EOF]-terminated record per row and puts a header naming the table and its 17
 * columns in front. Errors are shown through msgbox.Error and not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainBACKUP
{
    class dsmMainBACKUP_Main_CustSet
    {



        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();





        /// <summary>
        /// The box passed in receives the full text; when the query fails, msgbox.Error shows the
        /// SQL and the box still gets the header plus any records read before the failure.
        /// </summary>
        public string DisplayCustSet(RichTextBox richLoginList)
        {
            string sSql = string.Empty;
            string sSql3 = string.Empty;
            string sData = string.Empty;
            string str = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {


                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");




                // Unlike the dnBoardCust listings there is no TOP, so every row is read and
                // concatenated into one string.
                sSql = "select Sinc,CustID, SetVersion, CateKind, TransKind, StockListKind, StockTransKind, DoUrl, ConString, DBOTxt, MDID, MDName, SetList, CreateDate,CreateDate8,CreateOper,";
                sSql = sSql + " ModifyDate,ModifyDate8,ModifyOper ";
                sSql = sSql + " from [" + sDBO + "].csCustSet order by CustID";

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {

                    // Values come back as trimmed text, and a NULL column as an empty string.
                    string sCustID = myReader["CustID"].ToString().Trim();
                    string sSetVersion = myReader["SetVersion"].ToString().Trim();

                    string sCateKind = myReader["CateKind"].ToString().Trim();
                    string sTransKind = myReader["TransKind"].ToString().Trim();

                    string sStockListKind = myReader["StockListKind"].ToString().Trim();
                    string sStockTransKind = myReader["StockTransKind"].ToString().Trim();

                    string sDoUrl = myReader["DoUrl"].ToString().Trim();
                    string sConString = myReader["ConString"].ToString().Trim();
                    string sDBOTxt = myReader["DBOTxt"].ToString().Trim();
                    string sMDID = myReader["MDID"].ToString().Trim();
                    string sMDName = myReader["MDName"].ToString().Trim();
                    string sSetList = myReader["SetList"].ToString().Trim();
                    string sCreateDate = myReader["CreateDate"].ToString().Trim();
                    string sCreateDate8 = myReader["CreateDate8"].ToString().Trim();
                    string sCreateOper = myReader["CreateOper"].ToString().Trim();
                    string sModifyDate = myReader["ModifyDate"].ToString().Trim();
                    string sModifyDate8 = myReader["ModifyDate8"].ToString().Trim();
                    string sModifyOper = myReader["ModifyOper"].ToString().Trim();


                    // Seventeen fields in the order of the header below, with [EOF] in place of
                    // the last "|"; records follow each other directly with no ruler line between
                    // them, and values are not escaped.
                    str = sCustID + "|" + sSetVersion + "|" + sCateKind + "|" + sTransKind  + "|" + sStockListKind + "|"  + sStockTransKind + "|"  + sDoUrl + "|" ;
                    str = str + sConString + "|" + sDBOTxt + "|" + sMDID + "|" + sMDName + "|" + sCreateDate + "|"  + sCreateDate8 + "|"  + sCreateOper + "|";
                    str = str + sModifyDate + "|" + sModifyDate8 + "|" + sModifyOper + "[EOF]\n";
                    sData = sData + str;
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅정보:" + sSql, ex, true);
            }

            // The header lists the column names in the same order as each record, and a blank line
            // separates it from the records.
            sSql3 = "테이블:csCustSet\nCustID|SetVersion|CateKind|TransKind|StockListKind|StockTransKind|DoUrl|ConString|DBOTxt|MDID|MDName|CreateDate|CreateDate8|CreateOper|";
            sSql3 = sSql3 + "ModifyDate|ModifyDate8|ModifyOper\n\n" + sData;

            richLoginList.Text = sSql3;

            // Returns the same text that was just placed in the box.
            return sSql3;
        }






    }
}
