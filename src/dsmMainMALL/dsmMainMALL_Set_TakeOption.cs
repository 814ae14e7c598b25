/*
 * Builds C# source text for per-mall product-option parsers; it does not run any parsing itself.
 * MainOption emits one switch `case` line per mall that routes to a `TakeOptionHtml_<ID>_<kind>`
 * method. CodeOption emits the body of that method. Both work on the mall kind and ID passed in
 * when bOneYes is true, or otherwise on each checked row of lvwMain. The per-mall helpers append
 * to a shared StringBuilder passed by ref, so output accumulates in row order. The method names
 * produced by both halves are built the same way, so their output can be pasted together.
 */
using System;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_TakeOption
    {
        /// <summary>
        /// Used only by CodeOption, to stamp the operator's login ID into each generated method
        /// header.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Its GetFirst(sMallID) result becomes the suffix of the helper object name
        /// (toption_&lt;first&gt;) in the generated dispatch line.
        /// </summary>
        dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();
        //==========================================================================================
        //1. 몰 옵션 분석 코드 만들기
        //==========================================================================================
        public string MainOption(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            StringBuilder sb = new StringBuilder();
            // When bOneYes is true the passed kind and ID are used once. When it is false they are
            // ignored and overwritten from each checked row.
            if (bOneYes)
            {
                //단일몰이면
                MainOptionByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                //멀티몰이면
                ListViewItem itmx;
                // Only checked rows are read, in list order; with none checked the result is an
                // empty string. Column 1 holds the kind and column 2 the ID, so every checked row
                // needs at least three subitems.
                foreach (ListViewItem itmx_loopVariable in lvwMain.CheckedItems)
                {
                    itmx = itmx_loopVariable;
                    sMallKind = itmx.SubItems[1].Text.ToString();
                    sMallID = itmx.SubItems[2].Text.ToString();
                    //해외몰 쇼핑몰 옵션을 분석하는 코드만 만들기
                    MainOptionByMall(sMallKind, sMallID, ref sb);
                }//end of foreach()
            }//end of if~else
            // Returns one `case` line per mall, each ending in a line break, ready to paste into a
            // switch.
            return sb.ToString();
        }
        //--------------------------------------------
        //몰별로 옵션 메인 코드
        //--------------------------------------------
        public void MainOptionByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            // Computed for every mall but used only in the else branch, which names a per-mall
            // helper object.
            string sFirst = msc.GetFirst(sMallID);
            // IndexOf matches anywhere in the ID, not just at the start. Both tests are needed
            // because "rss_" does not contain "rs_".
            if (sMallID.IndexOf("rs_") > -1 || sMallID.IndexOf("rss_") > -1)
            {
                // Every matching mall is routed to the same shared handler on toption_R with a
                // shorter argument list. The case label is ID_kind, e.g. ID "abc" with kind "US"
                // gives case "abc_US".
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": toption_R.TakeOptionHtml_rakuten_JP(sMallKind, sMallID, sUrl, sHtml, sLprice, sSprice, ref asColor, ref asSize, ref asStill, ref asFlag, ref asFlag1, ref asFlag2); break;");
                sb.AppendLine();
            }
            else
            {
                // The called name must match the method CodeOption emits: with ID "abc" and kind
                // "US" it calls toption_<first>.TakeOptionHtml_abc_US. The argument list must stay
                // in step with the signature built in CodeOptionByMall.
                sb.Append("case \"" + sMallID + "_" + sMallKind + "\": toption_" + sFirst + ".TakeOptionHtml_" + sMallID + "_" + sMallKind + "(sMallKind, sMallID, sPkind, sProdInc, sUrl, sHtml, sPimgP, sParamTxt, ref sHtmlStock, sLprice, sSprice, sCcode1, sCcode2, sCcode3, sCcode4, ref asColor, ref asSize, ref asStill, ref asFlag, ref asFlag1, ref asFlag2, webbMain); break;");
                sb.AppendLine();
            }
        }
        //==========================================================================================
        //2. 몰 옵션 분석 코드 만들기
        //==========================================================================================
        public string CodeOption(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sValue = String.Empty;
            // The login ID is read once per call and shared by every mall generated in this pass.
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();
            if (bOneYes)
            {
                //단일몰이면
                CodeOptionByMall(sMallKind, sMallID, sOperID, ref sb);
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
                    //해외몰 쇼핑몰 옵션을 분석하는 코드만 만들기
                    CodeOptionByMall(sMallKind, sMallID, sOperID, ref sb);
                    // Multi-mall output gets a blank line between generated methods. The
                    // single-mall path adds none.
                    sb.AppendLine();
                }//end of foreach()
            }//end of if~else
            return sb.ToString();
        }
        //==========================================================================================
        //몰별로 옵션 코드 만들기
        //==========================================================================================
        public void CodeOptionByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            // In the generated code this only feeds the commented-out price call.
            string sFirst = msc.GetFirst(sMallID);
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // The header carries today's date and the operator ID, so identical input produces
            // different text on different days.
            sb.Append("        // " + sMallID + "_" + sMallKind + " 분석(OPTION) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine();
            sb.Append("        //=============================================================");
            sb.AppendLine();
            // This signature must match, argument for argument, the call built in
            // MainOptionByMall.
            sb.Append("        public void TakeOptionHtml_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallID, string sPkind, string sProdInc, string sUrl, string sHtml, string sPimgP, string sParamTxt, ref string sHtmlStock, string sLprice, string sSprice, string sCcode1, string sCcode2, string sCcode3, string sCcode4, ref string[] asColor, ref string[] asSize, ref string[] asStill, ref string[] asFlag, ref string[] asFlag1, ref string[] asFlag2, WebBrowser webbMain)");
            sb.AppendLine();
            sb.Append("        {");
            sb.AppendLine();
            sb.Append("            string sFlag = String.Empty; string sFlag1 = String.Empty; string sFlag2 = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sColorTxt = String.Empty; string sColorValue = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sBimg = String.Empty; string sSimg = string.Empty;");
            sb.AppendLine();
            sb.Append("            string sZimg1 = String.Empty; string sZimg2 = String.Empty; string sZimg3 = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sZimg4 = String.Empty; string sZimg5 = String.Empty; string sZimg6 = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sZimg7 = String.Empty; string sZimg8 = String.Empty; string sZimg9 = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sZimg10 = String.Empty; string sZimg11 = String.Empty; string sZimg12 = String.Empty;");
            sb.AppendLine();
            // Prices come from the parameters and stock defaults to "1". A size entry is therefore
            // built as in stock at the passed prices until the price call is filled in.
            sb.Append("            string sStock = \"1\"; string sStockMsg = String.Empty; string sBackOrderDate8 = String.Empty;");
            sb.AppendLine();
            sb.Append("            string sSizeTxt = String.Empty; string sSizeValue = String.Empty;");
            sb.AppendLine();
            // iCntC and iCntS are the next free slots in asColor and asSize. The generated code
            // fills the caller's arrays by index, starting from 0.
            sb.Append("            int iCntS = 0; int iCntC = 0; int iCntT = 0; string sColorC = String.Empty; bool bDoubleC = false;");
            sb.AppendLine();
            sb.Append("            //===============================================");
            sb.AppendLine();
            sb.Append("            //가격정보가져오기");
            sb.AppendLine();
            // Emitted as a comment, so the generated method keeps the prices passed in until this
            // call is enabled by hand.
            sb.Append("            //tprice_" + sFirst + ".TakePriceHtml_" + sMallID + "_" + sMallKind + "(sUrl, sHtml, out sLprice, out sSprice);");
            sb.AppendLine();
            sb.Append("            string sSizeFlag = String.Empty; string sSizeList = String.Empty;");
            sb.AppendLine();
            // The generated parser does nothing unless the HTML contains the color label cell.
            // Otherwise asColor and asSize are left untouched.
            sb.Append("            if (sHtml.IndexOf(\"색상</td>\") > -1)");
            sb.AppendLine();
            sb.Append("            {");
            sb.AppendLine();
            // Takes the HTML from the color label up to the next </select>, then splits it on
            // option tags into asFlag.
            sb.Append("                string sHtmlC = tcommon.StartEnd(sHtml, \"색상</td>\", \"</select>\");");
            sb.AppendLine();
            sb.Append("                tarray.GetArray(sHtmlC, \"<option\", \"option>\", ref asFlag);");
            sb.AppendLine();
            sb.Append("                foreach (string sFlagC in asFlag)");
            sb.AppendLine();
            sb.Append("                {");
            sb.AppendLine();
            // Skips null or empty entries, the option with value='', and any option containing the
            // sold-out text 품절.
            sb.Append("                    if (sFlagC != null && sFlagC.Length > 0 && sFlagC.IndexOf(\"value=''\") < 0 && sFlagC.IndexOf(\"품절\") < 0)");
            sb.AppendLine();
            sb.Append("                    {");
            sb.AppendLine();
            sb.Append("                        sColorTxt = tcommon.StartEnd(sFlagC, \">\", \"</\");");
            sb.AppendLine();
            sb.Append("                        bDoubleC = false;");
            sb.AppendLine();
            // Scans the whole of asColor for an entry whose COLORTXT: field equals this color. A
            // repeated color text is therefore added only once.
            sb.Append("                        for (int j = 0; j < asColor.Length; j++)");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            sb.Append("                            sColorC = asColor[j];");
            sb.AppendLine();
            sb.Append("                            if (sColorC != null && sColorC.Length > 0 && sColorC.IndexOf(\"COLORTXT:\") > -1)");
            sb.AppendLine();
            sb.Append("                            {");
            sb.AppendLine();
            sb.Append("                                sColorC = tcommon.StartEnd(sColorC, \"COLORTXT:\", \"^\");");
            sb.AppendLine();
            sb.Append("                                if (sColorTxt == sColorC) { bDoubleC = true; break; }");
            sb.AppendLine();
            sb.Append("                            }//end of if ");
            sb.AppendLine();
            sb.Append("                        }//end of for                     ");
            sb.AppendLine();
            sb.Append("                        if (bDoubleC == false)");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            // The same main image is looked up for every new color. A value without "ttp" is
            // treated as relative and gets the site prefix.
            sb.Append("                            sZimg1 = tcommon.StartEnd(sHtml, \"class='detail_image' id='lens_img' src='\", \"'\");");
            sb.AppendLine();
            sb.Append("                            if (sZimg1.IndexOf(\"ttp\") < 0)");
            sb.AppendLine();
            sb.Append("                            {");
            sb.AppendLine();
            sb.Append("                                sZimg1 = \"http://aate.co.kr\" + sZimg1;");
            sb.AppendLine();
            sb.Append("                            }//end of if");
            sb.AppendLine();
            // Apart from the color text, sZimg1 and the prices, the values passed here (sBimg,
            // sZimg2–12, sColorValue, sSimg, sSizeList) are still empty.
            sb.Append("                            string sViewColor = tcommon.GetFlagColor(sMallKind, sMallID, sColorTxt, sBimg, sZimg1, sZimg2, sZimg3, sZimg4, sZimg5, sZimg6, sZimg7, sZimg8, sZimg9, sZimg10, sZimg11, sZimg12, sColorValue, sSimg, sSizeList, sLprice, sSprice, false);");
            sb.AppendLine();
            sb.Append("                            asColor[iCntC] = sViewColor;");
            sb.AppendLine();
            sb.Append("                            iCntC++;");
            sb.AppendLine();
            sb.Append("                        }//end of if");
            sb.AppendLine();
            // This block sits outside the duplicate check, so sizes are parsed again for every
            // listed color, including repeats. For example, 2 colors with 3 sizes each give 6
            // asSize entries.
            sb.Append("                        if (sHtml.IndexOf(\"사이즈</td>\") > -1)");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            sb.Append("                            string sHtmlS = tcommon.StartEnd(sHtml, \"사이즈</td>\", \"</select>\");");
            sb.AppendLine();
            sb.Append("                            tarray.GetArray(sHtmlS, \"<option\", \"option>\", ref asFlag1);");
            sb.AppendLine();
            sb.Append("                            foreach (string sFlagS in asFlag1)");
            sb.AppendLine();
            sb.Append("                            {");
            sb.AppendLine();
            sb.Append("                                if (sFlagS != null && sFlagS.Length > 0 && sFlagS.IndexOf(\"value=''\") < 0 && sFlagS.IndexOf(\"품절\") < 0)");
            sb.AppendLine();
            sb.Append("                                {");
            sb.AppendLine();
            sb.Append("                                    sSizeTxt = tcommon.StartEnd(sFlagS, \">\", \"</\");");
            sb.AppendLine();
            // Each size entry carries the current color text, so one asSize entry is produced per
            // color and size pair.
            sb.Append("                                    string sViewSize = tcommon.GetFlagSize(sMallKind, sMallID, sColorTxt, sColorValue, sSizeTxt, sSizeValue, sLprice, sSprice, sStock, sStockMsg, sBackOrderDate8, false);");
            sb.AppendLine();
            sb.Append("                                    asSize[iCntS] = sViewSize;");
            sb.AppendLine();
            sb.Append("                                    iCntS++;");
            sb.AppendLine();
            sb.Append("                                }//end of if");
            sb.AppendLine();
            sb.Append("                            }//end of foreach");
            sb.AppendLine();
            sb.Append("                        }//end of if");
            sb.AppendLine();
            sb.Append("                        else");
            sb.AppendLine();
            sb.Append("                        {");
            sb.AppendLine();
            // With no size label on the page, each color still gets exactly one size entry, named
            // "One Size".
            sb.Append("                            sSizeTxt = \"One Size\";");
            sb.AppendLine();
            sb.Append("                            string sViewSize = tcommon.GetFlagSize(sMallKind, sMallID, sColorTxt, sColorValue, sSizeTxt, sSizeValue, sLprice, sSprice, sStock, sStockMsg, sBackOrderDate8, false);");
            sb.AppendLine();
            sb.Append("                            asSize[iCntS] = sViewSize;");
            sb.AppendLine();
            sb.Append("                            iCntS++;");
            sb.AppendLine();
            sb.Append("                        }//end of else");
            sb.AppendLine();
            sb.Append("                    }//end of if");
            sb.AppendLine();
            sb.Append("                }//end of foreach ");
            sb.AppendLine();
            sb.Append("            }//end of if");
            sb.AppendLine();
            // The closing brace comment repeats the generated method name, to ease searching the
            // pasted code.
            sb.Append("        }//end of TakeOptionHtml_" + sMallID + "_" + sMallKind);
            sb.AppendLine();
        }
    }//end of class
}
