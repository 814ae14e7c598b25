/*
 * Serves a screen for per-customer cafe settings stored in csMyCafeSet, plus two lookup lists.
 * DisplayMyCafeSet fills a ListView with a running number followed by CustID, ServiceType,
 * CafeMallID, AuthCode, TransUrl, ImgUrl and the FTP address, ID, password and port.
 * SelectedMyCafeSet copies sub-items 1 to 10 of the first selected row into the edit controls, and
 * SaveMyCafeSet writes those controls back as one insert-or-update keyed on CustID.
 * DeleteMyCafeSet removes checked rows by CustID, and DisplayMyCafeCustID lists login IDs.
 * DisplayStarCafeLastRun shows csStarCafe2LastRun from the amcafe2 database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_MyCafeSet
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //스타카페 최종 실행
        public void DisplayStarCafeLastRun(System.Windows.Forms.ListView lvwMain, System.Windows.Forms.TextBox txtKeyword)
        {
            lvwMain.Items.Clear();

            String sLoginID = login.GetLoginID();
            String sSql = string.Empty;
            int iCnt = 0;

            // The command is created before the query text so the @Keyword parameter can be added
            // in the same step that appends the where clause.
            SqlCommand mscmd = new SqlCommand();

            try
            {
                String sKeyword = txtKeyword.Text.ToString().Trim();

                // This method alone opens the amcafe2 connection; the table name below is written
                // with the literal schema [amcafe2].
                SqlConnection conn = db.Open("amcafe2");
                String sAmCafe2dbo = db.GetDBO("amcafe2");

                sSql = "select Tinc, Pkind, CustID, MallKind, MallID, ProdInc, LastRun, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper from [amcafe2].csStarCafe2LastRun ";
                if (sKeyword.Length > 0)
                {
                    // ProdInc is cast to varchar(10) so it can be joined with the text columns.
                    // The keyword then matches within CustID, ProdInc or MallID, with '|' between
                    // them.
                    sSql = sSql + " where CustID+'|'+cast(ProdInc as varchar(10)) +'|'+MallID like '%' + @Keyword + '%' ";
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                sSql = sSql + " order by Pkind ";

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string Tinc = msdr["Tinc"].ToString().Trim();
                    string sPkind = msdr["Pkind"].ToString().Trim();
                    string sCustID = msdr["CustID"].ToString().Trim();
                    string sMallKind = msdr["MallKind"].ToString().Trim();
                    string sMallID = msdr["MallID"].ToString().Trim();
                    string sProdInc = msdr["ProdInc"].ToString().Trim();
                    string sLastRun = msdr["LastRun"].ToString().Trim();
                    string sCreateDate8 = msdr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = msdr["ModifyDate8"].ToString().Trim();

                    // Each '-' in the LastRun text becomes '.', and the list shows this changed
                    // text.
                    sLastRun = sLastRun.Replace("-", ".");

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(Tinc);
                    lvx.SubItems.Add(sPkind);
                    lvx.SubItems.Add(sCustID);
                    lvx.SubItems.Add(sMallKind);
                    lvx.SubItems.Add(sMallID);
                    lvx.SubItems.Add(sProdInc);
                    lvx.SubItems.Add(sLastRun);
                    lvx.SubItems.Add(sCreateDate8);
                    lvx.SubItems.Add(sModifyDate8);
                }
                msdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("스타카페최종실행: " + sSql, ex, true);
            }
        }

        //마이카페|선택
        public void SelectedMyCafeSet(System.Windows.Forms.ListView lvwMain, System.Windows.Forms.Label lblCustID,
            System.Windows.Forms.TextBox txtServiceType, System.Windows.Forms.TextBox txtCafeMallID, System.Windows.Forms.TextBox txtAuthCode, System.Windows.Forms.TextBox txtTransUrl, System.Windows.Forms.TextBox txtImgUrl,
            System.Windows.Forms.TextBox txtFTPIP, System.Windows.Forms.TextBox txtFTPID, System.Windows.Forms.TextBox txtFTPPwd, System.Windows.Forms.TextBox txtFTPPort)
        {
            // Reads only the first selected item; with none selected, SelectedItems[0] throws, and
            // nothing in this method catches it. Indexes 1 to 10 follow the order in which
            // DisplayMyCafeSet adds sub-items, with index 0 being the running number.
            String sCustID = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            String sServiceType = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            String sCafeMallID = lvwMain.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            String sAuthCode = lvwMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            String sTransUrl = lvwMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();
            String sImgUrl = lvwMain.SelectedItems[0].SubItems[6].Text.ToString().Trim();
            String sFTPIP = lvwMain.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            String sFTPID = lvwMain.SelectedItems[0].SubItems[8].Text.ToString().Trim();
            String sFTPPwd = lvwMain.SelectedItems[0].SubItems[9].Text.ToString().Trim();
            String sFTPPort = lvwMain.SelectedItems[0].SubItems[10].Text.ToString().Trim();

            // CustID goes to a label rather than a text box; SaveMyCafeSet reads that label as the
            // key for its insert or update.
            lblCustID.Text = sCustID;
            txtServiceType.Text = sServiceType;
            txtCafeMallID.Text = sCafeMallID;
            txtAuthCode.Text = sAuthCode;
            txtTransUrl.Text = sTransUrl;
            txtImgUrl.Text = sImgUrl;
            txtFTPIP.Text = sFTPIP;
            txtFTPID.Text = sFTPID;
            txtFTPPwd.Text = sFTPPwd;
            txtFTPPort.Text = sFTPPort;
        }

        //마이카페세팅|삭제하기
        public void DeleteMyCafeSet(System.Windows.Forms.ListView lvwMain)
        {
            String sLoginID = login.GetLoginID();
            String sSql = string.Empty;
            SqlCommand mscmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                foreach (ListViewItem lvx in lvwMain.CheckedItems)
                {
                    String sCustID = lvx.SubItems[1].Text.ToString().Trim();

                    // Each checked row runs as its own single statement on the shared command.
                    sSql = "delete from [" + sdbo + "].csMyCafeSet where CustID=@CustID";

                    mscmd.Connection = conn;
                    mscmd.CommandType = CommandType.Text;
                    mscmd.CommandText = sSql;
                    // Clearing drops the previous row's @CustID so the same parameter name can be
                    // added again; without it the second AddWithValue would add a duplicate name.
                    mscmd.Parameters.Clear();
                    mscmd.Parameters.AddWithValue("@CustID", sCustID);
                    mscmd.ExecuteNonQuery();

                }

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페항목삭제: " + sSql, ex, true);
            }
        }

        //마이카페세팅|보여주기
        public void DisplayMyCafeSet(System.Windows.Forms.ListView lvwMain, System.Windows.Forms.TextBox txtKeyword)
        {
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();
            String sSql = string.Empty;
            int iCnt = 0;

            SqlCommand mscmd = new SqlCommand();

            try
            {
                String sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                // The FTP columns, the password included, are loaded into the list so
                // SelectedMyCafeSet can copy them back into the edit boxes.
                sSql = "select CustID,ServiceType,CafeMallID,AuthCode,TransUrl, ImgUrl, FTPIP, FTPID, FTPPwd, FtpPort, CreateDate8, ModifyDate8 from [" + sdbo + "].csMyCafeSet ";
                if (sKeyword.Length > 0)
                {
                    // CustID, ServiceType, CafeMallID and AuthCode are joined with '|' for one
                    // keyword search. If any of them is NULL, the joined text is NULL under SQL
                    // Server's default setting and that row never matches.
                    sSql = sSql + " where CustID+'|'+ServiceType+'|'+CafeMallID+'|'+AuthCode like '%' + @Keyword + '%' ";
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                sSql = sSql + " order by CustID ";

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string sCustID = msdr["CustID"].ToString().Trim();
                    string sServiceType = msdr["ServiceType"].ToString().Trim();
                    string sCafeMallID = msdr["CafeMallID"].ToString().Trim();
                    string sAuthCode = msdr["AuthCode"].ToString().Trim();
                    string sTransUrl = msdr["TransUrl"].ToString().Trim();
                    string sImgUrl = msdr["ImgUrl"].ToString().Trim();
                    string sFTPIP = msdr["FTPIP"].ToString().Trim();
                    string sFTPID = msdr["FTPID"].ToString().Trim();
                    string sFTPPwd = msdr["FTPPwd"].ToString().Trim();
                    string sFTPPort = msdr["FtpPort"].ToString().Trim();
                    string sCreateDate8 = msdr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = msdr["ModifyDate8"].ToString().Trim();

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sCustID);
                    lvx.SubItems.Add(sServiceType);
                    lvx.SubItems.Add(sCafeMallID);
                    lvx.SubItems.Add(sAuthCode);
                    lvx.SubItems.Add(sTransUrl);
                    lvx.SubItems.Add(sImgUrl);
                    lvx.SubItems.Add(sFTPIP);
                    lvx.SubItems.Add(sFTPID);
                    lvx.SubItems.Add(sFTPPwd);
                    lvx.SubItems.Add(sFTPPort);
                    lvx.SubItems.Add(sCreateDate8);
                    lvx.SubItems.Add(sModifyDate8);
                }
                msdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페세팅목록보기: " + sSql, ex, true);
            }
        }

        //마이카페세팅|저장하기
        public void SaveMyCafeSet(System.Windows.Forms.Label lblCustID,
            System.Windows.Forms.TextBox txtServiceType, System.Windows.Forms.TextBox txtCafeMallID, System.Windows.Forms.TextBox txtAutoNo, System.Windows.Forms.TextBox txtTransUrl, System.Windows.Forms.TextBox txtImgUrl,
            System.Windows.Forms.TextBox txtFTPIP, System.Windows.Forms.TextBox txtFTPID, System.Windows.Forms.TextBox txtFTPPwd, System.Windows.Forms.TextBox txtFTPPort)
        {
            String sLoginID = login.GetLoginID();
            string sSql = string.Empty;

            // CustID comes from the label that SelectedMyCafeSet fills and is the key for both
            // branches of the statement below.
            String sCustID = lblCustID.Text.ToString().Trim();       // 마이카페 정보
            String sServiceType = txtServiceType.Text.ToString().Trim();
            String sCafeMallID = txtCafeMallID.Text.ToString().Trim();
            // The auth code is taken from the box passed as txtAutoNo and stored in the AuthCode
            // column.
            String sAuthCode = txtAutoNo.Text.ToString().Trim();
            String sTransUrl = txtTransUrl.Text.ToString().Trim();
            String sImgUrl = txtImgUrl.Text.ToString().Trim();
            String sFTPIP = txtFTPIP.Text.ToString().Trim();
            String sFTPID = txtFTPID.Text.ToString().Trim();
            String sFTPPwd = txtFTPPwd.Text.ToString().Trim();
            String sFTPPort = txtFTPPort.Text.ToString().Trim();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                StringBuilder sbSql = new StringBuilder();

                // The exists check on CustID picks the branch. A new customer gets a row with
                // DeleteYes 0, today's yyyymmdd and datetime stamps, and the login ID as creator
                // and modifier. An existing customer has only its nine setting columns
                // overwritten, and its Create and Modify columns stay as they were.
                sbSql.AppendLine(" if not exists (select Sinc from [" + sdbo + "].csMyCafeSet where CustID = @CustID)");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" insert  [" + sdbo + "].csMyCafeSet");
                sbSql.AppendLine(" (CustID, ServiceType, CafeMallID, AuthCode, TransUrl, ImgUrl, FTPIP, FTPID, FTPPwd, FtpPort, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                sbSql.AppendLine(" values");
                sbSql.AppendLine(" (@CustID, @ServiceType,@CafeMallID,@AuthCode,@TransUrl,@ImgUrl,@FTPIP,@FTPID,@FTPPwd,@FtpPort,0");
                sbSql.AppendLine(" ,convert(varchar,getdate(),112),getdate(),@LoginID,convert(varchar,getdate(),112),getdate(),@LoginID )");
                sbSql.AppendLine(" end");
                sbSql.AppendLine(" else");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" update [" + sdbo + "].csMyCafeSet  set ServiceType=@ServiceType, CafeMallID=@CafeMallID, AuthCode=@AuthCode, TransUrl=@TransUrl, ImgUrl=@ImgUrl");
                sbSql.AppendLine(" , FTPIP =@FTPIP, FTPID =@FTPID, FTPPwd =@FTPPwd, FtpPort =@FtpPort  where CustID = @CustID");
                sbSql.AppendLine(" end");

                sSql = sbSql.ToString().Trim();

                SqlCommand mscmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                mscmd.Parameters.AddWithValue("@CustID", sCustID);
                mscmd.Parameters.AddWithValue("@ServiceType", sServiceType);
                mscmd.Parameters.AddWithValue("@CafeMallID", sCafeMallID);
                mscmd.Parameters.AddWithValue("@AuthCode", sAuthCode);
                mscmd.Parameters.AddWithValue("@TransUrl", sTransUrl);
                mscmd.Parameters.AddWithValue("@ImgUrl", sImgUrl);
                mscmd.Parameters.AddWithValue("@FTPIP", sFTPIP);
                mscmd.Parameters.AddWithValue("@FTPID", sFTPID);
                mscmd.Parameters.AddWithValue("@FTPPwd", sFTPPwd);
                // The port is bound as text from the box; if the column is numeric, text that is
                // not a number makes the statement fail and ends in the catch below.
                mscmd.Parameters.AddWithValue("@FtpPort", sFTPPort);
                mscmd.Parameters.AddWithValue("@LoginID", sLoginID);
                mscmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페세팅저장: " + sSql, ex, true);
            }
        }

        //마이카페고객사보기
        public void DisplayMyCafeCustID(System.Windows.Forms.ListView lvwMain, System.Windows.Forms.TextBox txtKeyword)
        {
            lvwMain.Items.Clear();

            string sSql = string.Empty;
            int iCnt = 0;

            SqlCommand mscmd = new SqlCommand();

            try
            {
                String sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sdbo = db.GetDBO("zenlebex");

                // The list comes from the amseed schema, named literally, over the zenlebex
                // connection. Only rows with DeleteYes=0 and ViewYes=1 appear.
                sSql = "select LoginID from amseed.csLoginMain where DeleteYes=0 and ViewYes=1  ";
                // The keyword is appended with 'and' because the base query already has a where
                // clause, and it narrows LoginID by substring.
                if (sKeyword.Length > 0)
                {
                    sSql = sSql + " and LoginID like '%' + @Keyword + '%' ";
                    mscmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                sSql = sSql + " order by LoginID ";

                mscmd.Connection = conn;
                mscmd.CommandType = CommandType.Text;
                mscmd.CommandText = sSql;

                SqlDataReader msdr = mscmd.ExecuteReader();

                while (msdr.Read())
                {
                    iCnt++;

                    string sLoginID = msdr["LoginID"].ToString().Trim();

                    ListViewItem lvx = lvwMain.Items.Add(iCnt.ToString());
                    lvx.SubItems.Add(sLoginID);
                }
                msdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페고객사목록보기: " + sSql, ex, true);
            }
        }


    }
}
