using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Common
    {
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Column indexes of the tax list (DisplayTaxMain's order).
        /// </summary>
        public enum enmTaxMain { No, LoginID, Cname, ViewYes, Memo, CustFee, SellFee, ComKind, FeeDate8, FeeDay, Lkname, AccountName }

        /// <summary>
        /// Binds cbo to the distinct non-empty values of one column of a zenlebex table (caption =
        /// value). sTxt1/sValue1, when given, make the first row, e.g. "전체"/"all". sTable and
        /// sColumn are fixed names from the caller.
        /// </summary>
        public void SelectDistinct(ComboBox cbo, string sTxt1, string sValue1, int iIndex, string sTable, string sColumn, bool bDesc)
        {
            const string COL_TXT = "ColTxt";
            const string COL_VALUE = "ColValue";

            DataTable dt = new DataTable();
            dt.Columns.Add(COL_TXT, typeof(string));
            dt.Columns.Add(COL_VALUE, typeof(string));
            if (sTxt1 != null)
            {
                dt.Rows.Add(sTxt1, sValue1);
            }

            string sSql = string.Empty;
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDB = db.GetDBO("zenlebex");

                sSql = "select distinct ColValue = " + sColumn + " from [" + sDB + "]." + sTable;
                sSql += " where " + sColumn + " <> '' order by ColValue";
                if (bDesc)
                {
                    sSql += " desc";
                }

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sValue = dr[COL_VALUE].ToString().Trim();
                    dt.Rows.Add(sValue, sValue);
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("목록 불러오기:" + sSql, ex, true);
            }

            cbo.DataSource = dt;
            cbo.DisplayMember = COL_TXT;
            cbo.ValueMember = COL_VALUE;
            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }

        /// <summary>
        /// Rewrites sFeeDay for the caller: "-3" becomes "3일경과", "4" becomes "4일". Non-integer text
        /// throws in int.Parse.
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
