/*
 * Assembles the full text needed to wire up one or more shops. It has a declaration section made
 * of the case lines from the six Take* generators, then a source section made of their method
 * skeletons. Every generator gets the same list view, kind, id and bOneYes, so in batch mode each
 * group lists the checked shops in list order. Group banners appear only in batch mode with more
 * than one checked row. The detail case text decides whether the source section carries all six
 * skeleton groups, only the product group, or none.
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
    class dsmMainMALL_Set_Main
    {
        private dsmMainMALL_Set_TakeDetail mst_detail = new dsmMainMALL_Set_TakeDetail();
        private dsmMainMALL_Set_TakeHtmlMall mst_htmlmall = new dsmMainMALL_Set_TakeHtmlMall();
        private dsmMainMALL_Set_TakeOption mst_option = new dsmMainMALL_Set_TakeOption();
        private dsmMainMALL_Set_TakePrice mst_price = new dsmMainMALL_Set_TakePrice();
        private dsmMainMALL_Set_TakeProd mst_prod = new dsmMainMALL_Set_TakeProd();
        private dsmMainMALL_Set_TakeStock mst_stock = new dsmMainMALL_Set_TakeStock();

        public string GetResult(ListView lvwMain, string sMallKind, string sMallID, bool bOneYes)
        {
            string sMall = String.Empty;
            StringBuilder sb = new StringBuilder();

            //#### 메인 코드 ###################################
            string vDetailMain = mst_detail.MainDetail(lvwMain, sMallKind, sMallID, bOneYes);
            string vHtmlMallMain = mst_htmlmall.MainHtmlMall(lvwMain, sMallKind, sMallID, bOneYes);
            string vOptionMain = mst_option.MainOption(lvwMain, sMallKind, sMallID, bOneYes);
            string vPriceMain = mst_price.MainPrice(lvwMain, sMallKind, sMallID, bOneYes);
            string vProdMain = mst_prod.MainProd(lvwMain, sMallKind, sMallID, bOneYes);
            string vStockMain = mst_stock.MainStock(lvwMain, sMallKind, sMallID, bOneYes);

            // The type is detected from the combined detail case text, not from sMallID. Only the
            // case lines of ordinary shops pass sProdInc, so in batch mode an rs_ or rss_ shop checked
            // beside ordinary shops keeps every shop's skeletons.
            // "rss_" is tested first; both tests also need "_JP(" in the text.
            bool bRSS = false;
            bool bRS = false;
            // Example: a single shop "rss_a" yields a detail case line that calls the shared _JP(
            // method and has no sProdInc. So bPlain is false and bRSS becomes true.
            bool bPlain = vDetailMain.IndexOf("sProdInc") > -1;
            if (!bPlain && vDetailMain.IndexOf("rss_") > -1 && vDetailMain.IndexOf("_JP(") > -1) bRSS = true;
            else if (!bPlain && vDetailMain.IndexOf("rs_") > -1 && vDetailMain.IndexOf("_JP(") > -1) bRS = true;

            //#### 코드 ###################################
            string vDetailCode = String.Empty;
            string vHtmlMallCode = String.Empty;
            string vOptionCode = String.Empty;
            string vPriceCode = String.Empty;
            string vProdCode = String.Empty;
            string vStockCode = String.Empty;

            // All six skeleton texts are built every time, even when bRSS or bRS later drops some
            // or all of them.
            vDetailCode = mst_detail.CodeDetail(lvwMain, sMallKind, sMallID, bOneYes);
            vHtmlMallCode = mst_htmlmall.CodeHtmlMall(lvwMain, sMallKind, sMallID, bOneYes);
            vOptionCode = mst_option.CodeOption(lvwMain, sMallKind, sMallID, bOneYes);
            vPriceCode = mst_price.CodePrice(lvwMain, sMallKind, sMallID, bOneYes);
            vProdCode = mst_prod.CodeProd(lvwMain, sMallKind, sMallID, bOneYes);
            vStockCode = mst_stock.CodeStock(lvwMain, sMallKind, sMallID, bOneYes);
            //#### 처리 ###################################
            int iCount = lvwMain.CheckedItems.Count;
            //#### Local 선언부 ###################################
            sb.Append("===[선언부]=========================");
            sb.AppendLine();
            // The banner test needs both batch mode and more than one checked row. A single-shop
            // run never gets banners, however many rows are checked. Example: three checked rows
            // in batch mode put a banner before each group, while one checked row gives the same
            // text without banners.
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakeDetail]=========================");
                sb.AppendLine();
            }
            // No separator is added between declaration groups apart from the banners, so each
            // group relies on its own generator ending its lines with a line break.
            sb.Append(vDetailMain);
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakeHtmlMall]=========================");
                sb.AppendLine();
            }
            sb.Append(vHtmlMallMain);
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakeOption]=========================");
                sb.AppendLine();
            }
            sb.Append(vOptionMain);
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakePrice]=========================");
                sb.AppendLine();
            }
            sb.Append(vPriceMain);
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakeProd]=========================");
                sb.AppendLine();
            }
            sb.Append(vProdMain);
            if (!bOneYes && iCount > 1)
            {
                sb.Append("===[TakeStock]=========================");
                sb.AppendLine();
            }
            sb.Append(vStockMain);
            //#### 코드 Local ###################################
            sb.AppendLine();
            // A blank line before this header keeps it off the last declaration line.
            sb.Append("===[소스]=========================");
            sb.AppendLine();
            // For RSS only this notice follows the header, so the result ends with no skeletons.
            if (bRSS)
            {
                sb.Append("RSS는 선언부만 있습니다.");
                sb.AppendLine();
            }
            else if (bRS)
            {
                // For RS only the product skeletons are written, still with a banner only in batch
                // mode with more than one row.
                sb.Append("RS는 CodeProd만 있습니다.");
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeProd]###################################");
                    sb.AppendLine();
                }
                sb.Append(vProdCode);
                sb.AppendLine();
            }
            else
            {
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeDetail] ###################################");
                    sb.AppendLine();
                }
                // Each skeleton group is followed by one blank line so the next banner or group
                // starts on a fresh line.
                sb.Append(vDetailCode);
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeHtmlMall]###################################");
                    sb.AppendLine();
                }
                sb.Append(vHtmlMallCode);
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeOption]###################################");
                    sb.AppendLine();
                }
                sb.Append(vOptionCode);
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodePrice]###################################");
                    sb.AppendLine();
                }
                sb.Append(vPriceCode);
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeProd]###################################");
                    sb.AppendLine();
                }
                sb.Append(vProdCode);
                sb.AppendLine();
                if (!bOneYes && iCount > 1)
                {
                    sb.Append("●●●#####[CodeStock]###################################");
                    sb.AppendLine();
                }
                sb.Append(vStockCode);
                sb.AppendLine();
            }

            // The result is a single string holding both sections, with no trailing trim.
            return sb.ToString();
        }//end of GetResult

    }//end of dsmMainMALL_Set_Main
}
