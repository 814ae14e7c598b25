/*
 * Emits C# source text that checks whether a shop's product page has finished loading in a
 * browser. MainGetWeb gathers switch case lines that dispatch on "id_kind" to a per-shop
 * GetWebDoneMain_Mall method, and CodeGetWeb gathers the matching method skeletons. When bOneYes
 * is true, both work on the shop passed in. When it is false, both walk each checked row of the
 * list view and ignore the passed kind and id. Each per-shop helper appends to one StringBuilder
 * passed by ref, so the text for each shop follows list order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Set_GetWeb
    {
        private norteDexLogin login = new norteDexLogin();
        private dsmMainMALL_Set_Common msc = new dsmMainMALL_Set_Common();

        public string MainGetWeb(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            StringBuilder sb = new StringBuilder();
            // When bOneYes is true the list view is never read. When it is false the sMallKind and
            // sMallID arguments are overwritten by each row's values.
            if (bOneYes)
            {
                MainGetWebByMall(sMallKind, sMallID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // Rows are read as kind in sub-item 1 and id in sub-item 2. A row with fewer
                    // sub-items throws ArgumentOutOfRangeException.
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    MainGetWebByMall(sMallKind, sMallID, ref sb);
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of MainGetWeb

        /// <summary>
        /// Example: id "abc" and kind "US" produce case "abc_US":, which sets bMallYes and calls
        /// getwebdonemain_setting.GetWebDoneMain_Mall_abc_US. Its argument list follows the
        /// parameter order of the skeleton written by CodeGetWebByMall, so the two must change
        /// together.
        /// </summary>
        public void MainGetWebByMall(string sMallKind, string sMallID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);
            // No blank line follows a case, so in batch mode the case lines stack directly under
            // one another.
            sb.AppendLine("case \"" + sMallID + "_" + sMallKind + "\":");
            sb.AppendLine(" bMallYes = true;");
            sb.AppendLine(" getwebdonemain_setting.GetWebDoneMain_Mall_" + sMallID + "_" + sMallKind + "(sMallKind, sMallIDX, sPurl, sWurl, sHtmlSrc, sReadyState, sStatusText, iTimeGW, bBusy, ref bDone, ref sUrlX1, ref sUrlX2, ref sb); break;");
        }//end of MainGetWebByMall

        //-----------------------------------------
        // 코드 만들기
        //-----------------------------------------
        public string CodeGetWeb(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            // The login ID is read once per call and stamped, with today's date as yyyy.MM.dd,
            // into the header comment of every skeleton.
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();

            if (bOneYes)
            {
                CodeGetWebByMall(sMallKind, sMallID, sOperID, ref sb);
            }
            else
            {
                //#### 전체인경우  - checkedlistview:체그된 것 loop ############################
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    sMallKind = lvi.SubItems[1].Text.ToString();
                    sMallID = lvi.SubItems[2].Text.ToString();

                    CodeGetWebByMall(sMallKind, sMallID, sOperID, ref sb);
                    // A blank line separates consecutive skeletons in batch mode. The single-shop
                    // path adds none.
                    sb.AppendLine();
                }//end of foreach
                // 전체인경우 끝 ==========================================
            }

            return sb.ToString();
        }//end of CodeGetWeb

        public void CodeGetWebByMall(string sMallKind, string sMallID, string sOperID, ref StringBuilder sb)
        {
            string sFirst = msc.GetFirst(sMallID);

            sb.AppendLine("//=============================================================");
            sb.AppendLine("// " + sMallID + "_" + sMallKind + " 분석(GETWEB) " + DateTime.Today.ToString("yyyy.MM.dd") + "-" + sOperID);
            sb.AppendLine("//=============================================================");
            sb.AppendLine("public void GetWebDoneMain_Mall_" + sMallID + "_" + sMallKind + "(string sMallKind, string sMallIDX, string sPurl, string sWurl, string sHtmlSrc,");
            sb.AppendLine(" string sReadyState, string sStatusText, int iTimeGW, bool bBusy,");
            sb.AppendLine(" ref bool bDone, ref string sUrlX1, ref string sUrlX2, ref StringBuilder sb)");
            sb.AppendLine(" {");
            sb.AppendLine(" bool bCheck = false;");
            // The emitted method returns with bDone false until the browser state is "Complete",
            // the status text matches, and the segments that tcommon.StartLEnd takes from sPurl
            // and sWurl are equal.
            sb.AppendLine(" if (!sReadyState.Equals(\"Complete\")) { bDone = false; return; }");
            sb.AppendLine(" if (!sStatusText.Equals(\"완료\")) { bDone = false; return; }");
            sb.AppendLine(" //if (bBusy) { bDone = false; return; }");
            sb.AppendLine(" //=====================");
            sb.AppendLine(" sUrlX1 = tcommon.StartLEnd(sPurl, \"/\", \".htm\"); sb.AppendLine(); sb.AppendLine(); sb.AppendLine();");
            sb.AppendLine(" sUrlX2 = tcommon.StartLEnd(sWurl, \"/\", \".htm\"); sb.AppendLine(); sb.AppendLine(); sb.AppendLine();");
            sb.AppendLine(" //=====================");
            sb.AppendLine(" if (!sUrlX1.Equals(sUrlX2)) { bDone = false; return; }");
            sb.AppendLine(" //=====================");
            sb.AppendLine(" string sCheck1 = \"Quantity\";");
            sb.AppendLine(" string sCheck2 = \"Add to Cart\";");
            sb.AppendLine(" string sCheckOut1 = \"Sorry\";");
            // Matching is done on lowered text, so it ignores case. Both "Quantity" and "Add to
            // Cart" must occur for the first branch, and "Sorry" is tested only when that fails.
            // Either branch sets bDone true.
            sb.AppendLine(" if (sHtmlSrc.ToLower().IndexOf(sCheck1.ToLower()) > -1");
            sb.AppendLine(" && sHtmlSrc.ToLower().IndexOf(sCheck2.ToLower()) > -1)");
            sb.AppendLine(" {");
            sb.AppendLine(" sb.AppendLine(\"■■ CHECK1 YES: \" + sCheck1); sb.AppendLine(); sb.AppendLine(); sb.AppendLine();");
            sb.AppendLine(" sb.AppendLine(\"■■ CHECK2 YES: \" + sCheck2); sb.AppendLine(); sb.AppendLine(); sb.AppendLine();");
            sb.AppendLine(" bCheck = true;");
            sb.AppendLine(" bDone = true;");
            sb.AppendLine(" }//end of if");
            sb.AppendLine(" else if (sHtmlSrc.ToLower().IndexOf(sCheckOut1.ToLower()) > -1) //품절인 경우");
            sb.AppendLine(" {");
            sb.AppendLine(" sb.AppendLine(\"■■ CHECKOUT1 YES: \" + sCheckOut1); sb.AppendLine(); sb.AppendLine(); sb.AppendLine();");
            sb.AppendLine(" bCheck = true;");
            sb.AppendLine(" bDone = true;");
            sb.AppendLine(" }//end of else if");
            // When iTimeGW is 99 and neither branch matched, the emitted method shows a message
            // box. bDone is not assigned on that path, so it keeps the caller's value.
            sb.AppendLine(" if (iTimeGW == 99 && !bCheck) { msgbox.Infomation(\"웹브라우저 검색이 정상적인 상황이 아닙니다.\", \"GetWeb오류\"); sb.AppendLine(); sb.AppendLine(); sb.AppendLine(); }");
            sb.AppendLine(" //if (sStatusText.Equals(\"완료\") && bCheck) { bDone = true; } //완료이기만 하면 Done으로 처리");

            sb.AppendLine(" }//end of GetWebDoneMain_Mall_" + sMallID + "_" + sMallKind);
        }//end of CodeGetWebByMall

    }//end of dsmMainMALL_Set_GetWeb
}
