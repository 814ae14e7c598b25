/*
 * Stores and looks up cookie text kept per customer, shop kind and shop ID, and lists shops to
 * pick from. Saving upserts the text and stamps it with the login ID and today's date; loading
 * writes a customer's text into a RichTextBox, and the two listings clear a ListView and refill it
 * with rows numbered from 1. User values reach SQL only as parameters, while the name from
 * db.GetDBO is placed into the SQL text.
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
    /// Reads and writes saved cookie text in csCooMain and lists shops from csMallMain, in the
    /// database that db resolves for "zenlebex". Each method opens its own connection and reports a
    /// failure through msgbox.Error with the SQL text. Nothing is rethrown, so callers cannot tell
    /// whether a call succeeded.
    /// </summary>
    class dsmMainCONFIG_Cookie
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();





        //CooTxt 저장하기
        public void  SaveCooTxt(string sCustID, string sMallKind, string sMallID, string sCooTxt)
        {
            // sSql stays empty until the batch is built, so an error from db.Open shows the
            // message without any SQL.
            string sSql = string.Empty;

            string sLoginID = login.GetLoginID();
            string sLoginGaekID = login.GetLoginID();

            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbSql = new StringBuilder();
              
              
                // The whole upsert is one batch. It inserts when no row has this CustID, MallKind
                // and MallID; otherwise it updates CooTxt and the modify stamps of the row that
                // matches CustID, MallKind and MallID together.
                sbSql.AppendLine("if not exists( select cinc from [" + sDBO + "].csCooMain where MallKind =@MallKind and MallID =@MallID and CustID =@CustID) ");
                sbSql.AppendLine(" begin");

                sbSql.AppendLine(" insert   [" + sDBO + "].csCooMain(CustID, MallKind, MallID, CooTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                sbSql.AppendLine(" values");
                // CreateDate8 and ModifyDate8 get today's date as yyyymmdd text from style 112,
                // and both the create and modify stamps get the login ID.
                sbSql.AppendLine(" ( @CustID, @MallKind, @MallID, @CooTxt, convert(varchar, getdate(),112), getdate(), @LoginID,convert(varchar, getdate(),112), getdate(), @LoginID)");
                sbSql.AppendLine(" end");
                sbSql.AppendLine(" else");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" update  [" + sDBO + "].csCooMain set CooTxt = @CooTxt, ");
                sbSql.AppendLine("  ModifyDate8=convert(varchar, getdate(),112), ModifyDate=getdate(), ModifyOper=@LoginID where MallKind =@MallKind and MallID =@MallID and CustID =@CustID");
                sbSql.AppendLine(" end");
  

                sSql = sbSql.ToString().Trim();


                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                // Null key values are sent as empty strings, so a null CustID saves under the
                // empty key rather than failing.
                myCommand.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                myCommand.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                myCommand.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                // CooTxt is passed as given; a null value leaves the parameter without a value, so
                // the command fails into msgbox.Error, and callers pass at least an empty string.
                myCommand.Parameters.AddWithValue("@CooTxt", sCooTxt);
                myCommand.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                myCommand.ExecuteNonQuery();
                db.Close(objConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("쿠키변경:" + sSql, ex, true);
            }
        }


        /// <summary>
        /// Shows a customer's CooTxt in the box. Each row with that CustID overwrites the box, so
        /// with rows for several shops the last one the server returns wins, and with no row the
        /// box keeps its previous text.
        /// </summary>
        public void SelectedCookie(string sCustID, RichTextBox richCooTxtl)
        {
            string sSql = string.Empty;


            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                sSql = "select CooTxt from [" + sDBO + "].csCooMain where CustID =@CustID";
                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {

                    string sCooTxt = myReader["CooTxt"].ToString().Trim();
                    richCooTxtl.Text = sCooTxt;
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("쿠키내역보기" + sSql, ex, true);
            }
        }


        //CooTxt 리스트 보기
        public void DisplayCooTxt(ListView lvwMain, string sKeyword, string sCT)
        {
            string sSql = string.Empty;

            string sLoginID = login.GetLoginID();
            // The list is cleared before the query, so after a failure it holds only the rows read
            // before the error.
            lvwMain.Items.Clear();


            Int32 iCnt = 0;

            try
            {
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                sSql = "select MallKind, MallID, CustID, CooTxt, ModifyDate, ModifyDate8, CreateDate8 from [" + sDBO + "].csCooMain ";

                // A null sKeyword throws at this Length check and is reported through
                // msgbox.Error, so an empty string is how callers ask for no filter.
                if (sKeyword.Length > 0)
                {
                    // The keyword is searched in the customer ID and the first 100 characters of
                    // CooTxt joined by "|", so text later in a long cookie is not matched; % and _
                    // in the keyword act as LIKE wildcards.
                    sSql = sSql + " where CustID + '|'+ convert(nvarchar(100),CooTxt) like '%' + @Keyword + '%'";
                }
                // sCT picks the order: "C" sorts by customer ID, "T" puts the newest modification
                // first, and any other value adds no ORDER BY, leaving the order to the server.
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
                    // iCnt numbers the rows from 1 and fills the first column; the other values
                    // follow as sub-items in query order.
                    iCnt = iCnt + 1;
                    string sMallKind = myReader["MallKind"].ToString().Trim();
                    string sMallID = myReader["MallID"].ToString().Trim();
                    string sCustID = myReader["CustID"].ToString().Trim();
                    string sCooTxt = myReader["CooTxt"].ToString().Trim();

                    string sModifyDate = myReader["ModifyDate"].ToString().Trim();
                    string sModifyDate8 = myReader["ModifyDate8"].ToString().Trim();
                    string sCreateDate8 = myReader["CreateDate8"].ToString().Trim();

                    // Only ModifyDate has its hyphens turned into dots; ModifyDate8 and
                    // CreateDate8 are shown as stored.
                    sModifyDate = sModifyDate.Replace("-", ".");


                    ListViewItem item0 = lvwMain.Items.Add(iCnt.ToString());
                    item0.SubItems.Add(sMallKind);
                    item0.SubItems.Add(sMallID);
                    item0.SubItems.Add(sCustID);
                    item0.SubItems.Add(sCooTxt);
                    item0.SubItems.Add(sModifyDate);
                    item0.SubItems.Add(sModifyDate8);
                    item0.SubItems.Add(sCreateDate8);
                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사쿠키보기" + sSql, ex, true);
            }
        }
        /// <summary>
        /// Lists shops from csMallMain for the selected kind, optionally narrowed by part of the
        /// shop ID, sorted by kind then ID and numbered from 1.
        /// </summary>
        public void DisplayMallID(ComboBox cboMallKind, ListView lvwMain, TextBox txtKeyword)
        {

            // These reads run before the try, so a combo with no selected value throws to the
            // caller instead of reaching msgbox.Error.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sSql = string.Empty;
            
            lvwMain.Items.Clear();


            try
            {
                Int32 iCnt = 0;
                SqlConnection objConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The CASE turns the value "all" into a match on every MallKind: "all" lists every
                // shop, while any other value lists only that kind.
                sSql = "select MallKind, MallID from [" + sDBO + "].csMallMain where MallKind = case when @MallKind ='all' then MallKind else @MallKind end  ";
                
                if (sKeyword.Length > 0)
                {
                    // The ID filter matches anywhere in MallID and is added only when the trimmed
                    // keyword is not empty.
                    sSql = sSql + "and MallID like '%' + @Keyword + '%'";
                }
                sSql = sSql + "order by MallKind, MallID ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = objConn;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = sSql;
                myCommand.Parameters.AddWithValue("@MallKind", sMallKind);
                myCommand.Parameters.AddWithValue("@Keyword", sKeyword);


                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    iCnt = iCnt + 1;
                    string sMKind = myReader["MallKind"].ToString().Trim();
                    string sMID = myReader["MallID"].ToString().Trim();
                    

                    ListViewItem item0 = lvwMain.Items.Add(iCnt.ToString());
                    item0.SubItems.Add(sMKind);
                    item0.SubItems.Add(sMID);

                }
                myReader.Close();
                db.Close(objConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("쇼핑몰보기" + sSql, ex, true);
            }
        }


    }
}
