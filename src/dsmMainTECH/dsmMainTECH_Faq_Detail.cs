/*
 * Loads, saves, soft-deletes and validates one FAQ entry in csFaqMain for a detail form. The label
 * lblFinc carries the entry's key between calls: InitTechFaqDetail sets it to "준비" and
 * DetailTECH_FaqDetail sets it to the loaded Finc. SaveTechFaqDetail inserts when it reads "준비"
 * and otherwise updates that Finc. CheckTechFaqDetail returns an empty string when both question
 * and answer hold text.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainTECH
{
    internal class dsmMainTECH_Faq_Detail
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Shows the entry with key sFinc. The label is set before the query, so it shows sFinc
        /// even if loading fails. Only the first returned row is used, and with no match the other
        /// controls keep their previous text.
        /// </summary>
        public void DetailTECH_FaqDetail(string sFinc, Label lblFinc, Label lblCreateDateInfo, Label lblCreateOper, TextBox txtFkind, TextBox txtQuestion, RichTextBox richAnswer)
        {
            lblFinc.Text = sFinc;

            string sQuery = string.Empty;

            try
            {
                int iLine = 0;

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sQuery = "select Fkind,Question,Answer,CreateDate8,PassDay=datediff(day,CreateDate8,getdate()),CreateOper";
                sQuery = sQuery + "\tfrom [" + sDBO + "].csFaqMain";
                sQuery = sQuery + " where Finc = @Finc";

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@Finc", sFinc);

                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    iLine++;

                    if (iLine == 1)
                    {
                        string sFk = sdr["Fkind"].ToString().Trim();
                        string sQ = sdr["Question"].ToString().Trim();
                        string sA = sdr["Answer"].ToString().Trim();
                        string sCD = sdr["CreateDate8"].ToString().Trim();
                        string sDay = sdr["PassDay"].ToString().Trim();
                        string sOper = sdr["CreateOper"].ToString().Trim();

                        txtFkind.Text = sFk;
                        txtQuestion.Text = sQ;
                        richAnswer.Text = sA;

                        // The date comes from ChangeDate8Dot and the elapsed day count from
                        // DATEDIFF in the query, joined as the date followed by "(N일경과)".
                        lblCreateDateInfo.Text = date.ChangeDate8Dot(sCD) + " (" + sDay + "일경과)";
                        lblCreateOper.Text = sOper;
                    }
                }

                sdr.Close();

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("기술지원상세검색:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Inserts a new entry or updates the existing one, stamping the login ID as operator.
        /// </summary>
        public void SaveTechFaqDetail(Label lblFinc, TextBox txtFkind, TextBox txtQuestion, RichTextBox richAnswer)
        {
            string sQuery = string.Empty;
            string sOper = login.GetLoginID();

            try
            {
                string sFinc = lblFinc.Text.ToString().Trim();

                // The "준비" placeholder set by InitTechFaqDetail means there is no key yet, and it
                // is mapped to "0", the insert case below.
                if (sFinc == "준비")
                {
                    sFinc = "0";
                }

                string sFK = txtFkind.Text.ToString().Trim();
                string sQ = txtQuestion.Text.ToString().Trim();
                string sA = richAnswer.Text.ToString().Trim();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                if (sFinc == "0")
                {
                    // CONVERT style 112 gives yyyymmdd text for the Date8 columns. New rows start
                    // with DeleteYes 0, so the list shows them as not deleted.
                    sQuery = "insert [" + sDBO + "].csFaqMain (Fkind, Question, Answer, DeleteYes,";
                    sQuery += " CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                    sQuery += " values\t";
                    sQuery = sQuery + " (@Fkind,@Question,@Answer,0,";
                    sQuery = sQuery + " convert(varchar,getdate(),112),getdate(),@Oper,convert(varchar,getdate(),112),getdate(),@Oper)";
                }
                else
                {
                    sQuery = "update [" + sDBO + "].csFaqMain set Fkind = @Fkind,";
                    sQuery = sQuery + " Question = @Question,";
                    sQuery = sQuery + " Answer = @Answer,";
                    sQuery += " ModifyDate8 = convert(varchar,getdate(),112),";
                    sQuery += " ModifyDate = getdate(),";
                    sQuery = sQuery + " ModifyOper = @Oper";
                    sQuery = sQuery + " where Finc = @Finc";
                }

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@Fkind", sFK);
                cmd.Parameters.AddWithValue("@Question", sQ);
                cmd.Parameters.AddWithValue("@Answer", sA);
                cmd.Parameters.AddWithValue("@Oper", sOper);
                // Added for both statements, but the insert text has no @Finc, so it is ignored
                // there.
                cmd.Parameters.AddWithValue("@Finc", sFinc);

                cmd.ExecuteNonQuery();

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("기술게시판저장:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Marks the entry as deleted by setting DeleteYes to 1. The row stays in csFaqMain, and
        /// DisplayTECHMain shows it in gray when its deleted filter allows it.
        /// </summary>
        public void DeleteTechFaqDetail(Label lblFinc)
        {
            string sQuery = string.Empty;
            string sOper = login.GetLoginID();

            try
            {
                string sFinc = lblFinc.Text.ToString().Trim();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sQuery = "update [" + sDBO + "].csFaqMain set DeleteYes=1 where Finc=@Finc";

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@Finc", sFinc);

                cmd.ExecuteNonQuery();

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("기술지원삭제:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Puts the form into new-entry state, and the "준비" text in lblFinc is what
        /// SaveTechFaqDetail reads as a new entry. txtFkind is not cleared, so the previous kind
        /// carries over to the next save.
        /// </summary>
        public void InitTechFaqDetail(Label lblFinc, Label lblCreateOper, TextBox txtFkind, TextBox txtQuestion, RichTextBox richAnswer)
        {
            lblFinc.Text = "준비";
            lblCreateOper.Text = "준비";

            txtQuestion.Clear();
            richAnswer.Clear();
        }

        /// <summary>
        /// Returns the first problem found, checking the question before the answer, and moves
        /// focus to that control. An empty string means both hold text after trimming, so input
        /// made only of whitespace fails.
        /// </summary>
        public string CheckTechFaqDetail(TextBox txtQuestion, RichTextBox richAnswer)
        {
            string sError = string.Empty;

            string sQuestion = txtQuestion.Text.ToString().Trim();
            string sAnswer = richAnswer.Text.ToString().Trim();

            if (sQuestion.Length < 1)
            {
                sError = "제목이 입력되지 않았습니다.";
                txtQuestion.Focus();
            }
            else if (sAnswer.Length < 1)
            {
                sError = "답변이 입력되지 않았습니다.";
                richAnswer.Focus();
            }

            return sError;
        }
    }
}
