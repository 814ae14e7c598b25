/*
 * Sets a ListView row's background colour from status flags passed as "1"/"0" strings and from the
 * operator who last modified the row. WorkTechColoring checks the status flags in a fixed priority
 * and uses GetColorCommon's per-operator colour only when no flag rule matched. WorkTechColoringMy
 * applies a series of independent checks, so each later match replaces any colour set before it.
 * The class holds no state, so its methods can be called for each row in any order.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Tech_Common
    {

        // 공통 색칠
        public void WorkTechColoring(ListViewItem itmx, string sModifyOper, string sNewYes, string sAnswerYes, string sPayDone, string sNewSecretYes, string sTitleTxt)
        {
            // Records whether a status colour was applied; the operator colour below is used only
            // when it was not. The checks form an else-if chain, so the first match wins: with
            // sAnswerYes "1" the row is LightSkyBlue whatever the other flags hold, and with
            // sNewYes "1", sNewSecretYes "1" and sPayDone "0" it becomes Pink.
            bool bColored = false;

            // 나머지 색상
            if (sAnswerYes == "1") { itmx.BackColor = System.Drawing.Color.LightSkyBlue; bColored = true; }
            else if (sNewYes == "1" && sPayDone == "1") { itmx.BackColor = System.Drawing.Color.Honeydew; bColored = true; }
            else if (sNewYes == "1" && sNewSecretYes == "1" && sPayDone == "0") { itmx.BackColor = System.Drawing.Color.Pink; bColored = true; }
            else if (sNewYes == "1" && sNewSecretYes == "1" && sPayDone == "1") { itmx.BackColor = System.Drawing.Color.MistyRose; bColored = true; }
            else if (sNewYes == "1") { itmx.BackColor = System.Drawing.Color.PaleGoldenrod; bColored = true; }
            
             // 공통색칠
             if (bColored == false)
            {
                // The current BackColor is passed only because a ref argument must be initialised;
                // every branch of GetColorCommon, including its final else, overwrites it.
                System.Drawing.Color wResult = itmx.BackColor;
                // GetColorCommon matches sModifyOper either exactly or as a "_"-prefixed
                // substring, in a fixed order. For example, "x_oper02" gives Thistle, and any name
                // that matches no branch gets Yellow. A null sModifyOper throws on IndexOf.
                GetColorCommon(sModifyOper, ref wResult);
                itmx.BackColor = wResult;
            }

        }

        // (공통 타일트 사람별 색칠)
        public void GetColorCommon(string sModifyOper, ref System.Drawing.Color cColor)
        {
            // 기본공지
            if (sModifyOper.IndexOf("_oper01") > -1 || sModifyOper == "oper01") { cColor = System.Drawing.Color.WhiteSmoke; }
            else if (sModifyOper.IndexOf("_oper02") > -1 || sModifyOper == "oper02") { cColor = System.Drawing.Color.Thistle; }
            else if (sModifyOper.IndexOf("_oper03") > -1 || sModifyOper == "oper03") { cColor = System.Drawing.Color.Lavender; }
            // 이전
            else if (sModifyOper.IndexOf("_before") > -1 || sModifyOper == "before") { cColor = System.Drawing.Color.PaleTurquoise; }
            else if (sModifyOper.IndexOf("_oper04") > -1 || sModifyOper == "oper04") { cColor = System.Drawing.Color.PaleGoldenrod; }
            else if (sModifyOper.IndexOf("_oper05") > -1 || sModifyOper == "oper05") { cColor = System.Drawing.Color.PaleGreen; }
            else if (sModifyOper.IndexOf("_oper06") > -1 || sModifyOper == "oper06") { cColor = System.Drawing.Color.RosyBrown; }
            else if (sModifyOper.IndexOf("_oper07") > -1 || sModifyOper == "oper07") { cColor = System.Drawing.Color.MistyRose; }
            else if (sModifyOper.IndexOf("_oper08") > -1 || sModifyOper == "oper08") { cColor = System.Drawing.Color.YellowGreen; }
            else if (sModifyOper.IndexOf("_dev") > -1 || sModifyOper == "dev") { cColor = System.Drawing.Color.Yellow; }
            else { cColor = System.Drawing.Color.Yellow; }
        }

        // 가계약 - 담당개발자는 이 색상 기본칼라의 흐린색
        public void WorkTechColoringMy(ListViewItem itmx, bool bMeOnly, string sCustID, string sAnswerYes, string sOperID, string sModifyOper, string sTitleTxt)
        {
            // 담당개발자는 이 색상 기본칼라의 흐린색 처리
            if (bMeOnly == true && sOperID == sModifyOper)
            {
                // Reached only when the list is limited to the current operator and that operator
                // made the last edit. Customer IDs containing "valnomex" get White and all others
                // get LightCyan.
                if (sCustID.IndexOf("valnomex") > -1)
                {
                    itmx.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    itmx.BackColor = System.Drawing.Color.LightCyan;
                }
            }

            // 기본공지 다르게 색칠 - 음영으로처리
            if (sModifyOper.Equals("oper01"))
            {
                int PublicCount = 0;

                // Rows last modified by exactly "oper01" get that operator's colour, overriding
                // the White or LightCyan set above. This is an exact comparison, unlike the
                // substring test inside GetColorCommon.
                System.Drawing.Color wResult = System.Drawing.Color.White;
                GetColorCommon("oper01", ref wResult);

                itmx.BackColor = wResult;

                // The row must have at least five subitems, or reading index 4 throws.
                string sTitleTxt1 = itmx.SubItems[4].Text.ToString().Trim();

                if (PublicCount != 0)
                    itmx.SubItems[4].Text = "▶" + sTitleTxt1;
            }

            // These two checks run last: a ☎ in the title overrides every colour set above, and
            // sAnswerYes "1" then overrides even the ☎ colour.
            if (sTitleTxt.IndexOf("☎") > -1)
                itmx.BackColor = System.Drawing.Color.GreenYellow;

            // 가계약
            if (sAnswerYes == "1")
                itmx.BackColor = System.Drawing.Color.LightSkyBlue;

        }




    }
}
