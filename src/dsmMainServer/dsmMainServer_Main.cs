/*
 * Manages server rows in csServerMain, each linked to a customer through CustID. DisplaySname
 * fills a name combo with "name(count)" values, and DisplayServerMain uses that combo's selection
 * to list undeleted servers joined with each customer's row in csLoginMain. SaveServerMain inserts
 * or updates by CustID, and DeleteServerMain soft-deletes the checked list rows. The list puts
 * Sinc in sub-item 1, which DeleteServerMain reads back. DisplaySname therefore has to fill the
 * combo before DisplayServerMain reads its selected value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using pelroVio.norteDex;
using pelroVio.dsmMainCUST;

namespace pelroVio.dsmMainServer
{
    class dsmMainServer_Main
    {
        // 하위에서 호출하는 모든 공용성 있는 프로시저들
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// Supplies RowColorFeeDay, which colors list rows by their fee-due day count.
        /// </summary>
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        // 서버관리 자료삭제
        public void DeleteServerMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                // Collects one update statement per checked row, and lstSinc holds the matching
                // Sinc values in the same order.
                StringBuilder stb = new StringBuilder();
                List<string> lstSinc = new List<string>();
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    // The parameter suffix is the list count before the add, so the first row uses
                    // @Sinc0, the second @Sinc1, and so on, each name unique within the text.
                    stb.AppendLine("update [" + strDbo + "].csServerMain set DeleteYes = 1 where Sinc = @Sinc" + lstSinc.Count);
                    lstSinc.Add(sSinc);
                    sQuery = stb.ToString().Trim();

                    SqlCommand cmd = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    // The command text holds every statement built so far, so every Sinc collected
                    // so far is bound to it.
                    for (int i = 0; i < lstSinc.Count; i++)
                    {
                        cmd.Parameters.AddWithValue("@Sinc" + i, lstSinc[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("서버관리 삭제하기:Query:" + sQuery, ex, true);
            }

        }

        // 서버관리 
        public void DisplayServerMain(ComboBox cboSname, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            int iCount = 0;
            lvwMain.Items.Clear();
            try
            {
                // Read inside the try block, so a combo with no selection is reported through the
                // error box.
                string sSname = cboSname.SelectedValue.ToString().Trim();
                string sKeyword = txtKeyword.Text.ToString().Trim();
                StringBuilder stb = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                // FeeDay is the number of days from today until FeeDate8: positive before the due
                // date, negative after it, and -9989 for a FeeDate8 that isdate rejects.
                stb.AppendLine("select s.Sinc, s.Sname, s.IPTxt, s.CustID, s.CreateDate8, s.ModifyDate8, l.CustFee, l.FeeDate8, l.MaxCnt, l.ViewYes, l.CreateDate, FeeDay=case when isdate(FeeDate8) = 1 then datediff(day,getdate(),FeeDate8) else -9989 end");
                // The comma join with the CustID = LoginID condition works as an inner join, so a
                // server with no matching login row is not listed.
                stb.AppendLine(" from [" + strDbo + "].csServerMain s, [" + strDbo + "].csLoginMain l ");
                stb.AppendLine(" where s.CustID = l.LoginID and s.DeleteYes = 0 ");
                // Strips the count suffix. For "Web01(3)", charindex gives 6, and substring from 0
                // with length 6 yields the first five characters, "Web01".
                stb.AppendLine(" and Sname = case when @Sname = 'all' then Sname else substring(@Sname,0, charindex('(', @Sname)) end ");
                if (sKeyword.Length > 0)
                {
                    // Matches the keyword in either the server name or the customer ID.
                    stb.AppendLine(" and Sname +'|'+CustID like '%' + @Keyword + '%'");
                }
                stb.AppendLine(" order by s.Sname, s.CustID ");
                sQuery = stb.ToString();

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                cmd.Parameters.AddWithValue("@Sname", sSname);
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader sr = cmd.ExecuteReader();
                while (sr.Read())
                {
                    // Counts every returned row, since no rows are hidden in this list.
                    iCount++;
                    string sSinc = sr["Sinc"].ToString().Trim();
                    string sSnameN = sr["Sname"].ToString().Trim();
                    string sIPTxt = sr["IPTxt"].ToString().Trim();
                    string sCustID = sr["CustID"].ToString().Trim();
                    string sMaxCntN = sr["MaxCnt"].ToString().Trim();
                    string sFeeDate = sr["FeeDate8"].ToString().Trim();
                    string sViewYes = sr["ViewYes"].ToString().Trim();
                    string sFeeDay = sr["FeeDay"].ToString().Trim();
                    string sCreateDateN = sr["CreateDate8"].ToString().Trim();
                    string sModifyDateN = sr["ModifyDate8"].ToString().Trim();
                    // MaxCnt is shown in units of ten thousand, rounded to one decimal: 125000
                    // becomes 12.5. An empty value (NULL) counts as 0.
                    double dMaxCntN;
                    double.TryParse(sMaxCntN, out dMaxCntN);
                    string sMaxCnt = Convert.ToString(Math.Round(dMaxCntN/10000, 1));
                    // The converted text is for display only. The raw ViewYes is kept for the gray
                    // test below.
                    string sViewYesN = field.Chang01ToXO(sViewYes);

                    ListViewItem item = lvwMain.Items.Add(iCount.ToString());
                    // Runs before the sub-items are added. It gets the fee day by ref, so it can
                    // change both the row's colors and the value then shown in the fee-day column.
                    cust_common.RowColorFeeDay(sCustID, ref sFeeDay, item);
                    item.SubItems.Add(sSinc);
                    item.SubItems.Add(sSnameN);
                    item.SubItems.Add(sIPTxt);
                    item.SubItems.Add(sCustID);
                    item.SubItems.Add(sMaxCnt);
                    item.SubItems.Add(sFeeDate);
                    item.SubItems.Add(sViewYesN);
                    item.SubItems.Add(sFeeDay);
                    item.SubItems.Add(sCreateDateN);
                    item.SubItems.Add(sModifyDateN);
                    // Runs after RowColorFeeDay, so for rows with ViewYes "0" the gray background
                    // replaces any color set there.
                    if (sViewYes.Equals("0")) { item.BackColor = Color.LightGray; }

                }
                sr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("서버관리 목록보기:Query:" + sQuery, ex, true);
            }
        }

        // 서버관리 저장하기
        public void SaveServerMain(string sSinc, TextBox txtSname, TextBox txtCustID, TextBox txtIPTxt)
        {
            // Inserts or updates by CustID, so this path keeps at most one undeleted server row per
            // customer. The update changes only name, address and modify dates, leaving ModifyOper
            // and the create fields as they were.
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string sCustID = txtCustID.Text.ToString().Trim();
            string sSname = txtSname.Text.ToString().Trim();
            string sIPTxt = txtIPTxt.Text.ToString().Trim();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");
                StringBuilder stb = new StringBuilder();


                // The existence check and the insert or update run as one batch in a single
                // command.
                stb.AppendLine("if not exists (select Sinc from [" + strDbo + "].csServerMain where CustID = @CustID and DeleteYes = 0)");
                stb.AppendLine(" begin ");
                stb.AppendLine(" insert [" + strDbo + "].csServerMain");
                stb.AppendLine(" (Sname, IPTxt, CustID, DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                stb.AppendLine(" values");
                stb.AppendLine(" (@Sname,@IPTxt,@CustID, 0, getdate(), convert(varchar,getdate(),112), @LoginID, ");
                stb.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginID)");
                stb.AppendLine(" end ");
                stb.AppendLine(" else ");
                stb.AppendLine(" begin ");
                stb.AppendLine(" update [" + strDbo + "].csServerMain");
                stb.AppendLine(" set Sname = @Sname, IPTxt = @IPTxt, ");
                stb.AppendLine(" ModifyDate = getdate(),");
                stb.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112) ");
                // Updates every undeleted row of this customer, matched by CustID rather than by
                // the Sinc passed in.
                stb.AppendLine(" where CustID = @CustID and DeleteYes = 0");
                stb.AppendLine(" end ");
                sQuery = stb.ToString().Trim();

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@Sname", sSname);
                cmd.Parameters.AddWithValue("@IPTxt", sIPTxt);
                // LoginID is used only by the insert branch, for CreateOper and ModifyOper.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("서버관리 저장하기:Query:" + sQuery, ex, true);
            }

        }

        // 서버관리 서버명 목록
        public void DisplaySname(ComboBox cbo, bool bCapYes, int iIndex)
        {
            // Each value is "Sname(count)": DisplayServerMain compares only the text before '('
            // with Sname, so a value without '(' would match no server.
            string sQuery = string.Empty;
            string strTxt = "SnameTxt";
            string strValue = "Sname";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // 첫 행 전체
            DataRow dr = null;
            // With bCapYes, a first row shows "전체" with the value "all", which makes
            // DisplayServerMain skip the name filter.
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt] = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }

            try
            {
                StringBuilder stb = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                // Counts undeleted servers per name, sorted by name.
                stb.AppendLine("select Sname, Cnt = count(*) from [" + strDbo + "].csServerMain ");
                stb.AppendLine(" where DeleteYes = 0 ");
                stb.AppendLine(" group by Sname order by Sname ");
                sQuery = stb.ToString();

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };

                SqlDataReader sr = cmd.ExecuteReader();
                while (sr.Read())
                {
                    // For example, Sname "Web01" with 3 rows gives "Web01(3)" as both the shown
                    // text and the value.
                    string sSnameCnt = sr["Sname"].ToString().Trim() + "(" + sr["Cnt"].ToString().Trim() + ")";

                    dr = dt.NewRow();
                    dr[strTxt] = sSnameCnt;
                    dr[strValue] = sSnameCnt;
                    dt.Rows.Add(dr);
                }
                sr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("서버관리 서버명 불러오기:Query:" + sQuery, ex, true);
            }

            // Binding happens after the catch, so if the query fails the combo still receives any
            // "all" row already added.
            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;
            // The index is applied only when it is in range. With iIndex 0, no "all" row and no
            // servers, the combo is left without a selection.
            if (dt.Rows.Count > iIndex) { cbo.SelectedIndex = iIndex; }
        }

    }
}
