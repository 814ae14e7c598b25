/*
 * Generates C# source text for a stock-checking dispatcher rather than running any check itself.
 * MainStock emits one switch case line per mall, and CodeStock emits one method stub per mall
 * whose name matches what that case line calls, so the two outputs fit together. Both work on
 * either the single mall passed in or every checked row of the mall list, and both return the
 * accumulated text.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakeStock
    {
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private dsmMainMALL_Set_Common msc = new pelroVio.dsmMainMALL.dsmMainMALL_Set_Common();

        /// <summary>
        /// When bOneYes is false, the sMallKind and sMallID arguments are ignored and replaced by
        /// each checked item's SubItems[1] and [2]. With no checked items the result is an empty
        /// string.
        /// </summary>
        public string MainStock(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sReturn = string.Empty;

            StringBuilder sb = new StringBuilder();

            if (bOneYes == true)
            {
                MainStockByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    MainStockByMall(sMallKind, sMallID, ref sb);

                }
            }

            sReturn = sb.ToString();
            return sReturn;

        }
        public void MainStockByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sMallDir = msc.GetFirst(sMallID);
            // IndexOf matches anywhere in the ID, and "rss_" needs its own test because it does
            // not contain "rs_". Those malls share one rakuten handler call, and sMallDir is not
            // used for them.
            if (sMallID.IndexOf("rs_") > -1 || sMallID.IndexOf("rss_") > -1)
            {
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\":  tstock_R.TakeStock_rakuten_JP(sUrl, sHtml, ref sStock, ref sOutMsg, lvwColor, lvwSize); break;");
            }
            else
            {

                // Example: ID abc and kind JP, with GetFirst returning X, yield case "abc_JP":
                // tstock_X.TakeStock_abc_JP(...); break; followed by a line break.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tstock_" + sMallDir + ".TakeStock_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sPkind, sProdInc, sUrl, sHtml, sHtmlStock, sParamTxt, sPimg, ref sStock, ref sOutMsg, lvwColor, lvwSize, webbMain); break;");
            }

            sb.AppendLine();

        }//end of MainStockByMall


        public string CodeStock(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sReturn = string.Empty;

            // The operator ID and today's date go into each stub's header comment.
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();

            if (bOneYes == true)
            {
                 CodeStockByMall(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    CodeStockByMall(sMallKind, sMallID, sOperID, ref sb);
                }
                
            }


            sReturn = sb.ToString();
            return sReturn;

        }

        public void CodeStockByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sMallDir = msc.GetFirst(sMallID);

            sb.Append("        //=============================================================");
            sb.AppendLine();
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(STOCK) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // The signature must match the argument list emitted by MainStockByMall so that the
            // generated case lines compile against these stubs.
            sb.Append("        public void TakeStock_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sPkind, string sProdInc, string sUrl, string sHtml, string sHtmlStock, string sParamTxt, string sPimg, ref string sStock, ref string sOutMsg, ListView lvwColor, ListView lvwSize, WebBrowser webbMain)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            sb.Append("            string sValue = \"원격 서버에서 (404)\";");
            sb.AppendLine();
            // The stub sets stock to "0" and passes the matched text out only when the page HTML
            // contains that string; otherwise sStock and sOutMsg keep whatever the caller passed
            // in.
            sb.Append("            if (sHtml.IndexOf(sValue) > -1) { sStock = \"0\"; sOutMsg = sValue; }        ");
            sb.AppendLine();
            sb.Append("        }//end of TakeStock_" + sMallID + "_" + sMallKind);
            sb.AppendLine();

        }//end of CodeStockByMall
       

    }
}
