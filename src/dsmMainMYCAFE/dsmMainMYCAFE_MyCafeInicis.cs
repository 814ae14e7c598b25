/*
 * Handles the approval records in csMyCafeInicis of the "zenlebex" database and pushes their
 * status to an HTTP API. DisplayMyCafeInicis fills a ListView with rows not flagged DeleteYes,
 * placing Minc at 1, CafeID at 2 and Fkind at 3. APITransStatus and DeleteMyCafeInicis read those
 * positions from checked items. APITransStatus calls the API for each checked row through GetHtml,
 * colours the row by the reply, then records the chosen status with SaveZenlebexStatus.
 * APITransMain and APITransMain1 post form fields to the API with WebClient and judge success with
 * the same text test on the reply.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.Net;
using System.IO.Compression;

using pelroVio.norteDex;
using pelroVio.renbelixTake;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_MyCafeInicis
    {
        #region ******************* 공통모듈 선언 **********************

        norteDexCommon       common = new norteDexCommon();
        norteDexField        field = new norteDexField();
        norteDexDate          date = new norteDexDate();
        norteDexDB              db = new norteDexDB();
        norteDexLogin        login = new norteDexLogin();
        norteDexMsgBox      msgbox = new norteDexMsgBox();
        /// <summary>
        /// tcommon supplies StartEnd, which cuts the text before it is sent to the API.
        /// </summary>
        renbelixTakeCommon         tcommon = new renbelixTakeCommon();

        #endregion

        #region ******************** API전송() *******************

        /// <summary>
        /// Posts CafeID, Fkind, Akind, Status, TransUrl and the cut TransTxt as form fields.
        /// sResponse returns either the reply text or the upload error text. bResult is true only
        /// when the reply contains "9999" or "0000" and contains neither "파라" nor "오류".
        /// </summary>
        public void APITransMain(string sCafeID, string sFkind, string sAkind, string sStatus, string sTurl, string sTransTxt, out bool bResult, out string sResponse)
        {
            string sTransTxtTake = sTransTxt;

            // StartEnd receives the text with the same leading string that is passed as its start
            // argument, and "<br>전송결과" as its end argument. This guarantees a start marker sits at
            // the very beginning.
            if (sTransTxtTake.IndexOf("<br>전송결과") > -1)
            {
                sTransTxtTake = tcommon.StartEnd("(*^^*_)" + sTransTxt, "(*^^*_)", "<br>전송결과");
            }

            // This test checks the possibly already cut value, but StartEnd again receives the
            // original sTransTxt. So when this branch runs, its result replaces the first one.
            if (sTransTxtTake.IndexOf("[전송결과") > -1)
            {
                sTransTxtTake = tcommon.StartEnd("(*^^*_)" + sTransTxt, "(*^^*_)", "[전송결과");
            }

            // Both out parameters get their defaults here, before any return path.
            bResult = false;
            sResponse = string.Empty;

            WebClient wc = new WebClient();
            wc.Encoding = Encoding.Unicode;

            NameValueCollection data = new NameValueCollection();
            data.Add("CafeID", sCafeID);
            data.Add("Fkind", sFkind);
            data.Add("Akind", sAkind);
            data.Add("Status", sStatus);
            data.Add("TransUrl", sTurl);
            data.Add("TransTxt", sTransTxtTake);

            string sUrl = "http://203.0.113.50:8021/wcmAPI/APIMain";

            if (sUrl.IndexOf("http") > -1)
            {
                try
                {
                    // The URL passes through norteDexWeb.MapUrl before the POST, and the reply
                    // bytes are decoded as UTF-8.
                    byte[] responseBytes = wc.UploadValues(norteDexWeb.MapUrl(sUrl), "POST", data);
                    sResponse = Encoding.UTF8.GetString(responseBytes);
                }
                catch (Exception ex)
                {
                    // A transport failure is not thrown to the caller. The exception text becomes
                    // sResponse and goes through the same success test below.
                    sResponse = "TRANS-UPLOAD-ERROR:" + ex.ToString();
                }
            }

            // For example, a reply of "0000 OK" sets bResult to true, while "0000 오류" or "ERR"
            // leaves it false.
            if (sResponse.IndexOf("9999") > -1 || sResponse.IndexOf("0000") > -1)
            {
                if (sResponse.IndexOf("파라") < 0 && sResponse.IndexOf("오류") < 0)
                {
                    bResult = true;
                    return;
                }
            }

            bResult = false;
        }

        /// <summary>
        /// Sends the change (TransKind, TransValue) with TransUrl and TransTxt, and trims only at
        /// the "&lt;br&gt;전송결과" marker.
        /// </summary>
        public void APITransMain1(string sTransKind, string sTransValue, string sTurl, string sTransTxt, out bool bResult, out string sResponse)
        {
            string sTransTxtTake = string.Empty;

            sTransTxtTake = sTransTxt;

            if (sTransTxtTake.IndexOf("<br>전송결과") > -1)
            {
                sTransTxtTake = tcommon.StartEnd("(*^^*_)" + sTransTxt, "(*^^*_)", "<br>전송결과");
            }

            bResult = false;
            sResponse = string.Empty;

            WebClient wc = new WebClient();
            wc.Encoding = Encoding.Unicode;

            NameValueCollection data = new NameValueCollection();
            // These form fields differ from APITransMain: TransKind and TransValue take the place
            // of CafeID, Fkind, Akind and Status. The endpoint and the success test are the same.
            data.Add("TransKind", sTransKind);
            data.Add("TransValue", sTransValue);
            data.Add("TransUrl", sTurl);
            data.Add("TransTxt", sTransTxtTake);

            string sUrl = "http://203.0.113.50:8021/wcmAPI/APIMain";

            if (sUrl.IndexOf("http") > -1)
            {
                try
                {
                    byte[] responseBytes = wc.UploadValues(norteDexWeb.MapUrl(sUrl), "POST", data);
                    sResponse = Encoding.UTF8.GetString(responseBytes);
                }
                catch (Exception ex)
                {
                    sResponse = "TRANS-UPLOAD-ERROR:"+ex.ToString();
                }
            }

            // Same rule as in APITransMain: a reply with "9999" or "0000" and without "파라" or "오류"
            // counts as success.
            if (sResponse.IndexOf("9999") > -1 || sResponse.IndexOf("0000") > -1)
            {
                if (sResponse.IndexOf("파라") < 0 && sResponse.IndexOf("오류") < 0)
                {
                    bResult = true;
                    return;
                }
            }

            bResult = false;
        }

        #endregion
        
        #region ******************** APITransStatus() *******************

        /// <summary>
        /// Sends the status chosen in cboStatus for each checked row as a GET through GetHtml,
        /// colours the row YellowGreen or LightPink from the reply, then stores the status in the
        /// database.
        /// </summary>
        public void APITransStatus(ListView lvwMain, ComboBox cboStatus)
        {
            // SelectedValue must be set. If it is null, ToString throws before any row is
            // processed, and this method has no catch.
            string sStatus = cboStatus.SelectedValue.ToString().Trim();

            foreach (ListViewItem oItm in lvwMain.CheckedItems)
            {
                // These indices follow DisplayMyCafeInicis: 1 is Minc, 2 is CafeID, 3 is Fkind.
                string sKey = oItm.SubItems[1].Text.ToString().Trim();
                string sCafeID = oItm.SubItems[2].Text.ToString().Trim();
                string sFkind = oItm.SubItems[3].Text.ToString().Trim();
                string sResult = oItm.SubItems[7].Text.ToString().Trim();

                    StringBuilder oSb = new StringBuilder();
                    oSb.Append("http://203.0.113.50:8021/wcmAPI/APITrans.aspx?Minc=");
                    // Values are appended as they are; for example, Minc 12, CafeID 'c1', Fkind
                    // 'F' and status 'S' give "...?Minc=12&CafeID=c1&Fkind=F&Status=S".
                    oSb.Append(sKey + "&CafeID="+sCafeID+ "&Fkind=" + sFkind + "&Status=" + sStatus);

                    string sUrl = oSb.ToString();

                    string sHtml = GetHtml(sUrl);

                    // On failure GetHtml returns "<HTML-NONVALID>" followed by the exception text,
                    // which normally fails this test and paints the row LightPink.
                    if (sHtml.IndexOf("9999") > -1 || sHtml.IndexOf("0000") > -1)
                    {
                        if (sHtml.IndexOf("파라") < 0 && sHtml.IndexOf("오류") < 0)
                        {
                            oItm.BackColor = Color.YellowGreen;
                        }
                        else
                        {
                            oItm.BackColor = Color.LightPink;
                        }
                    }
                    else
                    {
                        oItm.BackColor = Color.LightPink;
                    }

                    // The status is saved for every checked row, whether or not the API call
                    // succeeded; only the row colour shows the outcome.
                    SaveZenlebexStatus(sKey, sStatus);
            }
        }

        #endregion

        #region ******************** SaveZenlebex() *******************

        /// <summary>
        /// Stamps ZenlebexDate, ZenlebexDate8 and ZenlebexOper on one Minc without touching
        /// ZenlebexStatus.
        /// </summary>
        public void SaveZenlebex(string sMinc)
        {
            login.GetLoginID();

            string sSql = string.Empty;

            // The current login ID is stored as ZenlebexOper.
            string sZenlebexOper = login.GetLoginID();

            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                StringBuilder oSb = new StringBuilder();

                // Convert style 112 writes ZenlebexDate8 as eight digits (yyyymmdd) taken from
                // getdate().
                oSb.AppendLine("update [" + sDanSchema + "].csMyCafeInicis set ZenlebexDate = getdate(), ZenlebexDate8= convert(varchar,getdate(),112), ZenlebexOper=@ZenlebexOper");
                oSb.AppendLine();
                oSb.AppendLine(" where Minc =@Minc");
                oSb.AppendLine();

                // Trim removes the trailing line breaks left by AppendLine.
                sSql = oSb.ToString().Trim();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;
                oCmd.Parameters.AddWithValue("@ZenlebexOper", (object)sZenlebexOper ?? DBNull.Value);
                // A null Minc is sent as DBNull, and "Minc = NULL" matches no row, so nothing is
                // updated.
                oCmd.Parameters.AddWithValue("@Minc", (object)sMinc ?? DBNull.Value);
                oCmd.ExecuteNonQuery();

                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페승인관리 정보변경: " + sSql, ex, true);
            }
        }

        #endregion

        #region ******************** SaveZenlebexStatus() *******************

        /// <summary>
        /// Sets ZenlebexStatus and the same stamp fields on one Minc. An unknown Minc updates
        /// nothing and raises no error.
        /// </summary>
        public void SaveZenlebexStatus(string sMinc, string sStatus)
        {
            login.GetLoginID();

            string sSql = string.Empty;

            // The operator comes from the login ID. sStatus, the operator and Minc are each sent
            // as DBNull when null.
            string sZenlebexOper1 = login.GetLoginID();

            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                StringBuilder oSb = new StringBuilder();

                // Status and stamp fields are set in one UPDATE, so they always change together.
                oSb.AppendLine("update [" + sDanSchema + "].csMyCafeInicis set ZenlebexStatus = @ZenlebexStatus,");
                oSb.AppendLine();
                oSb.AppendLine("ZenlebexDate = getdate(), ZenlebexDate8= convert(varchar,getdate(),112), ZenlebexOper=@ZenlebexOper");
                oSb.AppendLine();
                oSb.AppendLine(" where Minc =@Minc");
                oSb.AppendLine();
            

                sSql = oSb.ToString().Trim();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;
                oCmd.Parameters.AddWithValue("@ZenlebexStatus", (object)sStatus ?? DBNull.Value);
                oCmd.Parameters.AddWithValue("@ZenlebexOper", (object)sZenlebexOper1 ?? DBNull.Value);
                oCmd.Parameters.AddWithValue("@Minc", (object)sMinc ?? DBNull.Value);
                oCmd.ExecuteNonQuery();

                db.Close(oCon);
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so APITransStatus carries on with the next
                // checked row.
                msgbox.Error("마이카페승인관리 정보변경: " + sSql, ex, true);
            }
        }
        #endregion

        #region ******************** GetHtml() *******************

        /// <summary>
        /// Performs a GET and returns the body, decoded as EUC-KR and trimmed. Any failure returns
        /// "&lt;HTML-NONVALID&gt;" followed by the exception text instead of throwing.
        /// </summary>
        public string GetHtml(string sUrl)
        {
            string sHtml = string.Empty;

            try
            {
                HttpWebRequest oReq = (HttpWebRequest)WebRequest.Create(norteDexWeb.MapUrl(sUrl));

                oReq.Method = "GET";
                oReq.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1) ; .NET CLR 2.0.50727; .NET CLR 3.0.04506.590; .NET CLR 3.5.20706; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";
                oReq.Accept = "*/*";
                // Compression is requested through a hand-added header, so the response is
                // decompressed below based on Content-Encoding rather than automatically.
                oReq.Headers.Add("Accept-Encoding", "gzip, deflate");
                oReq.Headers.Add("UA-CPU", "x86");
                oReq.Headers.Add("Accept-Language", "ko");
                oReq.Headers.Add("openapikey", "YOUR_OPENAPI_KEY");
                oReq.KeepAlive = true;
                oReq.Referer = sUrl;

                var oResp = (HttpWebResponse)oReq.GetResponse();
                Stream oStm = oResp.GetResponseStream();

                // The check ignores case. When the response is neither gzip nor deflate, the raw
                // stream is read as it is.
                if (oResp.ContentEncoding.ToLower().Contains("gzip"))
                {
                    oStm = new GZipStream(oStm, CompressionMode.Decompress);
                }
                else if (oResp.ContentEncoding.ToLower().Contains("deflate"))
                {
                    oStm = new DeflateStream(oStm, CompressionMode.Decompress);
                }

                // The body is decoded as EUC-KR regardless of the charset the server declares.
                Encoding oEnc = Encoding.GetEncoding("euc-kr");
                StreamReader oSr = new StreamReader(oStm, oEnc);

                sHtml = oSr.ReadToEnd().ToString().Trim();

                // Closing the reader also closes the decompression and response streams it wraps.
                oSr.Close();
                oResp.Close();
                oReq.Abort();
            }
            catch (Exception ex)
            {
                sHtml = "<HTML-NONVALID>" + ex.ToString();
            }

            return sHtml;
        }
        #endregion

        #region ******************** DeleteMyCafeInicis() *******************

        /// <summary>
        /// Soft-deletes the checked rows by setting DeleteYes = 1 on the Minc read from sub-item 1;
        /// DisplayMyCafeInicis then leaves those rows out.
        /// </summary>
        public void DeleteMyCafeInicis(ListView lvwMain)
        {
            login.GetLoginID();

            string sSql = string.Empty;

            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                foreach (ListViewItem oItm in lvwMain.CheckedItems)
                {
                    string sInc = oItm.SubItems[1].Text.ToString().Trim();

                    sSql = "update [" + sDanSchema + "].csMyCafeInicis set DeleteYes = 1 where Minc = @Minc";

                    oCmd.Connection = oCon;
                    oCmd.CommandType = CommandType.Text;
                    oCmd.CommandText = sSql;
                    // One command is reused for every row, so its parameters are cleared first;
                    // otherwise a second @Minc would be added.
                    oCmd.Parameters.Clear();
                    oCmd.Parameters.AddWithValue("@Minc", sInc);
                    oCmd.ExecuteNonQuery();
                }

                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페승인관리 정보삭제: " + sSql, ex, true);
            }
        }

        #endregion
        
        #region ******************** DisplayMyCafeInicis() *******************

        /// <summary>
        /// Clears the list and refills it with non-deleted approval rows, newest Minc first.
        /// </summary>
        public void DisplayMyCafeInicis(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();

            login.GetLoginID();
            string sSql = string.Empty;

            int nCnt = 0;

            string sKeyword = txtKeyword.Text.ToString().Trim();

            StringBuilder oSb = new StringBuilder();
            SqlCommand oCmd = new SqlCommand();

            try
            {
                SqlConnection oCon = db.Open("zenlebex");
                string sDanSchema = db.GetDBO("zenlebex");

                oSb.AppendLine("select Minc, CafeID, Fkind, ProdName, ResultCode, ResultMsg, ZenlebexStatus, ZenlebexDate8, ZenlebexDate, ZenlebexOper, PayMethod, Tid, Moid, VACTNum,");
                oSb.AppendLine(" VACTBankCode, VACTDate, VACTTime, VACTInputName, VACTName,TotalPrice, CreateDate8,CreateDate");
                oSb.AppendLine(" from [" + sDanSchema + "].csMyCafeInicis where DeleteYes =0 ");

                if (sKeyword.Length > 0)
                {
                    // Here the keyword is matched against CafeID alone; for example, the keyword
                    // 'fe' matches CafeID 'cafe1'.
                    oSb.AppendLine(" and CafeID like '%' + @Keyword + '%' ");
                    oCmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                oSb.AppendLine(" order by Minc desc");

                sSql = oSb.ToString();

                oCmd.Connection = oCon;
                oCmd.CommandType = CommandType.Text;
                oCmd.CommandText = sSql;

                SqlDataReader oDr = oCmd.ExecuteReader();

                while (oDr.Read())
                {
                    nCnt++;

                    string sInc = oDr["Minc"].ToString().Trim();
                    string sCafeID = oDr["CafeID"].ToString().Trim();
                    string sFkind = oDr["Fkind"].ToString().Trim();
                    string sProdName = oDr["ProdName"].ToString().Trim();
                    string sResultCode = oDr["ResultCode"].ToString().Trim();
                    string sResultMsg = oDr["ResultMsg"].ToString().Trim();
                    string sPayMethod = oDr["PayMethod"].ToString().Trim();
                    string sStatus = oDr["ZenlebexStatus"].ToString().Trim();
                    string sZenlebexDate8 = oDr["ZenlebexDate8"].ToString().Trim();
                    string sZenlebexDate = oDr["ZenlebexDate"].ToString().Trim();
                    string sZenlebexOper = oDr["ZenlebexOper"].ToString().Trim();
                    string sTid = oDr["Tid"].ToString().Trim();
                    string sMoid = oDr["Moid"].ToString().Trim();
                    string sVACTNum = oDr["VACTNum"].ToString().Trim();
                    string sVACTBankCode = oDr["VACTBankCode"].ToString().Trim();
                    string sVACTDate = oDr["VACTDate"].ToString().Trim();
                    string sVACTTime = oDr["VACTTime"].ToString().Trim();
                    string sVACTInputName = oDr["VACTInputName"].ToString().Trim();
                    string sVACTName = oDr["VACTName"].ToString().Trim();
	                string sTotalPrice = oDr["TotalPrice"].ToString().Trim();
                    string sCreateDate8 = oDr["CreateDate8"].ToString().Trim();
                    string sCreateDate = oDr["CreateDate"].ToString().Trim();
                    

                    // Sub-item order differs from the SELECT: Minc, CafeID, Fkind, ProdName,
                    // PayMethod, TotalPrice, VACTDate, then the creation, result and status
                    // fields. APITransStatus and DeleteMyCafeInicis read indices 1 to 3.
                    ListViewItem oItm = lvwMain.Items.Add(nCnt.ToString());
                    
                    oItm.SubItems.Add(sInc);
                    oItm.SubItems.Add(sCafeID);
                    oItm.SubItems.Add(sFkind);
                    oItm.SubItems.Add(sProdName);
                    oItm.SubItems.Add(sPayMethod);
                    oItm.SubItems.Add(sTotalPrice);
                    oItm.SubItems.Add(sVACTDate);
                    oItm.SubItems.Add(sCreateDate8);
                    oItm.SubItems.Add(sCreateDate);
                    oItm.SubItems.Add(sResultCode);
                    oItm.SubItems.Add(sResultMsg);
                    oItm.SubItems.Add(sStatus);
                    oItm.SubItems.Add(sZenlebexDate8);
                    oItm.SubItems.Add(sZenlebexDate);
                    oItm.SubItems.Add(sZenlebexOper);
                    oItm.SubItems.Add(sTid);
                    oItm.SubItems.Add(sMoid);
                    oItm.SubItems.Add(sVACTNum);
                    oItm.SubItems.Add(sVACTBankCode);
                    oItm.SubItems.Add(sVACTTime);
                    oItm.SubItems.Add(sVACTInputName);
                    oItm.SubItems.Add(sVACTName);
                    

                    // Rows created in the current calendar month are tinted Honeydew by comparing
                    // the first six characters of CreateDate8 with today's yyyyMM. A CreateDate8
                    // shorter than six characters makes Substring throw. The loop then ends in the
                    // catch, and the rows added so far stay listed.
                    if (sCreateDate8.Substring(0, 6) == System.DateTime.Today.ToString("yyyyMM"))
                    {
                        oItm.BackColor = Color.Honeydew;
                    }
                }

                oDr.Close();
                db.Close(oCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페 승인관리 정보보기: " + sSql, ex, true);
            }
        }
        #endregion
    }
}
