/*
 * Manages per-mall menu entries in csMallMenu. DisplayMallMenu lists every mall from csMallMain
 * with an O or X mark showing whether it has any menu rows. DisplayMallMain lists the menu rows of
 * one mall by MallKind and MallID, and UpdateMallMnameUrl inserts or updates one entry from two
 * text boxes. DeleteMallMnameUrl removes checked entries by Minc, which DisplayMallMain puts at
 * sub-item 1. Every method opens its own "zenlebex" connection, prefixes tables with the schema
 * from GetDBO, and hands exceptions with the SQL text to msgbox.Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using pelroVio.norteDex;
using System.Drawing;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Menu
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexSelect select = new norteDexSelect();
        norteDexField field = new norteDexField();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //몰메뉴 : 몰메뉴 삭제
        public void DeleteMallMnameUrl(System.Windows.Forms.ListView lvwMain)
        {
            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sdbo = db.GetDBO("zenlebex");

                StringBuilder sbSql = new StringBuilder();

                int iIdx = 0;
                SqlCommand mscmd = new SqlCommand();

                foreach (ListViewItem lvx in lvwMain.CheckedItems)
                {
                    // Minc is read from sub-item 1, the column DisplayMallMain fills right after
                    // the running number.
                    String sMinc = lvx.SubItems[1].Text.ToString().Trim();

                    iIdx++;
                    // Statements accumulate in one builder, one per line, and parameters
                    // accumulate on one command, hence the numbered names @Minc1, @Minc2 and so
                    // on. With two checked rows, the second ExecuteNonQuery runs both deletes, and
                    // the first one finds nothing left to remove.
                    sbSql.AppendLine(" delete from [" + sdbo + "].csMallMenu where Minc =@Minc" + iIdx);
                    mscmd.Parameters.AddWithValue("@Minc" + iIdx, sMinc);

                    sSql = sbSql.ToString();

                    mscmd.Connection = conn;
                    mscmd.CommandType = CommandType.Text;
                    mscmd.CommandText = sSql;
                    mscmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }//  end try
            catch (Exception ex)
            {
                msgbox.Error("메뉴관리삭제:" + sSql, ex, true);
            }
        }// end DeleteMallMnameUrl 

        //메뉴관리저장하기
        public void UpdateMallMnameUrl(string sMallKind, string sMallID, System.Windows.Forms.TextBox txtMname, System.Windows.Forms.TextBox txtMUrl)
        {
            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                string sMname = txtMname.Text.ToString().Trim();
                string sMUrl = txtMUrl.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                string sdbo = db.GetDBO("zenlebex");

                StringBuilder sbQuery = new StringBuilder();

                // The existence test and the update both key on MallKind, MallID and Mname
                // together, so the update branch changes only Murl and the Modify columns. Typing
                // a new name for an existing entry inserts a second row rather than renaming the
                // old one.
                sbQuery.AppendLine("if not exists (select Minc from [" + sdbo + "].csMallMenu where MallKind = @MallKind and MallID = @MallID and Mname =@Mname)");
                sbQuery.AppendLine(" begin");
                sbQuery.AppendLine(" insert [" + sdbo + "].csMallMenu (MallKind, MallID, Mname, Murl, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                sbQuery.AppendLine(" values");
                // convert with style 112 gives the yyyymmdd text stored in the ...Date8 columns;
                // the same login ID is stamped as both creator and modifier.
                sbQuery.AppendLine("(@MallKind,@MallID,@Mname,@Murl, 0, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID)");
                sbQuery.AppendLine(" end");
                sbQuery.AppendLine(" else");
                sbQuery.AppendLine(" begin");
                sbQuery.AppendLine(" update [" + sdbo + "].csMallMenu set Mname =@Mname, Murl =@Murl,");
                sbQuery.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @LoginID");
                sbQuery.AppendLine(" where  MallKind = @MallKind and MallID = @MallID and Mname =@Mname");
                sbQuery.AppendLine(" end");

                sSql = sbQuery.ToString();
                SqlCommand mscmd = new SqlCommand();

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;
                // A null mall kind or ID is sent as DBNull. Under '=' that matches no row, so the
                // not-exists test passes and the insert branch runs.
                mscmd.Parameters.AddWithValue("@MallKind", (object)sMallKind ?? DBNull.Value);
                mscmd.Parameters.AddWithValue("@MallID", (object)sMallID ?? DBNull.Value);
                mscmd.Parameters.AddWithValue("@Mname", sMname);
                mscmd.Parameters.AddWithValue("@Murl", sMUrl);
                mscmd.Parameters.AddWithValue("@LoginID", (object)sLoginID ?? DBNull.Value);
                mscmd.ExecuteNonQuery();

                db.Close(conn);
            }//  end try
            catch (Exception ex)
            {
                msgbox.Error("메뉴관리업데이트:" + sSql, ex, true);
            }
        }// end UpdateMallMnameUrl

        //메뉴관리탭:좌측메뉴
        public void DisplayMallMenu(System.Windows.Forms.ComboBox cboMallKindS, System.Windows.Forms.TextBox txtKeyword, System.Windows.Forms.ListView lvwMain)
        {
            lvwMain.Items.Clear();

            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                int iCnt = 0;

                String sKeyword = txtKeyword.Text.ToString().Trim();
                // SelectedValue must be set or ToString throws. The value 'all' turns the where
                // clause into a comparison of ma.MallKind with itself, which keeps every row whose
                // MallKind is not NULL.
                String sMallKindS = cboMallKindS.SelectedValue.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                string sdbo = db.GetDBO("zenlebex");

                StringBuilder sbSql = new StringBuilder();

                // The left join keeps malls that have no menu rows; for them the grouped count is
                // missing and isnull turns it into -1, the marker tested below.
                sbSql.AppendLine(" select ma.MallKind, ma.MallID, Cnt=isnull(me.Cnt,-1)  from [" + sdbo + "].csMallMain ma left outer join (select MallKind,MallID,Cnt=count(*) from [" + sdbo + "].csMallMenu group by MallKind,MallID) me ");
                sbSql.AppendLine(" on ma.MallKind = me.MallKind and ma.MallID = me.MallID");
                sbSql.AppendLine("  where ma.MallKind = case when @MallKindS ='all' then ma.MallKind else @MallKindS end ");
                if (sKeyword.Length > 0)
                {
                    // Unlike the other keyword searches, this one looks at MallID only.
                    sbSql.AppendLine(" and ma.MallID like '%' + @Keyword + '%'");
                }

                sbSql.AppendLine(" order by ma.MallKind,ma.MallID");

                sSql = sbSql.ToString();

                SqlCommand mscmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                mscmd.Parameters.AddWithValue("@MallKindS", sMallKindS);
                if (sKeyword.Length > 0)
                {
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string sMallKind = msdr["MallKind"].ToString().Trim();
                    string sMallID = msdr["MallID"].ToString().Trim();
                    string sCnt = msdr["Cnt"].ToString().Trim();
                    string sColCnt = string.Empty;        // 메뉴 설정수

                    // A count of -1 means the mall has no csMallMenu row and shows X. Any real
                    // count is at least 1, since count(*) counts a group's rows, so it shows O and
                    // the row is colored YellowGreen.
                    if (sCnt.Equals("-1"))
                    {
                        sColCnt = "X";
                    }
                    else
                    {
                        sColCnt = "O";
                    }

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sMallKind);
                    lvx.SubItems.Add(sMallID);
                    lvx.SubItems.Add(sColCnt);
                    if (sColCnt.Equals("O"))
                    {
                        lvx.BackColor = Color.YellowGreen;
                    }
                }
                msdr.Close();
                db.Close(conn);

            }//  end try
            catch (Exception ex)
            {
                msgbox.Error("쇼핑몰정책메뉴관리:" + sSql, ex, true);
            }
        }// end sub DisplayMallMenu

        //메뉴관리 : 쇼핑몰 클릭시 상세보기
        public void DisplayMallMain(String sMallKind, String sMallID, System.Windows.Forms.ListView lvwMain)
        {
            lvwMain.Items.Clear();

            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                int iCnt = 0;

                SqlConnection conn = db.Open("zenlebex");
                string sdbo = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                // Rows come back sorted by Mname; Minc goes to sub-item 1, where
                // DeleteMallMnameUrl reads it.
                sbSql.AppendLine(" select Minc, MallKind, MallID, Mname, Murl, CreateDate8  from [" + sdbo + "].csMallMenu where MallKind =@MallKind and MallID =@MallID ");
                sbSql.AppendLine(" order by Mname");

                sSql = sbSql.ToString();

                SqlCommand mscmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                mscmd.Parameters.AddWithValue("@MallKind", (object)sMallKind ?? DBNull.Value);
                mscmd.Parameters.AddWithValue("@MallID", (object)sMallID ?? DBNull.Value);
                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string sMinc = msdr["Minc"].ToString().Trim();
                    string sMallKind2 = msdr["MallKind"].ToString().Trim();
                    string sMallID2 = msdr["MallID"].ToString().Trim();
                    string sMname = msdr["Mname"].ToString().Trim();
                    string sMUrl = msdr["Murl"].ToString().Trim();
                    string sCreateDate8 = msdr["CreateDate8"].ToString().Trim();

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sMinc);
                    lvx.SubItems.Add(sMallKind2);
                    lvx.SubItems.Add(sMallID2);
                    lvx.SubItems.Add(sMname);
                    lvx.SubItems.Add(sMUrl);
                    lvx.SubItems.Add(sCreateDate8);
                }
                msdr.Close();
                db.Close(conn);
            }//  end try
            catch (Exception ex)
            {
                // The message carries the statement text, or an empty string if the error came
                // before it was built.
                msgbox.Error("메뉴관리쇼핑몰보기:" + sSql, ex, true);
            }
        }// end DisplayMallMain

    }//  end class
}//  end namespace
