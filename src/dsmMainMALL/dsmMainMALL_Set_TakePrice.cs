/*
 * Builds C# source text for per-mall price parsers. MainPrice emits switch `case` lines that
 * dispatch to `TakePriceHtml_<ID>_<kind>`, and CodePrice emits the matching method bodies. Each
 * works on either the single passed mall (bOneYes) or each checked row of lvwMain, and both append
 * to one StringBuilder through the ByMall helpers.
 */
using System;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakePrice
    {
        /// <summary>
        /// Read only by CodePrice, to put the operator ID in each generated header.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();
        //==========================================================================================
        //1. 몰 가격 분석 코드 만들기
        //==========================================================================================
        public string MainPrice(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            StringBuilder sb = new StringBuilder();
            // When bOneYes is false, the passed kind and ID are replaced by column 1 and column 2
            // of each checked row. With no rows checked the result is empty.
            if (bOneYes)
            {
                //단일몰이면
                MainPriceByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                //멀티몰이면
                ListViewItem itmx;
                foreach (ListViewItem itmx_loopVariable in lvwMain.CheckedItems)
                {
                    itmx = itmx_loopVariable;
                    sMallKind = itmx.SubItems[1].Text.ToString();
                    sMallID = itmx.SubItems[2].Text.ToString();
                    //해외몰 쇼핑몰 가격을 분석하는 코드만 만들기
                    MainPriceByMall(sMallKind, sMallID, ref sb);
                }//end of foreach()
            }//end of if~else
            return sb.ToString();
        }
        //--------------------------------------------
        //몰별로 가격분석 메인코드
        //--------------------------------------------
        public void MainPriceByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            // Substring match anywhere in the ID. "rss_" needs its own test since it does not
            // contain "rs_".
            if (sMallID.IndexOf("rs_") > -1 || sMallID.IndexOf("rss_") > -1)
            {
                // Matching malls share one fixed handler that takes only the URL and HTML.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tprice_R.TakePriceHtml_rakuten_JP(sUrl, sHtml, out sLprice, out sSprice); break;");
                sb.AppendLine();
            }
            else
            {
                // The target name and argument list must match the method text produced by
                // CodePriceByMall for the same ID and kind.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tprice_" + sFirst + ".TakePriceHtml_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sPkind, sProdInc, sUrl, sHtml, out sLprice, out sSprice, webbMain, sParamTxt); break;");
                sb.AppendLine();
            }
        }
        //==========================================================================================
        //2. 몰 가격 분석 코드 만들기
        //==========================================================================================
        public string CodePrice(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                //단일몰이면
                CodePriceByMall(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                //멀티몰이면
                ListViewItem itmx;
                foreach (ListViewItem itmx_loopVariable in lvwMain.CheckedItems)
                {
                    itmx = itmx_loopVariable;
                    sMallKind = itmx.SubItems[1].Text.ToString();
                    sMallID = itmx.SubItems[2].Text.ToString();
                    //해외몰 쇼핑몰 가격을 분석하는 코드만 만들기
                    CodePriceByMall(sMallKind, sMallID, sOperID, ref sb);
                    // Separates generated methods with a blank line in multi-mall mode only.
                    sb.AppendLine();
                }//end of foreach()
            }//end of if~else
            return sb.ToString();
        }
        //==========================================================================================
        //몰별로 가격코드 만들기
        //==========================================================================================
        public void CodePriceByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // Header includes today's date and the operator ID, so output varies by day and user.
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(PRICE) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // Must stay identical in name and parameters to the call emitted by MainPriceByMall.
            sb.Append("        public void TakePriceHtml_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sPkind, string sProdInc, string sUrl, string sHtml, out string sLprice, out string sSprice, WebBrowser webbMain, string sParamTxt)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            // Extraction happens in two steps: first the text between the markers "AAA" and "BBB",
            // then the text between "$" and "<".
            sb.Append("            sLprice = tcommon.StartEnd(sHtml, \"AAA\", \"BBB\");");
            sb.AppendLine();
            sb.Append("            sLprice = tcommon.StartEnd(sLprice, \"$\", \"<\");");
            sb.AppendLine();
            // Sale price is emitted with exactly the same markers as list price, so both get the
            // same value until the generated code is edited.
            sb.Append("            sSprice = tcommon.StartEnd(sHtml, \"AAA\", \"BBB\");");
            sb.AppendLine();
            sb.Append("            sSprice = tcommon.StartEnd(sSprice, \"$\", \"<\");");
            sb.AppendLine();
            sb.Append("        }//end of TakePriceHtml_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }
    }//end of class
}
