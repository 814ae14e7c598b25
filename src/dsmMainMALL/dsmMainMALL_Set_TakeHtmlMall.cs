/*
 * Generates the page-fetch part of the shop wiring. MainHtmlMall emits switch cases that store a
 * fetched page in sHtml and set bHtmlMallYes. CodeHtmlMall emits a per-shop method that downloads
 * the page with HttpWebRequest. Shops are chosen as in the other generators: the passed shop when
 * bOneYes is true, otherwise each checked row with kind from sub-item 1 and id from sub-item 2.
 * Ids containing "rs_" or "rss_" are routed to a shared _JP method on thtmlmall_R instead of a
 * per-shop one.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Net;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakeHtmlMall
    {
        /// <summary>
        /// CodeHtmlMall reads the login ID through this instance on each call.
        /// </summary>
        private norteDexLogin login = new norteDexLogin();
        private dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();

        //-----------------------------------------
        // 메인 코드
        //-----------------------------------------
        public string MainHtmlMall(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                MainHtmlMallByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    MainHtmlMallByMall(sMallKind, sMallID, ref sb);
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of MainHtmlMall

        public void MainHtmlMallByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            // The substring rule is the same as in the detail generator. The shared method takes
            // only kind, id and URL.
            if (sMallID.IndexOf("rs_") > -1 || sMallID.IndexOf("rss_") > -1)
            {
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": sHtml = thtmlmall_R.TakeDetailHtml_rakuten_JP(sMallKind, sMallID, sUrl); bHtmlMallYes = true; break;");
                sb.AppendLine();
            }
            else
            {
                // Example: id "abc" and kind "US" give case "abc_US": sHtml =
                // thtmlmall_A.TakeDetailHtml_abc_US(sMallKind, sMallID, sUrl, sParamTxt). The
                // method name matches the detail generator's, and the thtmlmall_ class prefix is
                // what keeps the two apart.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": sHtml = thtmlmall_" + sFirst + ".TakeDetailHtml_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sUrl, sParamTxt); bHtmlMallYes = true; break;");
                sb.AppendLine();
            }


        }//end of MainHtmlMallByMall

        //-----------------------------------------
        // 코드 생성
        //-----------------------------------------
        public string CodeHtmlMall(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                CodeHtmlMallByMall(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    CodeHtmlMallByMall(sMallKind, sMallID, sOperID, ref sb);
                    // In batch mode a blank line separates consecutive skeletons.
                    sb.AppendLine();
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of CodeHtmlMall

        public void CodeHtmlMallByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);

            sb.Append("        //=============================================================");
            sb.AppendLine();
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(HtmlMall) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // The four parameters follow the order of the arguments in the ordinary case line
            // built by MainHtmlMallByMall.
            sb.Append("        public string TakeDetailHtml_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sUrl, string sParamTxt)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            sb.Append("            string sUrlX = sUrl;");
            sb.AppendLine();
            sb.Append("            string sResult = String.Empty;");
            sb.AppendLine();
            sb.Append("            try");
            sb.AppendLine();
            sb.Append("            {");
            sb.AppendLine();
            // The emitted body builds one GET request to the given URL and returns the page text,
            // or a marked error string when anything throws.
            sb.Append("                HttpWebRequest hw = (HttpWebRequest)WebRequest.Create(sUrlX);");
            sb.AppendLine();
            // The timeout is 10000 milliseconds, or 10 seconds. Going past it throws a
            // WebException, which the emitted catch turns into the error string.
            sb.Append("                hw.Timeout = 10000;");
            sb.AppendLine();
            sb.Append("                hw.Method = \"GET\";");
            sb.AppendLine();
            sb.Append("                hw.UserAgent = \"Mozilla/5.0 (Windows NT 6.1; Trident/7.0; rv:11.0) like Gecko\";");
            sb.AppendLine();
            sb.Append("                hw.Accept = \"text/html, application/xhtml+xml, */*\";");
            sb.AppendLine();
            // Gzip and deflate are requested explicitly, and AutomaticDecompression is never set.
            // The emitted code therefore unpacks the body itself, choosing the method from the
            // response's Content-Encoding below.
            sb.Append("                hw.Headers.Add(\"Accept-Encoding\", \"gzip, deflate\");");
            sb.AppendLine();
            sb.Append("                hw.Headers.Add(\"UA-CPU\", \"x86\");");
            sb.AppendLine();
            sb.Append("                hw.Headers.Add(\"Accept-Language\", \"ko-KR\");");
            sb.AppendLine();
            sb.Append("                hw.Headers.Add(\"Origin\", \"www.abercrombie.com\");");
            sb.AppendLine();
            sb.Append("                string sCookie = \"Cookie is Here\";");
            sb.AppendLine();
            sb.Append("                hw.Headers.Add(\"Cookie\", sCookie);");
            sb.AppendLine();
            // The Referer is the requested URL itself.
            sb.Append("                hw.Referer = sUrl;");
            sb.AppendLine();
            sb.Append("                hw.KeepAlive = true;");
            sb.AppendLine();
            sb.Append("                HttpWebResponse hwr = (HttpWebResponse)hw.GetResponse();");
            sb.AppendLine();
            sb.Append("                Stream responseStream = responseStream = hwr.GetResponseStream();");
            sb.AppendLine();
            // Example: Content-Encoding "gzip" wraps the stream in GZipStream, while an empty
            // encoding leaves the raw stream. GZipStream and DeflateStream live in
            // System.IO.Compression, so the receiving file needs that namespace as well as
            // System.IO, System.Net and System.Text.
            sb.Append("                if (hwr.ContentEncoding.ToLower().Contains(\"gzip\"))");
            sb.AppendLine();
            sb.Append("                    responseStream = new GZipStream(responseStream, CompressionMode.Decompress);");
            sb.AppendLine();
            sb.Append("                else if (hwr.ContentEncoding.ToLower().Contains(\"deflate\"))");
            sb.AppendLine();
            sb.Append("                    responseStream = new DeflateStream(responseStream, CompressionMode.Decompress);");
            sb.AppendLine();
            // The body is decoded as UTF-8 whatever charset the response declares. The trailing
            // comment in the emitted line names other encodings that could be used.
            sb.Append("                Encoding encoding = Encoding.GetEncoding(\"utf-8\"); // euc-kr/unicode");
            sb.AppendLine();
            sb.Append("                StreamReader sr = new StreamReader(responseStream, encoding);");
            sb.AppendLine();
            // Trim strips surrounding whitespace, so a page made only of whitespace comes back as
            // the empty string.
            sb.Append("                sResult = sr.ReadToEnd().ToString().Trim();");
            sb.AppendLine();
            sb.Append("                sr.Close();");
            sb.AppendLine();
            sb.Append("                hwr.Close();");
            sb.AppendLine();
            sb.Append("                hw.Abort();");
            sb.AppendLine();
            sb.Append("            }//end of try");
            sb.AppendLine();
            sb.Append("            catch (Exception ex)");
            sb.AppendLine();
            sb.Append("            {");
            sb.AppendLine();
            // Any failure, including a timeout or an HTTP error status (GetResponse throws
            // WebException for these), returns "<HTML-NONVALID>" followed by the exception text.
            // Callers detect failure by this prefix, not by an exception.
            sb.Append("                sResult = \"<HTML-NONVALID>\" + ex.ToString();");
            sb.AppendLine();
            sb.Append("            }//end of catch");
            sb.AppendLine();
            sb.Append("            return sResult;");
            sb.AppendLine();
            sb.Append("        }//end of TakeDetailHtml_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }//end of CodeHtmlMallByMall

    }//end of dsmMainMALL_Set_TakeHtmlMall
}
