/*
 * Fills WinForms ListViews from the customer log tables of the "zenlebex" database, and deletes
 * checked log rows. Each method opens its own connection and reads with a SqlDataReader. It
 * numbers rows from 1 in the first column and adds the values as subitems in query order; errors
 * go to the message box together with the SQL text. DisplayLogCust writes each row's Linc into
 * SubItems[1], the column DeleteLogCust reads from checked items, so deletion acts on a list
 * filled by DisplayLogCust. The two per-partner reports join csLogCust to csLoginMain with the
 * same login filter, so their counts and lists agree.
 */
using System;
using System.Text;

using pelroVio.norteDex;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Log
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();

        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();

        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// 마이엔 전송내역 보기
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="txtKeyword"></param>
        public void DisplayNHTransLogCust(ListView lvwMain, TextBox txtKeyword)
        {
            // Sums CntP and CntCopy per CustID, so each customer appears once, ordered by CustID.
            // An empty keyword lists every customer.
            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            string sKeyword = txtKeyword.Text.ToString().Trim();
            int iRow = 0;
            string sLoginName = login.GetLoginID();
            try
            {
                lvwMain.Items.Clear();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                SqlConnection cnn = db.Open("zenlebex");
                string sCompany = db.GetDBO("zenlebex");

                sb.AppendLine("select CustID,CntP=sum(CntP),CntCopy=sum(CntCopy) from [" + sCompany + "].csLogTrans_NHCustMall");

                // The LIKE clause and its @Keyword parameter are both added only for a non-empty
                // keyword, so the two checks must stay in step. For example, keyword "ab" matches
                // any CustID containing "ab" anywhere.
                if (sKeyword.Length > 0)
                {
                    sb.AppendLine(" where CustID like '%' + @Keyword + '%'");
                }

                sb.AppendLine(" group by CustID order by CustID");

                sSql = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sCustID = dr["CustID"].ToString();
                    string sCntP = dr["CntP"].ToString();
                    string sCntCopy = dr["CntCopy"].ToString();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sCntP);
                    lvi.SubItems.Add(sCntCopy);
                }
                dr.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이엔 전송내역: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// 하루로그에서 체크한 데이터 삭제
        /// </summary>
        /// <param name="lvwMain"></param>
        public void DeleteLogCust(ListView lvwMain)
        {
            // Runs one DELETE per checked item on a single connection, without a transaction. If
            // one delete fails, the rows deleted before it stay deleted and the remaining checked
            // rows are skipped.
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDb = db.GetDBO("zenlebex");

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // SubItems[1] holds Linc because SubItems[0] is the row number written by
                    // DisplayLogCust.
                    string sLinc = lvi.SubItems[1].Text.ToString().Trim();

                    sSql = " delete from [" + sCompanyDb + "].csLogCust where Linc = @Linc";

                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sSql;
                    // The command object is reused across the loop, so the previous @Linc must be
                    // cleared before it is added again.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Linc", sLinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(cnn);
                // Refresh only repaints the list, so removed rows stay listed until DisplayLogCust
                // reloads it.
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("삭제로그:" + sSql, ex, true);
            }
        }

        /// <summary>
        /// 협력사별 고객사 리스트보기
        /// </summary>
        /// <param name="lvwMain"></param>
        /// <param name="sTransKind"></param>
        public void SelectedCustList(string sTransKind, ListView lvwMain)
        {
            // Lists csLogCust rows of one TransKind whose CustID matches a csLoginMain login with
            // ViewYes 1, DeleteYes 0 and CustFee above 0, largest CntP first.
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iRow = 0;

            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                sSql = "select c.CustID, c.MaxCnt, c.CntP from [" + sCompanyDB + "].csLogCust c, [" + sCompanyDB + "].csLoginMain l ";
                sSql += "where c.CustID = l.LoginID ";
                sSql += "and l.ViewYes = 1 and l.DeleteYes =0 and l.CustFee >0 ";
                sSql += "and c.TransKind = @TransKind ";
                sSql += "order by c.CntP desc";

                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@TransKind", sTransKind);

                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sCntP = dr["CntP"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMaxCnt);
                    lvi.SubItems.Add(sCntP);
                }
                dr.Close();
                db.Close(cnn);

                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("협력사별 고객사리스트:" + sSql, ex, true);
            }
        }

        /// <summary>
        /// 협력사별로 고객사 수 가져오기
        /// </summary>
        /// <param name="lvwMain"></param>
        public void DisplayCustCntByCowork(ListView lvwMain)
        {
            // The inner query applies the same join and login filter as SelectedCustList, and the
            // outer query counts its rows per TransKind. Each count therefore equals the number of
            // rows SelectedCustList shows for that TransKind, and the largest count comes first.
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iRow = 0;

            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                sSql = "select TransKind,Cnt=count(*) from ";
                sSql += " (select c.CustID, c.TransKind from [" + sCompanyDB + "].csLogCust c, [" + sCompanyDB + "].csLoginMain l";
                sSql += " where c.CustID = l.LoginID";
                sSql += " and l.ViewYes = 1 and l.DeleteYes =0 and l.CustFee >0) x";
                sSql += " group by TransKind";
                sSql += " order by count(*) desc";

                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;

                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sTransKind = dr["TransKind"].ToString().Trim();
                    // Holds the per-TransKind count, despite the variable's name.
                    string sPartHp = dr["Cnt"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());

                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sPartHp);
                    // Every row starts checked.
                    lvi.Checked = true;
                }
                dr.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("협력사별 고객사수:" + sSql, ex, true);
            }
        }

        /// <summary>
        /// 하루로그보기
        /// </summary>
        /// <param name="cboTkind"></param>
        /// <param name="txtKeyword"></param>
        /// <param name="lvwMain"></param>
        public void DisplayLogCust(ComboBox cboTkind, TextBox txtKeyword, ListView lvwMain)
        {
            // Lists csLogCust rows filtered by the combo's TransKind and an optional CustID
            // keyword, largest CntP first. Each row shows dotted dates and the days since its last
            // change, and its background color is set by age and kind.
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iRow = 0;

            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                // A null SelectedValue throws here, and the catch reports it before any query
                // runs.
                string sTransKind = cboTkind.SelectedValue.ToString().Trim();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                // PassDay counts the day boundaries crossed between ModifyDate and now, so a
                // change made late yesterday already counts as 1.
                sSql = "select " +
                    "	Linc, CustID, TransKind, MaxCnt, CntP, CosVer, CateListUrl, TransUrlProd, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper," +
                    "PassDay=datediff(day,ModifyDate,getdate())";
                sSql = sSql + " from [" + sCompanyDB + "].csLogCust";

                // With @TransKind 'all', the CASE compares TransKind with itself, which keeps
                // every row whose TransKind is not NULL. Any other value keeps only the rows equal
                // to it.
                sSql = sSql + " where TransKind = case when @TransKind = 'all' then Transkind else @TransKind end";
                if (sKeyword.Length > 0)
                {
                    sSql = sSql + " and CustID like '%' + @Keyword + '%'";
                }

                sSql = sSql + " order by CntP desc";

                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@TransKind", sTransKind);
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sLinc = dr["Linc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sProdKind = dr["TransKind"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sPartHp = dr["CntP"].ToString().Trim();
                    string sShopVar = dr["CosVer"].ToString().Trim();
                    string sUrlXml = dr["CateListUrl"].ToString().Trim();
                    string sTransUrl = dr["TransUrlProd"].ToString().Trim();

                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sLastDate8 = dr["ModifyDate8"].ToString().Trim();
                    string sPassDay = dr["PassDay"].ToString().Trim();

                    string sCreateDate10 = date.ChangeDate8Dot(sCreateDate8);
                    string sLastDate10 = date.ChangeDate8Dot(sLastDate8);


                    int iPassDay = 0;
                    string sPassDay2 = sPassDay + " 일";

                    // A NULL ModifyDate gives an empty PassDay, which is not numeric. iPassDay
                    // then stays 0 and the row reads "오늘", like a row changed today.
                    if (common.IsNumeric(sPassDay))
                    {
                        iPassDay = Int32.Parse(sPassDay);
                    }

                    if (iPassDay == 0)
                    {
                        sPassDay2 = "오늘";
                    }

                    iRow += 1;
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());

                    // Linc goes into SubItems[1], the column DeleteLogCust reads.
                    lvi.SubItems.Add(sLinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sProdKind);
                    lvi.SubItems.Add(sMaxCnt);
                    lvi.SubItems.Add(sPartHp);
                    lvi.SubItems.Add(sShopVar);
                    lvi.SubItems.Add(sUrlXml);
                    lvi.SubItems.Add(sTransUrl);
                    lvi.SubItems.Add(sCreateDate10);
                    lvi.SubItems.Add(sLastDate10);
                    lvi.SubItems.Add(sPassDay2);

                    // Gray for rows unchanged for more than 15 days takes precedence over the kind
                    // tint. Otherwise, a kind that is none of the three Post kinds and does not
                    // contain "PostPoloh" turns LightCyan. For example, PassDay 20 is gray for any
                    // kind, PassDay 3 with "PostSelf" keeps the default color, and PassDay 3 with
                    // any other unlisted kind turns LightCyan.
                    if (iPassDay > 15)
                    {
                        lvi.BackColor = Color.Gainsboro;
                    }
                    else if ((sProdKind != "PostHiz") && (sProdKind != "PostPansy") 
                        && (sProdKind != "PostSelf") && (sProdKind.IndexOf("PostPoloh") < 0))
                    {
                        lvi.BackColor = Color.LightCyan;
                    }
                }
                dr.Close();
                db.Close(cnn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("고객로그목록보기:" + sSql, ex, true);
            }
        }
    }
}
