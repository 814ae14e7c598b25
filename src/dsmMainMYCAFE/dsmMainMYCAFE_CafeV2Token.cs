/*
 * Manages each customer's Cafe24 OAuth settings and tokens: it lists them, loads one into a form,
 * saves or creates a row, soft-deletes rows, and exchanges a code or refresh token at the mall's
 * token endpoint, writing the result back. DisplayCafe2Token fills a ListView whose SubItems[1] is
 * the CustID that DeleteCafe2Token reads from the checked items. SelectedCafe2Token loads one
 * customer into text boxes for editing, and SaveCafeV2Token writes them back. The OAuth path uses
 * GetCafeV2CodeUrl to send the mall owner to the authorize page, then TransCafeV2Token with the
 * returned code, and later with the stored refresh token. Both build their addresses with
 * GetCafeV2ApiUrl, and replies are read with JsonValue.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// Reads and writes csMyCafeV2Token rows, keyed by CustID, in the "zenlebex" database. Every
    /// method opens its own connection. On failure it reports through msgbox.Error with the query
    /// text instead of throwing, so callers get no return value or exception that shows a call
    /// failed.
    /// </summary>
    class dsmMainMYCAFE_CafeV2Token
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        /// <summary>
        /// Every method calls db.Open and db.GetDBO with the same database name. The schema name
        /// from GetDBO goes into the SQL text in square brackets, while every value goes through a
        /// parameter.
        /// </summary>
        norteDexDB db = new norteDexDB();
        /// <summary>
        /// login.GetLoginID gives the operator written into ModifyOper, CreateOper and TokenOper.
        /// Each method reads it once, before its try block.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();


        /// <summary>
        /// Stores the app credentials on every row and stamps the modify audit fields with the
        /// current login and the server time.
        /// </summary>
        public void SaveAppCafeV2Token(string sClientID, string sAppKey, string sAppSecretKey, string sServiceKey)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine(" update [" + sDBO + "].csMyCafeV2Token");
                sbQuery.AppendLine(" set ClientID = @ClientID, AppKey = @AppKey, AppSecretKey = @AppSecretKey, ServiceKey = @ServiceKey,");
                // Style 112 of convert turns the server date into yyyyMMdd text, the form every
                // *Date8 column holds in this class. ModifyDate keeps the full server time.
                sbQuery.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112) , ModifyDate = getdate(), ModifyOper = @LoginID");
                
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                // A null argument becomes an empty string through ?? string.Empty, so these
                // columns get '' and never NULL. AddWithValue sends each string as nvarchar.
                cmd.Parameters.AddWithValue("@ClientID", sClientID ?? string.Empty);
                cmd.Parameters.AddWithValue("@AppKey", sAppKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@AppSecretKey", sAppSecretKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@ServiceKey", sServiceKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(con);
            }
            catch (Exception e)
            {
                // The query text goes in front of the error so the message shows which statement
                // failed. Nothing is rethrown, so the caller carries on as if the save worked.
                msgbox.Error("카페2토큰관리 앱정보저장: " + sQuery, e, true);
            }
        }


        /// <summary>
        /// Loads one customer's row, matched on CustID, into the given text boxes. With no matching
        /// row every box keeps its previous text. If more than one row shares the CustID, the last
        /// row read wins. A null sCustID is sent as '' and matches only a row whose CustID is
        /// empty.
        /// </summary>
        public void SelectedCafe2Token(string sCustID,
                                      TextBox txtUserID, TextBox txtCafeMallID, TextBox txtCafePwd, TextBox txtCodeTxt, TextBox txtTokenTxt1, TextBox txtTokenTxt2, TextBox txtTokenDate8, TextBox txtTokenOper, TextBox txtEtime1, TextBox txtEtimeTxt1, TextBox txtEtime2, TextBox txtEtimeTxt2,
                                      TextBox txtClientID, TextBox txtAppKey, TextBox txtSecretKey, TextBox txtServiceKey)
        {
            string sQuery = string.Empty;

            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine("select  CustID, CafeMallID, CafePwd, UserID, CodeTxt, TokenTxt1,TokenTxt2, TokenDate8, TokenOper, Etime1, EtimeTxt1,Etime2, EtimeTxt2,");
                sbQuery.AppendLine("ClientID, AppKey, AppSecretKey, ServiceKey");
                sbQuery.AppendLine(" from [" + sDBO + "].csMyCafeV2Token ");
                sbQuery.AppendLine(" where CustID = @CustID ");
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    string sCID = sdr["CustID"].ToString().Trim();
                    string sCFID = sdr["CafeMallID"].ToString().Trim();
                    string sCPWD = sdr["CafePwd"].ToString().Trim();
                    string sPID = sdr["UserID"].ToString().Trim();
                    string sCTxt = sdr["CodeTxt"].ToString().Trim();
                    string sTTxt1 = sdr["TokenTxt1"].ToString().Trim();
                    string sTTxt2 = sdr["TokenTxt2"].ToString().Trim();
                    string sTDate8 = sdr["TokenDate8"].ToString().Trim();
                    string sTOper = sdr["TokenOper"].ToString().Trim();
                    string sET1 = sdr["Etime1"].ToString().Trim();
                    string sEX1 = sdr["EtimeTxt1"].ToString().Trim();
                    string sET2 = sdr["Etime2"].ToString().Trim();
                    string sEX2 = sdr["EtimeTxt2"].ToString().Trim();
                    string sClientID = sdr["ClientID"].ToString().Trim();
                    string sAppKey = sdr["AppKey"].ToString().Trim();
                    string sSecret = sdr["AppSecretKey"].ToString().Trim();
                    string sServiceKey = sdr["ServiceKey"].ToString().Trim();

                    // 날짜 형식 변환
                    sET1 = sET1.Substring(0, Math.Min(10, sET1.Length));
                    // The first ten characters are expected as yyyy-MM-dd, so dropping the dashes
                    // leaves eight digits: "yyyy-MM-dd hh:mm:ss" becomes "yyyyMMdd". A shorter
                    // value (an empty Etime of a row with no token yet) is kept whole.
                    sET1 = sET1.Replace("-", string.Empty);
                    // Etime2 gets the same cut as Etime1. DisplayCafe2Token lists both Etime
                    // columns exactly as stored, without this shortening.
                    sET2 = sET2.Substring(0, Math.Min(10, sET2.Length));
                    sET2 = sET2.Replace("-", string.Empty);

                    // Boxes are set only inside the loop and never cleared first. A caller that
                    // wants a blank form for a missing customer has to clear the boxes itself.
                    txtCafeMallID.Text = sCFID;
                    txtCafePwd.Text = sCPWD;
                    txtUserID.Text = sPID;
                    txtCodeTxt.Text = sCTxt;
                    txtTokenTxt1.Text = sTTxt1;
                    txtTokenDate8.Text = sTDate8;
                    txtTokenOper.Text = sTOper;
                    txtTokenTxt2.Text = sTTxt2;
                    txtEtime1.Text = sET1;
                    txtEtimeTxt1.Text = sEX1;
                    txtEtime2.Text = sET2;
                    txtEtimeTxt2.Text = sEX2;
                    txtClientID.Text = sClientID;
                    txtAppKey.Text = sAppKey;
                    txtSecretKey.Text = sSecret;
                    txtServiceKey.Text = sServiceKey;
                }
                sdr.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페2토큰관리 선택하기: " + sQuery, e, true);
            }
        }



        /// <summary>
        /// Upsert keyed by CustID. It inserts a row when none exists for the customer and otherwise
        /// overwrites every stored field but the Create* stamps. TokenDate always comes from the
        /// server clock while TokenDate8 is whatever the caller passes, so the two can disagree.
        /// </summary>
        public void SaveCafeV2Token(string sCustID, string sCafeMallID, string sCafePwd, string sUserID, string sCodeTxt, string sTokenTxt1, string sTokenTxt2, string sTokenDate8, string sTokenOper,
                                       string sEtime1, string sEtimeTxt1, string sEtime2, string sEtimeTxt2, string sClientID, string sAppKey, string sAppSecretKey, string sServiceKey)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The existence test runs on the server in the same batch as the write and uses
                // the bound @CustID. It does not look at DeleteYes, so a row soft-deleted by
                // DeleteCafe2Token is found and updated, not inserted a second time.
                sbQuery.AppendLine("if not exists (select Tinc from [" + sDBO + "].csMyCafeV2Token where CustID = @CustID)");
                sbQuery.AppendLine(" begin");

                // insert 부분
                sbQuery.AppendLine(" insert [" + sDBO + "].csMyCafeV2Token");
                // The insert and the update are one batch text on one command. Both branches use
                // the single parameter set bound below.
                sbQuery.AppendLine(" (CustID, CafeMallID, CafePwd, UserID, CodeTxt, TokenTxt1, TokenTxt2, TokenDate8, TokenDate, TokenOper,");
                sbQuery.AppendLine(" Etime1, EtimeTxt1, Etime2, EtimeTxt2, ClientID, AppKey, AppSecretKey, ServiceKey, ");
                sbQuery.AppendLine(" DeleteYes,CreateDate8, CreateDate, CreateOper,");
                sbQuery.AppendLine(" ModifyDate8, ModifyDate, ModifyOper)");
                sbQuery.AppendLine(" values");
                sbQuery.AppendLine("  (@CustID, @CafeMallID, @CafePwd, @UserID, @CodeTxt, @TokenTxt1, @TokenTxt2, @TokenDate8, getdate(), @TokenOper,");
                sbQuery.AppendLine("  @Etime1, @EtimeTxt1, @Etime2, @EtimeTxt2, ");
                sbQuery.AppendLine(" @ClientID, @AppKey, @AppSecretKey, @ServiceKey, ");
                // A new row starts with DeleteYes 0 and identical Create and Modify stamps: the
                // date as yyyyMMdd, the full server time, and the current login.
                sbQuery.AppendLine(" 0, convert(varchar, getdate(), 112), getdate(), @LoginID,");
                sbQuery.AppendLine(" convert(varchar, getdate(), 112), getdate(), @LoginID");
                sbQuery.AppendLine(" )");
                sbQuery.AppendLine(" end");
                sbQuery.AppendLine(" else");
                sbQuery.AppendLine(" begin");
                sbQuery.AppendLine(" update [" + sDBO + "].csMyCafeV2Token");
                sbQuery.AppendLine(" set CafeMallID = @CafeMallID, CafePwd = @CafePwd, UserID = @UserID, CodeTxt = @CodeTxt, TokenTxt1 = @TokenTxt1, TokenTxt2 = @TokenTxt2,   TokenDate =getdate(), TokenDate8 = @TokenDate8,");
                sbQuery.AppendLine(" Etime1 = @Etime1, EtimeTxt1 = @EtimeTxt1, Etime2 = @Etime2, EtimeTxt2 = @EtimeTxt2,");
                // DeleteYes is set back to 0 on every save, so saving a soft-deleted customer
                // brings it back into DisplayCafe2Token's list.
                sbQuery.AppendLine(" TokenOper = @TokenOper, DeleteYes=0, ClientID = @ClientID, AppKey = @AppKey, AppSecretKey = @AppSecretKey, ServiceKey = @ServiceKey,");
                sbQuery.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112) , ModifyDate = getdate(), ModifyOper = @LoginID");
                sbQuery.AppendLine(" where CustID = @CustID");
                sbQuery.AppendLine(" end");
                
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                // Every argument passes through ?? string.Empty, so a null is stored as '' and
                // never as NULL, in whichever branch runs.
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CafeMallID", sCafeMallID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CafePwd", sCafePwd ?? string.Empty);
                cmd.Parameters.AddWithValue("@UserID", sUserID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CodeTxt", sCodeTxt ?? string.Empty);
                cmd.Parameters.AddWithValue("@TokenTxt1", sTokenTxt1 ?? string.Empty);
                cmd.Parameters.AddWithValue("@TokenTxt2", sTokenTxt2 ?? string.Empty);
                cmd.Parameters.AddWithValue("@TokenDate8", sTokenDate8 ?? string.Empty);
                cmd.Parameters.AddWithValue("@TokenOper", sTokenOper ?? string.Empty);
                cmd.Parameters.AddWithValue("@Etime1", sEtime1 ?? string.Empty);
                cmd.Parameters.AddWithValue("@EtimeTxt1", sEtimeTxt1 ?? string.Empty);
                cmd.Parameters.AddWithValue("@Etime2", sEtime2 ?? string.Empty);
                cmd.Parameters.AddWithValue("@EtimeTxt2", sEtimeTxt2 ?? string.Empty);
                cmd.Parameters.AddWithValue("@ClientID", sClientID ?? string.Empty);
                cmd.Parameters.AddWithValue("@AppKey", sAppKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@AppSecretKey", sAppSecretKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@ServiceKey", sServiceKey ?? string.Empty);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페2토큰관리 정보저장: " + sQuery, e, true);

            }
        }


        /// <summary>
        /// Soft-deletes each checked customer by setting DeleteYes = 1 on every row with that
        /// CustID. SubItems[1] is read as the CustID, which matches the column order
        /// DisplayCafe2Token fills: running number, then CustID. With nothing checked no statement
        /// runs, though the connection is still opened and closed.
        /// </summary>
        public void DeleteCafe2Token(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();

            string sQuery = string.Empty;
            SqlCommand cmd = new SqlCommand();
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sTinc = lvi.SubItems[1].Text.ToString().Trim();

                    // One command is reused for every checked item, so the builder and the
                    // parameter list are cleared on each pass. Without Parameters.Clear a second
                    // @CustID would be added and the server would reject the repeated variable.
                    // Each update commits on its own, so an error partway keeps the earlier
                    // deletions.
                    sbQuery.Clear();
                    sbQuery.Append("update [" + sDBO + "].csMyCafeV2Token set DeleteYes = 1");
                    sbQuery.Append(" where CustID = @CustID");

                    sQuery = sbQuery.ToString();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustID", sTinc);
                    cmd.ExecuteNonQuery();

                }
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("마이카페고객관리 정보삭제: " + sQuery, e, true);
            }
        }

        /// <summary>
        /// Refills lvwMain with the rows whose DeleteYes is 0, ordered by CustID and optionally
        /// narrowed by the keyword. Each item shows a running number from 1, then CustID and the
        /// other fields in the order they are added below, ending with CreateDate8 and ModifyDate8.
        /// </summary>
        public void DisplayCafe2Token(TextBox txtKeyword, ListView lvwMain)
        {

            // The list is cleared before the query runs, so a failing query leaves it empty or
            // only partly filled.
            lvwMain.Items.Clear();
            //객체
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            int i = 0;

            //사전준비
            string sKeyword = txtKeyword.Text.ToString().Trim();

            //본 처리
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine("select  Tinc, CustID, CafeMallID, CafePwd, UserID, CafePwd, CodeTxt, TokenTxt1,TokenTxt2, TokenDate8, TokenOper, Etime1, EtimeTxt1,Etime2, EtimeTxt2,");
                sbQuery.AppendLine(" ClientID, AppKey, AppSecretKey, ServiceKey, CreateDate8, ModifyDate8");
                sbQuery.AppendLine(" from [" + sDBO + "].csMyCafeV2Token ");
                sbQuery.AppendLine(" where DeleteYes =0");
                if (sKeyword.Length > 0)
                {
                    // The keyword may appear anywhere in CustID, TokenTxt1 and TokenTxt2 joined
                    // with '|'; for example "ab" matches CustID "xab". Because the three columns
                    // form one string, a keyword containing '|' can match across two of them. %
                    // and _ in the keyword act as LIKE wildcards. Under SQL Server's default null
                    // handling, a NULL in any of the three makes the joined value NULL, so that
                    // row never matches.
                    sbQuery.AppendLine(" and CustID + '|' +TokenTxt1+ '|' + TokenTxt2 like '%' + @Keyword + '%' ");
                }
                sbQuery.AppendLine(" order by CustID ");

                
                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                // @Keyword is bound only when the SQL above refers to it, so the two Length checks
                // have to stay in step.
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                SqlDataReader sdr = cmd.ExecuteReader();

                
                while (sdr.Read())
                {
                    i++;
                    string sCID = sdr["CustID"].ToString().Trim();
                    string sCFID = sdr["CafeMallID"].ToString().Trim();
                    string sCPWD = sdr["CafePwd"].ToString().Trim();
                    string sPID = sdr["UserID"].ToString().Trim();
                    string sCTxt = sdr["CodeTxt"].ToString().Trim();
                    string sTTxt1 = sdr["TokenTxt1"].ToString().Trim();
                    string sTTxt2 = sdr["TokenTxt2"].ToString().Trim();
                    string sTDate8 = sdr["TokenDate8"].ToString().Trim();
                    string sTOper = sdr["TokenOper"].ToString().Trim();
                    string sET1 = sdr["Etime1"].ToString().Trim();
                    string sEX1 = sdr["EtimeTxt1"].ToString().Trim();
                    string sET2 = sdr["Etime2"].ToString().Trim();
                    string sEX2 = sdr["EtimeTxt2"].ToString().Trim();
                    string sClientID = sdr["ClientID"].ToString().Trim();
                    string sAppKey = sdr["AppKey"].ToString().Trim();
                    string sSecret = sdr["AppSecretKey"].ToString().Trim();
                    string sServiceKey = sdr["ServiceKey"].ToString().Trim();
                    string sCDate8 = sdr["CreateDate8"].ToString().Trim();
                    string sMDate8 = sdr["ModifyDate8"].ToString().Trim();

                    // 결과값 출력
                    ListViewItem lvi = lvwMain.Items.Add(i.ToString());
                    lvi.SubItems.Add(sCID);
                    lvi.SubItems.Add(sCFID);
                    lvi.SubItems.Add(sCPWD);
                    lvi.SubItems.Add(sPID);
                    lvi.SubItems.Add(sCTxt);
                    lvi.SubItems.Add(sTTxt1);
                    lvi.SubItems.Add(sTTxt2);
                    lvi.SubItems.Add(sTDate8);
                    lvi.SubItems.Add(sTOper);
                    lvi.SubItems.Add(sET1);
                    lvi.SubItems.Add(sEX1);
                    lvi.SubItems.Add(sET2);
                    lvi.SubItems.Add(sEX2);
                    lvi.SubItems.Add(sClientID);
                    lvi.SubItems.Add(sAppKey);
                    lvi.SubItems.Add(sSecret);
                    lvi.SubItems.Add(sServiceKey);
                    lvi.SubItems.Add(sCDate8);
                    lvi.SubItems.Add(sMDate8);
                    
                    // Every listed row starts checked. DeleteCafe2Token called straight after a
                    // display therefore acts on all shown customers unless some are unchecked.
                    lvi.Checked = true;
                }
                sdr.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("카페2토큰관리 정보보기: " + sQuery, e, true);
            }
        }

        // Cafe24 OAuth of each mall (https://{CafeMallID}.cafe24api.com/api/v2/oauth/...). App.config:
        // Cafe24API puts another base in place of that address ({mall} = CafeMallID); Cafe24RedirectUri
        // and Cafe24Scope are the redirect address and the scope registered with the app.
        string psRedirectUri = System.Configuration.ConfigurationManager.AppSettings["Cafe24RedirectUri"];
        string psScope = System.Configuration.ConfigurationManager.AppSettings["Cafe24Scope"];

        /// <summary>
        /// Builds the mall's API base from the Cafe24API setting, or from the default host when
        /// that setting is missing or empty, replacing {mall} with sCafeMallID. For example, mall
        /// "shopa" with no setting gives the default host with shopa as its first label. A
        /// configured base without {mall} is used unchanged for every mall.
        /// </summary>
        string GetCafeV2ApiUrl(string sCafeMallID)
        {
            string sUrl = System.Configuration.ConfigurationManager.AppSettings["Cafe24API"];
            return (string.IsNullOrEmpty(sUrl) ? "https://{mall}.cafe24api.com" : sUrl).Replace("{mall}", sCafeMallID);
        }

        /// <summary>
        /// The authorize page of the mall: the mall owner signs in there and the code (valid one
        /// minute) goes to the redirect address. state carries the CustID.
        /// </summary>
        public string GetCafeV2CodeUrl(string sCafeMallID, string sClientID, string sCustID)
        {
            // Uri.EscapeDataString throws ArgumentNullException on null. A missing
            // Cafe24RedirectUri or Cafe24Scope setting, or a null client ID or CustID, therefore
            // makes this call throw instead of returning an address. Under OAuth the state value
            // is sent back to the redirect address together with the code.
            return GetCafeV2ApiUrl(sCafeMallID) + "/api/v2/oauth/authorize?response_type=code&client_id=" + Uri.EscapeDataString(sClientID)
                + "&state=" + Uri.EscapeDataString(sCustID) + "&redirect_uri=" + Uri.EscapeDataString(psRedirectUri) + "&scope=" + Uri.EscapeDataString(psScope);
        }

        /// <summary>
        /// Asks the mall's token address for new tokens, with ClientID:AppSecretKey as Basic auth:
        /// sGrantType "authorization_code" sends sCodeTxt as the code, "refresh_token" sends it as
        /// the refresh token. A reply with an access_token is stored on the customer's row (both
        /// tokens, their expiry times, token date and operator). Returns one log line; a failure
        /// line carries the reply or the error text.
        /// </summary>
        public string TransCafeV2Token(string sCustID, string sCafeMallID, string sClientID, string sAppSecretKey, string sGrantType, string sCodeTxt)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;
            string sReply = string.Empty;

            // The body is built outside the try. The ArgumentNullException from
            // Uri.EscapeDataString, raised for a null sCodeTxt or a missing redirect setting,
            // therefore reaches the caller instead of becoming a log line.
            string sBody = "grant_type=" + sGrantType;
            // Only the exact string "authorization_code" takes this branch. Any other value,
            // including null, is sent as a refresh request.
            if (sGrantType == "authorization_code")
            {
                sBody = sBody + "&code=" + Uri.EscapeDataString(sCodeTxt) + "&redirect_uri=" + Uri.EscapeDataString(psRedirectUri);
            }
            else
            {
                sBody = sBody + "&refresh_token=" + Uri.EscapeDataString(sCodeTxt);
            }

            try
            {
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;
                // The Basic credentials are the Base64 of the UTF-8 bytes of
                // ClientID:AppSecretKey; for example "id" and "sec" give "Basic aWQ6c2Vj".
                wc.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(sClientID + ":" + sAppSecretKey)));
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // UploadString posts sBody and returns the reply body. A non-success HTTP status
                // arrives as a WebException, which the catch below handles.
                sReply = wc.UploadString(GetCafeV2ApiUrl(sCafeMallID) + "/api/v2/oauth/token", "POST", sBody);
            }
            catch (Exception ex)
            {
                sReply = ex.Message;
                // For an HTTP error the server's reply body replaces the bare exception message,
                // so the returned line carries the token endpoint's own error text.
                WebException we = ex as WebException;
                if (we != null && we.Response != null)
                {
                    sReply = new StreamReader(we.Response.GetResponseStream()).ReadToEnd();
                }
                // A failed request returns at once and leaves the stored row untouched.
                return sCustID + " : 토큰발행오류 " + sReply;
            }

            // JsonValue finds only quoted string values, so a field that is missing or not a JSON
            // string comes back as "".
            string sTokenTxt1 = JsonValue(sReply, "access_token");
            string sTokenTxt2 = JsonValue(sReply, "refresh_token");
            string sEtime1 = JsonValue(sReply, "expires_at");
            string sEtime2 = JsonValue(sReply, "refresh_token_expires_at");
            // Success depends on access_token alone. An empty refresh_token or expiry is still
            // stored below as '', replacing the earlier value.
            if (sTokenTxt1.Length < 1)
            {
                return sCustID + " : 토큰발행오류 " + sReply;
            }

            SqlCommand cmd = new SqlCommand();
            StringBuilder sbQuery = new StringBuilder();
            try
            {
                SqlConnection con = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine(" update [" + sDBO + "].csMyCafeV2Token");
                // EtimeTxt1 and EtimeTxt2 get the same raw expiry strings as Etime1 and Etime2.
                // Unlike SaveCafeV2Token, here TokenDate8 comes from the server clock and
                // TokenOper is the current login.
                sbQuery.AppendLine(" set TokenTxt1 = @TokenTxt1, TokenTxt2 = @TokenTxt2, Etime1 = @Etime1, EtimeTxt1 = @Etime1, Etime2 = @Etime2, EtimeTxt2 = @Etime2,");
                sbQuery.AppendLine(" TokenDate = getdate(), TokenDate8 = convert(varchar,getdate(),112), TokenOper = @LoginID,");
                sbQuery.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112) , ModifyDate = getdate(), ModifyOper = @LoginID");
                // Only an existing row for the CustID is updated. With no such row nothing
                // changes, and the method still returns the completion line.
                sbQuery.AppendLine(" where CustID = @CustID");

                sQuery = sbQuery.ToString();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@TokenTxt1", sTokenTxt1);
                cmd.Parameters.AddWithValue("@TokenTxt2", sTokenTxt2);
                cmd.Parameters.AddWithValue("@Etime1", sEtime1);
                cmd.Parameters.AddWithValue("@Etime2", sEtime2);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(con);
            }
            catch (Exception e)
            {
                // A store failure shows only in the message box. Execution then falls through to
                // the completion line.
                msgbox.Error("카페2토큰관리 토큰저장: " + sQuery, e, true);
            }

            // The expiry quoted in this line is sEtime1 as it came in the reply.
            return sCustID + " : 토큰발행완료 (만료 " + sEtime1 + ")";
        }

        // The text value of "sName" in a flat JSON reply, or "" when it is not there.
        string JsonValue(string sJson, string sName)
        {
            // Matches "name" : "value" with any whitespace around the colon and takes the first
            // match; a value holding an escaped quote is cut off at that quote. On a failed match
            // Groups[1].Value is "", which gives the empty result. For example
            // {"access_token":"t1"} with sName access_token gives t1. sName goes into the pattern
            // as is, and the names passed here hold only letters and underscores.
            return Regex.Match(sJson, "\"" + sName + "\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value;
        }
    }
}
