/*
 * Loads, lists and saves the MoneUrl text of each customer. Saving runs an existence check and
 * then an insert or an update in one batch, keyed on CustID alone and stamped with the login ID
 * and today's date. Loading writes the stored text into a RichTextBox, and the listing clears a
 * ListView and fills it with numbered rows. Customer IDs and keywords reach SQL as parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;



namespace pelroVio.dsmMainCONFIG
{
    /// <summary>
    /// Keeps one MoneUrl text per customer in csPoloMone, in the "zenlebex" database. Failures are
    /// shown through msgbox.Error with the SQL text and not rethrown.
    /// </summary>
    class dsmMainCONFIG_Polo
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();


    


        /// <summary>
        /// Shows the customer's MoneUrl in the box; each matching row overwrites the box, and with
        /// no row the box keeps its previous text.
        /// </summary>
        public void SelectedMoneUrl(string sCustID, RichTextBox richMoneUrl)
        {
            string sSql = string.Empty;


            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                sSql = "select MoneUrl from [" + sDBO + "].csPoloMone where CustID =@CustID";
                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {

                    string sMoneUrl = myReader["MoneUrl"].ToString().Trim();
                    richMoneUrl.Text = sMoneUrl;
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("폴로경로보기" + sSql, ex, true);
            }
        }
        /// <summary>
        /// Fills the ListView with rows of CustID, MoneUrl and stamps numbered from 1; the list is
        /// cleared first, so after a failure it holds only the rows read before the error.
        /// </summary>
        public void DisplayCustID(ListView lvwMain, string sKeyword, string sCT)
        {
            string sSql = string.Empty;

            string sLoginID = login.GetLoginID();
            lvwMain.Items.Clear();


            Int32 iCnt = 0;

            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                sSql = "select CustID, MoneUrl, ModifyDate, ModifyDate8, CreateDate8 from [" + sDBO + "].csPoloMone";

                if (sKeyword.Length > 0)
                {
                    // Here the keyword is matched only against CustID, anywhere in it; % and _ act
                    // as LIKE wildcards, and a null keyword throws at the Length check and goes to
                    // msgbox.Error.
                    sSql = sSql + " where CustID like '%' + @Keyword + '%'";
                }
                // "C" sorts by customer ID, "T" puts the latest modification first, and any other
                // value leaves the order to the server.
                if (sCT == "C")
                {
                    sSql += " order by CustID";
                }
                else if (sCT == "T")
                {
                    sSql = sSql + " order by ModifyDate desc";
                }
                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.Parameters.AddWithValue("@Keyword", sKeyword);


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    iCnt = iCnt + 1;
                   
                    string sCustID = myReader["CustID"].ToString().Trim();
                    string sMoneUrl = myReader["MoneUrl"].ToString().Trim();

                    string sModifyDate = myReader["ModifyDate"].ToString().Trim();
                    string sModifyDate8 = myReader["ModifyDate8"].ToString().Trim();
                    string sCreateDate8 = myReader["CreateDate8"].ToString().Trim();

                    // Only ModifyDate has its hyphens replaced by dots before display.
                    sModifyDate = sModifyDate.Replace("-", ".");


                    ListViewItem item0 = lvwMain.Items.Add(iCnt.ToString());                   
                    item0.SubItems.Add(sCustID);
                    item0.SubItems.Add(sMoneUrl);
                    item0.SubItems.Add(sModifyDate);
                    item0.SubItems.Add(sModifyDate8);
                    item0.SubItems.Add(sCreateDate8);

                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("폴로고객사보기" + sSql, ex, true);
            }
        }
        /// <summary>
        /// Creates or updates one customer's MoneUrl, stamped with the login ID; a failure shows
        /// the SQL and is not rethrown.
        /// </summary>
        public void SaveMoneUrl(string sCustID, string sMoneUrl)
        {
            string sSql = string.Empty;

            string sLoginID   = login.GetLoginID();
            string sLoginGaekID = login.GetLoginID();

            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbSql = new StringBuilder();

                // The existence check uses CustID alone, so a second save for the same customer
                // updates MoneUrl instead of adding a row.
                sbSql.AppendLine("if not exists( select pinc from [" + sDBO + "].csPoloMone where CustID =@CustID) ");
                sbSql.AppendLine(" begin");

                sbSql.AppendLine(" insert   [" + sDBO + "].csPoloMone(CustID, MoneUrl, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                sbSql.AppendLine(" values");
                // The create and modify stamps both start as now, with the Date8 columns holding
                // yyyymmdd text from style 112.
                sbSql.AppendLine(" ( @CustID, @MoneUrl, convert(varchar, getdate(),112), getdate(), @LoginID,convert(varchar, getdate(),112), getdate(), @LoginID)");
                sbSql.AppendLine(" end");
                sbSql.AppendLine(" else");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" update  [" + sDBO + "].csPoloMone set MoneUrl = @MoneUrl, ");
                sbSql.AppendLine("  ModifyDate8=convert(varchar, getdate(),112), ModifyDate=getdate(), ModifyOper=@LoginID where CustID =@CustID");
                sbSql.AppendLine(" end");


                sSql = sbSql.ToString().Trim();


                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                // A null CustID is sent as an empty string and saved under that key.
                myCommand.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                // MoneUrl is not defaulted, so a null value leaves the parameter unsupplied and
                // the command fails into msgbox.Error.
                myCommand.Parameters.AddWithValue("@MoneUrl", sMoneUrl);
                myCommand.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                myCommand.ExecuteNonQuery();
                db.Close(objConn);

            }
            catch (Exception ex)
            {
                // sSql holds the full batch whenever the failure came after it was built; an error
                // from db.Open shows only the prefix.
                msgbox.Error("MoneUrl변경:" + sSql, ex, true);
            }
        }


    }
}
