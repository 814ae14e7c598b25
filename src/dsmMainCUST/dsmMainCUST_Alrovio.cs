/*
 * Lists, loads and saves rows of csAlrovioAPICust for a WinForms screen. DisplayAlrovio fills a
 * ListView with every row, or only the rows whose CustID or AlrovioID contain a keyword.
 * SelectedItemsAlrovio copies one row, found by its key, into a label and seventeen text boxes.
 * UpdateAlrovio writes those same seventeen fields back, with the current login as modifier. Each
 * method opens its own connection through db and builds the table name from the schema that GetDBO
 * returns. Every value typed by the user goes in as a SQL parameter, and no state is kept between
 * calls apart from the helper objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Reads and edits shop-platform integration applications in csAlrovioAPICust, in the "amlove"
    /// database rather than "zenlebex". Rows are keyed by Cinc, and errors go to msgbox instead of
    /// being rethrown.
    /// </summary>
    class dsmMainCUST_Alrovio
    {
        /// <summary>
        /// Helper instances: db opens and closes connections and supplies the schema name, login
        /// gives the current user ID, and msgbox receives the caught exceptions.
        /// </summary>
        private norteDexDB db = new norteDexDB();
        private norteDexField field = new norteDexField();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Overwrites every editable column of the row whose Cinc equals sCinc and stamps
        /// ModifyDate, ModifyDate8 and ModifyOper. All values go in as strings through
        /// AddWithValue, so SQL Server converts them where a column type differs. A value it cannot
        /// convert makes the single UPDATE fail, and the error goes to msgbox with the row
        /// unchanged. A Cinc that matches no row updates nothing and raises no error.
        /// </summary>
        public void UpdateAlrovio(string sCinc,string sCustID, string sCustName, string sCustCeo, string sOperName, string sOperCell, string sOperEmail,
                               string sCustAddr1, string sCustAddr2, string sLicenseTxt, string sCustPwd, string sFeeDate8, string sAlrovioMaxCnt,
                               string sAlrovioID, string sAlrovioStoreNo,string sAlrovioOrderNo,string sAPIKey,string sPayDate8)
        {
            // Despite its name, this holds the current login and is written only to ModifyOper; no
            // create column is set here.
            string sCreateOper = login.GetLoginID();
            string strSql = string.Empty;

            StringBuilder sb = new StringBuilder();

            try
            {
                // Opening happens inside the try, so a failure to connect is reported through
                // msgbox like any query error.
                SqlConnection Cn = db.Open("amlove");
                // The schema is concatenated in square brackets rather than passed as a parameter,
                // because SQL parameters cannot name tables or schemas.
                string strDBO = db.GetDBO("amlove");

                sb.AppendLine("update [" + strDBO + "].csAlrovioAPICust set CustID = @CustID, CustName=@CustName,");
                sb.AppendLine(" CustCeo =@CustCeo, OperName =@OperName, OperCell = @OperCell,");
                sb.AppendLine(" OperEmail = @OperEmail, CustAddr1 = @CustAddr1, CustAddr2 = @CustAddr2,");
                sb.AppendLine(" LicenseTxt = @LicenseTxt, CustPwd = @CustPwd, AlrovioFeeDate8 = @AlrovioFeeDate8,");
                sb.AppendLine(" AlrovioMaxCnt = @AlrovioMaxCnt, AlrovioID = @AlrovioID, AlrovioStoreNo = @AlrovioStoreNo,");
                sb.AppendLine(" AlrovioOrderNo = @AlrovioOrderNo,APIKey = @APIKey, PayDate8 = @PayDate8, ");
                // Convert style 112 gives yyyymmdd with no separators, the eight-character form
                // that the other *Date8 columns hold.
                sb.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @ModifyOper");
                sb.AppendLine(" where Cinc = @Cinc");
                strSql = sb.ToString();

                SqlCommand cmdExcute = new SqlCommand();
                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@CustID", sCustID);
                cmdExcute.Parameters.AddWithValue("@CustName", sCustName);
                cmdExcute.Parameters.AddWithValue("@CustCeo", sCustCeo);
                cmdExcute.Parameters.AddWithValue("@OperName", sOperName);
                cmdExcute.Parameters.AddWithValue("@OperCell", sOperCell);
                cmdExcute.Parameters.AddWithValue("@OperEmail", sOperEmail);
                cmdExcute.Parameters.AddWithValue("@CustAddr1", sCustAddr1);
                cmdExcute.Parameters.AddWithValue("@CustAddr2", sCustAddr2);
                cmdExcute.Parameters.AddWithValue("@LicenseTxt", sLicenseTxt);
                cmdExcute.Parameters.AddWithValue("@CustPwd", sCustPwd);
                // The form's fee date goes to AlrovioFeeDate8; AlrovioFeeDate8P, which both
                // SELECTs read, is never written by this class.
                cmdExcute.Parameters.AddWithValue("@AlrovioFeeDate8", sFeeDate8);
                cmdExcute.Parameters.AddWithValue("@AlrovioMaxCnt", sAlrovioMaxCnt);
                cmdExcute.Parameters.AddWithValue("@AlrovioID", sAlrovioID);
                cmdExcute.Parameters.AddWithValue("@AlrovioStoreNo", sAlrovioStoreNo);
                cmdExcute.Parameters.AddWithValue("@AlrovioOrderNo", sAlrovioOrderNo);
                cmdExcute.Parameters.AddWithValue("@APIKey", sAPIKey);
                cmdExcute.Parameters.AddWithValue("@PayDate8", sPayDate8);
                cmdExcute.Parameters.AddWithValue("@ModifyOper", sCreateOper);
                cmdExcute.Parameters.AddWithValue("@Cinc", sCinc);
                cmdExcute.ExecuteNonQuery();

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("고도신청 업데이트", ex, true);
            }
        }

        /// <summary>
        /// Looks up the row with the given Cinc and copies seventeen of its columns, trimmed, into
        /// the matching text boxes, and writes sCinc into lblCinc. If no row matches, the loop body
        /// never runs and every control keeps what it showed before, lblCinc included. The SELECT
        /// also returns PayType, SetYes and the create and modify dates, which no control receives
        /// here.
        /// </summary>
        public void SelectedItemsAlrovio(string sCinc, Label lblCinc, TextBox txtCustID, TextBox txtCustName, TextBox txtCustCeo, TextBox txtOperName, TextBox txtOperCell,
                                      TextBox txtOperEmail, TextBox txtCustAddr1, TextBox txtCustAddr2, TextBox txtLicenseTxt, TextBox txtCustPwd,
                                      TextBox txtAlrovioFeeDate8, TextBox txtAlrovioMaxCnt, TextBox txtAlrovioID, TextBox txtAlrovioStoreNo,
                                      TextBox txtAlrovioOrderNo, TextBox txtAPIKey, TextBox txtPayDate8)
        {
            string sLoginID = login.GetLoginID();
            string strSql = string.Empty;

            StringBuilder sb = new StringBuilder();

            try
            {
                SqlConnection Cn = db.Open("amlove");
                string strDBO = db.GetDBO("amlove");

                sb.AppendLine("select CustID,CustName,CustCeo,OperName,OperCell, OperEmail,CustAddr1,CustAddr2,");
                sb.AppendLine("LicenseTxt, CustPwd, AlrovioFeeDate8P, AlrovioFeeDate8, AlrovioMaxCnt, AlrovioID,AlrovioStoreNo,");
                sb.AppendLine("AlrovioOrderNo, PayType, APIKey, PayDate8, SetDate8, SetYes, CreateDate8,  ModifyDate8");
                sb.AppendLine(" from [" + strDBO + "].csAlrovioAPICust where Cinc =@Cinc");
                strSql = sb.ToString();

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.Connection = Cn;
                cmdSelect.CommandType = CommandType.Text;
                cmdSelect.CommandText = strSql;
                cmdSelect.Parameters.AddWithValue("@Cinc", sCinc);
                SqlDataReader dr = cmdSelect.ExecuteReader();

                // Each pass overwrites all the controls, so if several rows shared the Cinc, the
                // last row read is the one left on screen.
                while (dr.Read())
                {
                    // ToString on a DBNull value gives an empty string, so a NULL column shows as
                    // an empty box.
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sCustCeo = dr["CustCeo"].ToString().Trim();
                    string sOperName = dr["OperName"].ToString().Trim();
                    string sOperCell = dr["OperCell"].ToString().Trim();
                    string sOperEmail = dr["OperEmail"].ToString().Trim();
                    string sCustAddr1 = dr["CustAddr1"].ToString().Trim();
                    string sCustAddr2 = dr["CustAddr2"].ToString().Trim();
                    string sLicenseTxt = dr["LicenseTxt"].ToString().Trim();
                    string sCustPwd = dr["CustPwd"].ToString().Trim();
                    string sFeeDate8 = dr["AlrovioFeeDate8"].ToString().Trim();
                    string sAlrovioMaxCnt = dr["AlrovioMaxCnt"].ToString().Trim();
                    string sAlrovioID = dr["AlrovioID"].ToString().Trim();
                    string sAlrovioStoreNo = dr["AlrovioStoreNo"].ToString().Trim();
                    string sAlrovioOrderNo = dr["AlrovioOrderNo"].ToString().Trim();
                    string sAPIKey = dr["APIKey"].ToString().Trim();
                    dr["Setdate8"].ToString().Trim();
                    // The name is matched even though its case differs from PayDate8 in the
                    // SELECT, because SqlDataReader falls back to a case-insensitive column
                    // lookup.
                    string sPayDate8 = dr["Paydate8"].ToString().Trim();

                    lblCinc.Text = sCinc;
                    txtCustID.Text = sCustID;
                    txtCustName.Text = sCustName;
                    txtCustCeo.Text = sCustCeo;
                    txtOperName.Text = sOperName;
                    txtOperCell.Text = sOperCell;
                    txtOperEmail.Text = sOperEmail;
                    txtCustAddr1.Text = sCustAddr1;
                    txtCustAddr2.Text = sCustAddr2;
                    txtLicenseTxt.Text = sLicenseTxt;
                    txtCustPwd.Text = sCustPwd;
                    txtAlrovioFeeDate8.Text = sFeeDate8;
                    txtAlrovioMaxCnt.Text = sAlrovioMaxCnt;
                    txtAlrovioID.Text = sAlrovioID;
                    txtAlrovioStoreNo.Text = sAlrovioStoreNo;
                    txtAlrovioOrderNo.Text = sAlrovioOrderNo;
                    txtAPIKey.Text = sAPIKey;
                    txtPayDate8.Text = sPayDate8;
                }

                dr.Close();
                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("고도목록선택", ex, true);
            }
        }

        /// <summary>
        /// Clears lvwMain and refills it from csAlrovioAPICust in descending Cinc order, numbering
        /// the rows 1, 2, 3… in the first column. An empty keyword lists every row. Because the
        /// list is cleared before the query runs, an error leaves it empty or holding only the rows
        /// read before the failure.
        /// </summary>
        public void DisplayAlrovio(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();

            string strSql = string.Empty;
            int iSerial = 0;
            string sLoginID = login.GetLoginID();

            // Trimmed, so a keyword made only of spaces counts as empty and adds no filter.
            string sKeyword = txtKeyword.Text.ToString().Trim();

            StringBuilder sb = new StringBuilder();

            try
            {
                SqlConnection Cn = db.Open("amlove");
                string strDBO = db.GetDBO("amlove");

                sb.AppendLine("select Cinc,CustID,CustName,CustCeo,OperName,OperCell, OperEmail,CustAddr1,CustAddr2,");
                sb.AppendLine(" LicenseTxt, CustPwd, AlrovioFeeDate8P, AlrovioFeeDate8, AlrovioMaxCnt, AlrovioID,AlrovioStoreNo,");
                sb.AppendLine(" AlrovioOrderNo, PayType, APIKey, PayDate8, SetDate8, SetYes, CreateDate8,  ModifyDate8");
                sb.AppendLine(" from [" + strDBO + "].csAlrovioAPICust ");

                if (sKeyword.Length > 0)
                {
                    // The keyword may appear anywhere in CustID and AlrovioID joined by '|', so it
                    // cannot match across the two: with "ab" and "cd", "bc" finds nothing. Under
                    // default settings a NULL in either column makes the joined value NULL, and
                    // that row never matches a keyword.
                    sb.AppendLine(" where CustID +'|'+ AlrovioID like '%' + @Keyword + '%'");
                }

                // Descending Cinc puts the row with the highest key first.
                sb.AppendLine(" order by Cinc desc");
                strSql = sb.ToString();

                SqlCommand cmdSelect = new SqlCommand();
                cmdSelect.Connection = Cn;
                cmdSelect.CommandType = CommandType.Text;
                cmdSelect.CommandText = strSql;
                // @Keyword is bound even when the WHERE clause was left out; an unused parameter
                // does no harm. It sits between '%' signs inside LIKE, so a % or _ the user types
                // acts as a wildcard: 'a_c' matches 'abc'.
                cmdSelect.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader dr = cmdSelect.ExecuteReader();

                while (dr.Read())
                {
                    // iSerial only numbers the display lines; Cinc in subitem 1 is what identifies
                    // the record.
                    iSerial = iSerial + 1;

                    string sCinc = dr["Cinc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sCustCeo = dr["CustCeo"].ToString().Trim();
                    string sOperName = dr["OperName"].ToString().Trim();
                    string sOperCell = dr["OperCell"].ToString().Trim();
                    string sOperEmail = dr["OperEmail"].ToString().Trim();
                    string sCustAddr1 = dr["CustAddr1"].ToString().Trim();
                    string sCustAddr2 = dr["CustAddr2"].ToString().Trim();
                    string sLicenseTxt = dr["LicenseTxt"].ToString().Trim();
                    string sCustPwd = dr["CustPwd"].ToString().Trim();
                    string sAlrovioFeeDate8 = dr["AlrovioFeeDate8"].ToString().Trim();
                    string sAlrovioMaxCnt = dr["AlrovioMaxCnt"].ToString().Trim();
                    string sAlrovioID = dr["AlrovioID"].ToString().Trim();
                    string sAlrovioStoreNo = dr["AlrovioStoreNo"].ToString().Trim();
                    string sAlrovioOrderNo = dr["AlrovioOrderNo"].ToString().Trim();
                    string sPayType = dr["PayType"].ToString().Trim();
                    string sAPIKey = dr["APIKey"].ToString().Trim();
                    string sSetYes = dr["SetYes"].ToString().Trim();
                    string sPayDate8 = dr["Paydate8"].ToString().Trim();
                    string sSetDate8 = dr["Setdate8"].ToString().Trim();
                    string sCreateDate8 = dr["Createdate8"].ToString().Trim();
                    string sModifyDate8 = dr["Modifydate8"].ToString().Trim();

                    // Subitem order differs from the SELECT: AlrovioID comes before AlrovioFeeDate8 and
                    // AlrovioMaxCnt. Index 1 is Cinc.
                    ListViewItem lvw = lvwMain.Items.Add(iSerial.ToString());
                    lvw.SubItems.Add(sCinc);
                    lvw.SubItems.Add(sCustID);
                    lvw.SubItems.Add(sCustName);
                    lvw.SubItems.Add(sCustCeo);
                    lvw.SubItems.Add(sOperName);
                    lvw.SubItems.Add(sOperCell);
                    lvw.SubItems.Add(sOperEmail);
                    lvw.SubItems.Add(sCustAddr1);
                    lvw.SubItems.Add(sCustAddr2);
                    lvw.SubItems.Add(sLicenseTxt);
                    lvw.SubItems.Add(sCustPwd);
                    lvw.SubItems.Add(sAlrovioID);
                    lvw.SubItems.Add(sAlrovioFeeDate8);
                    lvw.SubItems.Add(sAlrovioMaxCnt);
                    lvw.SubItems.Add(sAlrovioStoreNo);
                    lvw.SubItems.Add(sAlrovioOrderNo);
                    lvw.SubItems.Add(sPayType);
                    lvw.SubItems.Add(sAPIKey);
                    lvw.SubItems.Add(sPayDate8);
                    lvw.SubItems.Add(sSetYes);
                    lvw.SubItems.Add(sSetDate8);
                    lvw.SubItems.Add(sCreateDate8);
                    lvw.SubItems.Add(sModifyDate8);
                }

                dr.Close();
                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("고도신청", ex, true);
            }
        }
    }
}
