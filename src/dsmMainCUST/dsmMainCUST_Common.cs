/*
 * Shared helpers for the dsmMainCUST screens: an enum of tax-list column positions, and
 * RowColorFeeDay. RowColorFeeDay rewrites a signed day count into display text and colours its
 * list row by that count.
 */
using pelroVio.norteDex;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Common
    {
        /// <summary>
        /// Column indexes of the tax list (DisplayTaxMain's order).
        /// </summary>
        public enum enmTaxMain { No, LoginID, Cname, ViewYes, Memo, CustFee, SellFee, ComKind, FeeDate8, FeeDay, Lkname, AccountName }

        /// <summary>
        /// sFeeDay must be an integer string or int.Parse throws. Traces: "4" becomes "4일" with
        /// YellowGreen, "-3" becomes "3일경과" with SkyBlue, "-10" is Orange and "-40" is Red. A value
        /// of 6 or more leaves the row colour unchanged.
        /// </summary>
        public void RowColorFeeDay(string sCustID, ref string sFeeDay, ListViewItem itmx)
        {
            int _FeeDay = int.Parse(sFeeDay);

            //셀값을 정돈하여 다시 저장하기
            if (_FeeDay < 0)
            {
                sFeeDay = sFeeDay.Replace("-", string.Empty) + "일경과";
            }
            else
            {
                sFeeDay = sFeeDay + "일";
            }

            sFeeDay = sFeeDay.Replace("-", string.Empty);

            //셀값을 정돈하여 줄별로 다른 색갈 보여주기
            if (_FeeDay > -1 && _FeeDay < 6)
            {
                itmx.BackColor = Color.YellowGreen;
            }
            else if (_FeeDay > -6 && _FeeDay < 0)
            {
                itmx.BackColor = Color.SkyBlue;
            }
            else if (_FeeDay < -5 && _FeeDay > -29)
            {
                itmx.BackColor = Color.Orange;
            }
            else if (_FeeDay < -29)
            {
                itmx.BackColor = Color.Red;
            }

            //신규고객사들은 셀의 줄을 색갈 주기
            if (sCustID.IndexOf("*") > -1)
            {
                itmx.BackColor = Color.Pink;
            }
        }

    }
}
