/*
 * Reads and updates rows of the dnBoardCust table for a technical-work screen. One method counts
 * pending entries per MallKind, MallID and WorkKind, and another lists the entries of one such
 * group. A third loads one entry by Binc into text boxes, and the last writes four edited text
 * fields back to that entry. Each method opens its own connection under the same name, takes the
 * table prefix from GetDBO, runs one parameterized command and closes the connection. Failures are
 * not rethrown; they are reported through norteDexMsgBox together with whatever SQL text was
 * built.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using pelroVio.norteDex;
using System.Data.SqlClient;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// Keeps no data between calls except the helper objects below; every public method is
    /// self-contained and receives the controls it fills as arguments.
    /// </summary>
    class dsmMainWORK_Total
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();

        // 기술업무 세부 내역을 저장한다. 
        public void SaveWorkTechTotal(
            string sBinc, string sQuestion,
            string sAccept, string sAnswer,
            string sDevTxt)
        {
            // SQL is declared outside the try so the catch can include the command text in the
            // error message; it is still empty if the failure happens before the text is built,
            // for example inside db.Open.
            string SQL = string.Empty;
            string spcID = login.GetLoginID();

            try
            {
                // The same connection name goes to Open and GetDBO, so the schema prefix used in
                // the SQL belongs to the database this connection reaches.
                SqlConnection cn = db.Open("zenlebex");
                string sql = db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Only the schema prefix is concatenated into the statement; every user value
                // travels as a parameter.
                sb.AppendLine("update [" + sql + "].dnBoardCust");
                sb.AppendLine(" set Question = @Question, Accept = @Accept, Answer = @Answer, DevTxt = @DevTxt");
                sb.AppendLine(" where Binc = @Binc");
                SQL = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandType = CommandType.Text,
                    CommandText = SQL
                };
                // Null arguments become empty strings because a parameter whose value is null
                // rather than DBNull counts as not supplied and the command fails, so a null
                // argument clears the column to empty text instead.
                cmd.Parameters.AddWithValue("@Question", sQuestion ?? string.Empty);
                cmd.Parameters.AddWithValue("@Accept", sAccept ?? string.Empty);
                cmd.Parameters.AddWithValue("@Answer", sAnswer ?? string.Empty);
                cmd.Parameters.AddWithValue("@DevTxt", sDevTxt ?? string.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);
                // Updates every row whose Binc matches; when none matches, nothing changes and no
                // message appears, because the affected-row count is ignored.
                cmd.ExecuteNonQuery();

                db.Close(cn);
            }
            catch (Exception ex)
            {
                msgbox.Error("종합관리 업데이트:" + SQL, ex, true);
            }
        }



        // 기술업무 세부 내역을 확인한다.
        public void SelectedWorkTechTotalDetail(
            string sBinc,
            TextBox txtBinc,
            TextBox txtCustID, TextBox txtPwd, TextBox txtTitle,
            TextBox txtMallKind, TextBox txtMallID, TextBox txtWorkKind,
            TextBox txtFname,
            RichTextBox richQuestion, RichTextBox richAccept,
            RichTextBox richAnswer, RichTextBox richDevTxt)
        {
            string SQL = string.Empty;
            string spcID = login.GetLoginID();

            try
            {
                // Uses the same connection name and prefix as the save method, so this reads back
                // exactly the table that SaveWorkTechTotal writes.
                SqlConnection cn = db.Open("zenlebex");
                string sql = db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The left outer join keeps the entry even when CustID has no matching LoginID;
                // LoginPwd is then DBNull, whose ToString gives empty text, so the password box is
                // cleared.
                sb.AppendLine("select top 3000 Binc,CustID,l.LoginPwd, MallKind, MallID, WorkKind,Title,Question, Accept,Answer,Fname,");
                sb.AppendLine(" DevTxt from [" + sql + "].dnBoardCust b left outer join [" + sql + "].csLoginMain l");
                sb.AppendLine(" on b.CustID = l.LoginID");
                sb.AppendLine(" where Binc = @Binc ");
                SQL = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandType = CommandType.Text,
                    CommandText = SQL
                };
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites the same controls, so if several rows share the Binc the
                // last one read wins, and if none match the controls keep their previous text.
                while (dr.Read())
                {
                    string sBinc0 = dr["Binc"].ToString().Trim(); ;
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sPwd = dr["LoginPwd"].ToString().Trim();
                    string sTitle = dr["Title"].ToString().Trim();
                    string sMallKind = dr["MallKind"].ToString().Trim();
                    string sMallID = dr["MallID"].ToString().Trim();
                    string sWorkKind = dr["WorkKind"].ToString().Trim();
                    string sQuestion = dr["Question"].ToString().Trim();
                    string sAccept = dr["Accept"].ToString().Trim();
                    string sAnswer = dr["Answer"].ToString().Trim();
                    string sDevTxt = dr["DevTxt"].ToString().Trim();
                    string sFname = dr["Fname"].ToString().Trim();

                    txtBinc.Text = sBinc0;
                    txtCustID.Text = sCustID;
                    txtPwd.Text = sPwd;
                    txtTitle.Text = sTitle;
                    txtMallKind.Text = sMallKind;
                    txtMallID.Text = sMallID;
                    txtWorkKind.Text = sWorkKind;

                    // Fname picks the link form: empty gives an empty box, a name that starts with
                    // DNFILE_ (IndexOf returns 0) is appended straight to the first base, and
                    // anything else goes under the FilesBoardCust folder of the second; for
                    // example DNFILE_a.png takes the first form and a.png the second.
                    if (sFname.Length < 1)
                    {
                        txtFname.Text = "";
                    }
                    else if (sFname.IndexOf("DNFILE_") == 0)
                    {
                        txtFname.Text = "http://203.0.113.10:8038/" + sFname;
                    }
                    else
                    {
                        txtFname.Text = "http://203.0.113.10:8008/FilesBoardCust/" + sFname;
                    }

                    richQuestion.Text = sQuestion;
                    richAccept.Text = sAccept;
                    richAnswer.Text = sAnswer;
                    richDevTxt.Text = sDevTxt;
                }
                dr.Close();

                db.Close(cn);
            }
            catch (Exception ex)
            {
                msgbox.Error("종합관리 상세내역 보기:" + SQL, ex, true);
            }
        }



        // 담당업무 목록 보기 - 세부내역
        public void DisplayMyWorkTechTotalD(
            string sMallKind, string sMallID, string sWorkKind, 
            ListView lvwMain)
        {
            string SQL = string.Empty;
            // The list is cleared before querying, so after a failed query it stays empty rather
            // than showing the previous group.
            lvwMain.Items.Clear();

            string spcID = login.GetLoginID();

            try
            {
                // i numbers the rows as read, so the first column shows 1, 2, 3 in query order,
                // which is highest Binc first.
                int i = 0;
                SqlConnection cn = db.Open("zenlebex");
                string sql = db.GetDBO("zenlebex");
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("select top 3000 Binc,CustID,MallKind,MallID,WorkKind,Title,AcceptYes,AnswerYes,");
                sb.AppendLine(" CreateDate8, ModifyDate8  from [" + sql + "].dnBoardCust");
                sb.AppendLine(" where MallKind= @MallKind and MallID= @MallID and WorkKind= @WorkKind");
                // Uses the same filter as the summary list (unanswered, non-empty MallKind,
                // CreateDate8 compared as text against a fixed eight-character value), so up to
                // the 3000-row cap the rows here are the ones counted in that group's Cnt.
                sb.AppendLine(" and AnswerYes = 0 and MallKind <> '' and CreateDate8 > '20181101' order by Binc desc ");
                SQL = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandType = CommandType.Text,
                    CommandText = SQL
                };
                cmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                cmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                cmd.Parameters.AddWithValue("@WorkKind", sWorkKind ?? string.Empty);

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    i = i + 1;
                    string sBinc = dr["Binc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sMallKind0 = dr["MallKind"].ToString().Trim();
                    string sMallID0 = dr["MallID"].ToString().Trim();
                    string sWorkKind0 = dr["WorkKind"].ToString().Trim();
                    string sTitle = dr["Title"].ToString().Trim();
                    string sAcceptYes = dr["AcceptYes"].ToString().Trim();
                    string sAnswerYes = dr["AnswerYes"].ToString().Trim();

                    string sCreateDate = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate = dr["ModifyDate8"].ToString().Trim();

                    // 접수, 답변확인
                    string sAccept = field.Chang01ToXO(sAcceptYes);
                    string sAnswer = field.Chang01ToXO(sAnswerYes);

                    // SubItems are added in column order: row number, Binc, CustID, MallKind,
                    // MallID, WorkKind, Title, accept mark, answer mark, created text and modified
                    // text; changing this order shifts every column.
                    ListViewItem item = lvwMain.Items.Add(i.ToString());
                    item.SubItems.Add(sBinc);
                    item.SubItems.Add(sCustID);
                    item.SubItems.Add(sMallKind0);
                    item.SubItems.Add(sMallID0);
                    item.SubItems.Add(sWorkKind0);
                    item.SubItems.Add(sTitle);
                    item.SubItems.Add(sAccept);
                    item.SubItems.Add(sAnswer);
                    item.SubItems.Add(sCreateDate);
                    item.SubItems.Add(sModifyDate);

                }
                dr.Close();

                db.Close(cn);
            }
            catch (Exception ex)
            {
                msgbox.Error("종합관리 상세보기:" + SQL, ex, true);
            }
        }
        // 담당업무 목록 보기
        public void DisplayMyWorkTechTotal(ListView lvwMain)
        {
            string SQL = string.Empty;
            // Cleared before the query, so a failure leaves an empty list.
            lvwMain.Items.Clear();

            string spcID = login.GetLoginID();

            try
            {
                int i=0;
                SqlConnection cn = db.Open("zenlebex");
                string sql = db.GetDBO("zenlebex");
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Cnt is the number of unanswered entries in each group; the ordering keeps each
                // MallKind and MallID together and lists their largest WorkKind groups first.
                sb.AppendLine("select MallKind,MallID,WorkKind,Cnt=count(*) from [" + sql + "].dnBoardCust");
                sb.AppendLine(" where AnswerYes = 0 and MallKind <> '' and CreateDate8 > '20181101'");
                sb.AppendLine(" group by MallKind, MallID, WorkKind order by MallKind,MallID, count(*) desc");
                SQL = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandType = CommandType.Text,
                    CommandText = SQL
                };

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // i gives each group a running number in the first column, starting at 1 in
                    // the sorted order.
                    i = i + 1;
                    string sMallKind = dr["MallKind"].ToString().Trim();
                    string sMallID = dr["MallID"].ToString().Trim();
                    string sWorkKind = dr["WorkKind"].ToString().Trim();
                    string sCnt = dr["Cnt"].ToString().Trim();

                    // The three key columns match the parameters of DisplayMyWorkTechTotalD, which
                    // lists the entries behind one Cnt.
                    ListViewItem item = lvwMain.Items.Add(i.ToString());
                    item.SubItems.Add(sMallKind);
                    item.SubItems.Add(sMallID);
                    item.SubItems.Add(sWorkKind);
                    item.SubItems.Add(sCnt);


                }
                dr.Close();

                db.Close(cn);
            }
            catch (Exception ex)
            {
                msgbox.Error("종합관리:" + SQL, ex, true);
            }
       }



    }
}
