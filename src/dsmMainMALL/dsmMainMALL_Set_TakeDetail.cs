/*
 * Generates the product-detail part of the shop wiring. MainDetail produces one switch case per
 * shop that calls a detail-parsing method, and CodeDetail produces the matching method skeleton
 * under a header with the date and login ID. Both run for the shop passed in, or in batch mode for
 * each checked row, with kind taken from sub-item 1 and id from sub-item 2. The ordinary case
 * line's argument list and the skeleton's signature share one parameter order, so a change to
 * either needs the other.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakeDetail
    {
        /// <summary>
        /// CodeDetail reads the login ID through this instance on each call.
        /// </summary>
        private norteDexLogin login = new norteDexLogin();
        private dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();

        //-----------------------------------------
        // 메인 코드
        //-----------------------------------------
        public string MainDetail(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                MainDetailByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    MainDetailByMall(sMallKind, sMallID, ref sb);
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of MainDetail

        public void MainDetailByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            // The test looks for the substring anywhere in the id, so "rs_a", "rss_a" and also
            // "stars_kr" all take the shared tdetail_R _JP method. That method gets no sProdInc,
            // sParamTxt or webbMain. Both tests are needed because "rss_" does not contain "rs_".
            if (sMallID.IndexOf("rs_") > -1 || sMallID.IndexOf("rss_") > -1)
            {
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tdetail_R.TakeDetailHtml_rakuten_JP(sMallKind, sMallID, sUrl, sHtml, ref sPnameD, out sBrand, ref sSkuD, out sNation, out sMaker, out sStory, ref sPurlD, ref sPimgD, out sLogoImg); break;");
                sb.AppendLine();
            }
            else
            {
                // Example: id "abc" and kind "US" give case "abc_US":
                // tdetail_A.TakeDetailHtml_abc_US(...). An id that starts with a digit goes to
                // tdetail_0. The sProdInc argument in this line is what the main generator looks
                // for to detect ordinary shops.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tdetail_" + sFirst + ".TakeDetailHtml_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sProdInc, sUrl, sHtml, sParamTxt, ref sPnameD, out sBrand, ref sSkuD, out sNation, out sMaker, out sStory, ref sPurlD, ref sPimgD, out sLogoImg, webbMain); break;");
                sb.AppendLine();
            }

        }//end of MainDetailByMall

        //-----------------------------------------
        // 코드 생성
        //-----------------------------------------
        public string CodeDetail(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();

            if (bOneYes)
            {
                CodeDetailByMall(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    CodeDetailByMall(sMallKind, sMallID, sOperID, ref sb);
                    // In batch mode a blank line separates consecutive skeletons.
                    sb.AppendLine();
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of CodeDetail

        public void CodeDetailByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);

            sb.Append("        //=============================================================");
            sb.AppendLine();
            // The header carries the id_kind pair, today's date as yyyy.MM.dd and the login ID.
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(DETAIL) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // Emitted lines carry 8 and 12 spaces of indent so that they sit inside a class body.
            sb.Append("        public void TakeDetailHtml_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sProdInc, string sUrl, string sHtml, string sParamTxt, ref string sPnameD, out string sBrand, ref string sSkuD, out string sNation, out string sMaker, out string sStory, ref string sPurlD, ref string sPimgD, out string sLogoImg, WebBrowser webbMain)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            // C# requires every out parameter to be assigned before the method returns. These
            // three, plus sBrand and sStory below, cover all five, so the skeleton compiles as it
            // stands.
            sb.Append("            sNation = String.Empty; sMaker = String.Empty; sLogoImg = String.Empty;");
            sb.AppendLine();
            sb.Append("            //========================================                        ");
            sb.AppendLine();
            // The tcommon.StartEnd markers are the same fixed text for every shop. Because sPnameD
            // is a ref parameter, this assignment replaces the caller's value, and sStory is then
            // passed through tcommon.ClearTag.
            sb.Append("            sPnameD = tcommon.StartEnd(sHtml, \"itemprop='name'>\", \"</\");");
            sb.AppendLine();
            sb.Append("            sBrand = tcommon.StartEnd(sHtml, \"<h1 class='brand-heading'>\", \"</\");");
            sb.AppendLine();
            sb.Append("            sStory = tcommon.StartEnd(sHtml, \"itemprop='description'>\", \"</div>\");");
            sb.AppendLine();
            sb.Append("            sStory = tcommon.ClearTag(sStory, true, false);");
            sb.AppendLine();
            sb.Append("        }//end of TakeDetailHtml_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }//end of CodeDetailByMall

    }//end of dsmMainMALL_Set_TakeDetail
}
