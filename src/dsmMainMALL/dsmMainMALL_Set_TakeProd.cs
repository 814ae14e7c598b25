/*
 * Builds C# source text for per-mall product-list scrapers. MainProd emits switch `case` lines
 * dispatching to `TakeProd_<ID>_<kind>`. CodeProd emits the method bodies, choosing one of two
 * templates. In the first, for JP malls whose ID starts with "rs_", the generated method fetches
 * detail HTML and scans table cells. In the second, for all other malls, it walks the IMG elements
 * of the loaded WebBrowser document. Either generated method clears lvwProd and fills it with rows
 * of count, name, SKU, URL and image.
 */
using System;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakeProd
    {
        /// <summary>
        /// Used by CodeProd only, for the operator ID in generated headers.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// GetFirst picks the tprod_ helper object suffix used in non-"rss_" dispatch lines.
        /// </summary>
        dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();
        //==========================================================================================
        //1. 몰 상품분석 코드 만들기
        //==========================================================================================
        public string MainProd(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            StringBuilder sb = new StringBuilder();
            // Single mode uses the passed kind and ID. Multi mode overwrites them from column 1
            // and column 2 of each checked row.
            if (bOneYes)
            {
                //단일몰이면
                MainProdByMall(sMallKind, sMallID, ref sb);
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
                    //해외몰 쇼핑몰 상품을 분석하는 코드만 만들기
                    MainProdByMall(sMallKind, sMallID, ref sb);
                }//end of foreach()
            }//end of if~else
            return sb.ToString();
        }
        //--------------------------------------------
        //몰별로 상품분석 메인 코드
        //--------------------------------------------
        public void MainProdByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            // Unlike the option and price generators, only "rss_" IDs go to the shared handler
            // here. "rs_" IDs get their own per-mall case line.
            if (sMallID.IndexOf("rss_") > -1)
            {
                // The shared handler receives only the browser and list view.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tprod_R.TakeProd_rakuten_JP_Common_RSS(webbProd, lvwProd); break;");
                sb.AppendLine();
            }
            else
            {
                // This call must match the TakeProd_<ID>_<kind> method emitted by CodeProdByMall
                // for the same mall.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": tprod_" + sFirst + ".TakeProd_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sSourceHtml, sParamTxt, sSearchProdUrl, webbProd, lvwProd); break;");
                sb.AppendLine();
            }
        }
        //==========================================================================================
        //2. 몰 상품분석 코드 만들기
        //==========================================================================================
        public string CodeProd(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                //단일몰이면
                CodeProdByMall(sMallKind, sMallID, sOperID, ref sb);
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
                    //해외몰 쇼핑몰 상품을 분석하는 코드만 만들기
                    CodeProdByMall(sMallKind, sMallID, sOperID, ref sb);
                    // Blank line between generated methods, in multi-mall mode only.
                    sb.AppendLine();
                }//end of foreach()
            }//end of if~else
            return sb.ToString();
        }
        //==========================================================================================
        //몰별로 코드 만들기
        //==========================================================================================
        public void CodeProdByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            // Both conditions are required. The kind must be exactly "JP", and "rs_" must sit at
            // position 0 of the ID, so an ID such as "xrs_a" uses the common template.
            if (sMallKind == "JP" && sMallID.IndexOf("rs_") == 0)
            {
                //라쿠텐 몰만 분석하기
                CodeProdByMall_RS(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                CodeProdByMall_Common(sMallKind, sMallID, sOperID, ref sb);
            }
        }
        //==========================================================================================
        //몰별로 상품 코드 만들기
        //==========================================================================================
        public void CodeProdByMall_RS(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // The date and operator ID in the header make the output depend on when and by whom it
            // is generated.
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(PROD) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            sb.Append("        public void TakeProd_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sSourceHtml, string sParamTxt, string sSearchProdUrl, WebBrowser webbProd, ListView lvwProd)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            // The generated method clears existing rows first, so each run replaces the list; iCnt
            // numbers the new rows from 1.
            sb.Append("            lvwProd.Items.Clear(); int iCnt = 0;");
            sb.AppendLine();
            // Fixed 1000-slot arrays receive the split cells.
            sb.Append("            string[] asFlag = new string[1000]; string[] asFlag1 = new string[1000];");
            sb.AppendLine();
            sb.Append("            string sUrl = webbProd.Url.ToString().Trim();");
            sb.AppendLine();
            // Kind and ID are written into the generated code as string literals, not taken from
            // the method's parameters.
            sb.Append("            string sHtml = thtmlmall_R.TakeDetailHtml_rakuten_JP(\"" + sMallKind + "\", \"" + sMallID + "\", sUrl);");
            sb.AppendLine();
            sb.Append("            Debug.WriteLine(\"" + sMallID + " H: \" + sHtml);");
            sb.AppendLine();
            // Splits the fetched HTML into cells that begin with the padded `<td
            // style='padding:5px` marker.
            sb.Append("            tarray.GetArray(sHtml, \"<td style='padding:5px\", \"</td\", ref asFlag);");
            sb.AppendLine();
            sb.Append("            foreach (string sFlag in asFlag)");
            sb.AppendLine();
            sb.Append("            {");
            sb.AppendLine();
            sb.Append("                if (sFlag != null && sFlag.Length > 0)");
            sb.AppendLine();
            sb.Append("                {");
            sb.AppendLine();
            sb.Append("                    string sPimg = tcommon.StartEnd(sFlag, \"src='\", \"'\");");
            sb.AppendLine();
            sb.Append("                    string sPurl = tcommon.StartEnd(sFlag, \"href='\", \"'\");");
            sb.AppendLine();
            // Both tests use > 0, so a match at position 0 does not count. A cell is kept only
            // when its link holds "item." and its image holds "thumbnail.image.".
            sb.Append("                    if (sPurl.IndexOf(\"item.\") > 0 && sPimg.IndexOf(\"thumbnail.image.\") > 0)");
            sb.AppendLine();
            sb.Append("                    {");
            sb.AppendLine();
            // "rs_" is removed from the ID at generation time, e.g. "rs_abc" becomes the marker
            // "/abc/", and the SKU is the path segment after it. Replace removes every "rs_" in
            // the ID, not only the prefix.
            sb.Append("                        string sSku = tcommon.StartEnd(sPurl, \"/" + sMallID.Replace("rs_", String.Empty) + "/\", \"/\");");
            sb.AppendLine();
            // No separate name is parsed; the SKU also fills the name column.
            sb.Append("                        string sPname = sSku;");
            sb.AppendLine();
            sb.Append("                        iCnt++;");
            sb.AppendLine();
            sb.Append("                        ListViewItem itmx;");
            sb.AppendLine();
            // Row layout: column 0 count, 1 and 2 empty, 3 name, 4 SKU, 5 URL, 6 image, 7 and 8
            // empty.
            sb.Append("                        itmx = lvwProd.Items.Add(iCnt.ToString());");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(String.Empty);//등록");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(String.Empty);//분류");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(sPname);");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(sSku);");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(sPurl);");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(sPimg);");
            sb.AppendLine();
            sb.Append("                        itmx.SubItems.Add(String.Empty); itmx.SubItems.Add(String.Empty);");
            sb.AppendLine();
            sb.Append("                    }//end of if ");
            sb.AppendLine();
            sb.Append("                }//end of if ");
            sb.AppendLine();
            sb.Append("            }//end of for");
            sb.AppendLine();
            sb.Append("        }//end of TakeProd_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }
        //==========================================================================================
        //몰별로 상품 코드 만들기
        //==========================================================================================
        public void CodeProdByMall_Common(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            sb.Append("        //=============================================================");
            sb.AppendLine();
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(PROD) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            sb.Append("        public void TakeProd_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sSourceHtml, string sParamTxt, string sSearchProdUrl, WebBrowser webbProd, ListView lvwProd)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            // Rows are replaced on each run, and the count restarts at 1.
            sb.Append("            lvwProd.Items.Clear(); int iCnt = 0;");
            sb.AppendLine();
            sb.Append("            string sUrl = webbProd.Url.ToString();");
            sb.AppendLine();
            sb.Append("            HtmlDocument doc = webbProd.Document;");
            sb.AppendLine();
            // Works on the page already loaded in webbProd, so the browser must have finished
            // loading before this runs.
            sb.Append("            HtmlElementCollection col = doc.GetElementsByTagName(\"IMG\");");
            sb.AppendLine();
            sb.Append("            foreach (HtmlElement love in col)");
            sb.AppendLine();
            sb.Append("            {");
            sb.AppendLine();
            sb.Append("                string sSrc = love.GetAttribute(\"src\").ToString().Trim();");
            sb.AppendLine();
            // Only images whose src contains both "/product/" and ".jpg" are treated as product
            // images.
            sb.Append("                if (sSrc.IndexOf(\"/product/\") > -1 && sSrc.IndexOf(\".jpg\") > -1)");
            sb.AppendLine();
            sb.Append("                {");
            sb.AppendLine();
            sb.Append("                    Debug.WriteLine(\"Src:\" + sSrc);");
            sb.AppendLine();
            // Reads the image's parent, grandparent and great-grandparent HTML, so a matching
            // image needs three ancestor elements.
            sb.Append("                    string sMom = love.Parent.OuterHtml.ToString().Trim();");
            sb.AppendLine();
            sb.Append("                    string sMom1 = love.Parent.Parent.OuterHtml.ToString().Trim();");
            sb.AppendLine();
            sb.Append("                    string sMom2 = love.Parent.Parent.Parent.OuterHtml.ToString().Trim();");
            sb.AppendLine();
            sb.Append("                    sMom = tcommon.ClearCommon(sMom, true);");
            sb.AppendLine();
            sb.Append("                    sMom1 = tcommon.ClearCommon(sMom1, true);");
            sb.AppendLine();
            sb.Append("                    sMom2 = tcommon.ClearCommon(sMom2, true);");
            sb.AppendLine();
            sb.Append("                    Debug.WriteLine(\"MOM-000:\" + sMom);");
            sb.AppendLine();
            sb.Append("                    Debug.WriteLine(\"MOM-001:\" + sMom1);");
            sb.AppendLine();
            sb.Append("                    Debug.WriteLine(\"MOM-002:\" + sMom2);");
            sb.AppendLine();
            sb.Append("                    string sPimg = sSrc;");
            sb.AppendLine();
            sb.Append("                    if (sPimg.IndexOf(\"ttp\") < 0)");
            sb.AppendLine();
            sb.Append("                    {");
            sb.AppendLine();
            sb.Append("                        sPimg = \"http://www." + sMallID + ".com\" + sPimg;");
            sb.AppendLine();
            sb.Append("                    }//end of if");
            sb.AppendLine();
            sb.Append("                    string sPurl = tcommon.StartEnd(sMom2, \"href='\", \"'\");");
            sb.AppendLine();
            sb.Append("                    if (sPurl.IndexOf(\"htt\") < 0)");
            sb.AppendLine();
            sb.Append("                    {");
            sb.AppendLine();
            sb.Append("                        sPurl = \"http://www." + sMallID + ".com\" + sPurl;");
            sb.AppendLine();
            sb.Append("                    }//end of if");
            sb.AppendLine();
            sb.Append("                    string sPname = tcommon.StartEnd(sMom2, \"title='\", \"alt\");");
            sb.AppendLine();
            // Prepending "|" guarantees the start marker is present at position 0 before StartEndL
            // runs. All dots are then stripped from the name.
            sb.Append("                    sPname = tcommon.StartEndL(\"|\"+sPname, \"|\", \"'\");");
            sb.AppendLine();
            sb.Append("                    sPname = sPname.Replace(\".\", String.Empty);");
            sb.AppendLine();
            // The SKU is cut from the image path after "/product/", so it depends on the
            // normalised image URL rather than the link.
            sb.Append("                    string sSku = tcommon.StartEnd(sPimg, \"/product/\", \".\");");
            sb.AppendLine();
            // Rows are added only when the link contains ".aspx".
            sb.Append("                    if (sPurl.IndexOf(\".aspx\") > -1 && sPimg.IndexOf(\"/product/\") > -1)");
            sb.AppendLine();
            sb.Append("                    {");
            sb.AppendLine();
            sb.Append("                         bool bVaild = true;");
            sb.AppendLine();
            sb.Append("                         //###############################################################");
            sb.AppendLine();
            // Removes duplicates by comparing against column 6, which is where sPimg lands in each
            // added row. A second image with the same URL is therefore skipped.
            sb.Append("                        foreach (ListViewItem itmax1 in lvwProd.Items)");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            sb.Append("                          string sPimgC = itmax1.SubItems[6].Text.ToString().Trim();");
            sb.AppendLine();
            sb.Append("                          if (sPimg == sPimgC) { bVaild = false; break; }");
            sb.AppendLine();
            sb.Append("                        }//end of foreach");
            sb.AppendLine();
            sb.Append("                        //###############################################################");
            sb.AppendLine();
            sb.Append("                        if (bVaild)");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            // iCnt grows only when a row is actually added, so duplicates leave no gaps in the
            // numbering.
            sb.Append("                                iCnt++;");
            sb.AppendLine();
            sb.Append("                                ListViewItem itmx;");
            sb.AppendLine();
            sb.Append("                                itmx = lvwProd.Items.Add(iCnt.ToString());");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(String.Empty);//등록");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(String.Empty);//분류");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(sPname);");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(sSku);");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(sPurl);");
            sb.AppendLine();
            sb.Append("                                itmx.SubItems.Add(sPimg);");
            sb.AppendLine();
            // The two trailing empty subitems keep the same nine-column layout as the other
            // template.
            sb.Append("                                itmx.SubItems.Add(String.Empty); itmx.SubItems.Add(String.Empty);");
            sb.AppendLine();
            sb.Append("                       }//end of if");
            sb.AppendLine();
            sb.Append("                    }//end of if ");
            sb.AppendLine();
            sb.Append("                }//end of if");
            sb.AppendLine();
            sb.Append("            }//end of foreach");
            sb.AppendLine();
            sb.Append("        }//end of TakeProd_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }
    }//end of class
}
