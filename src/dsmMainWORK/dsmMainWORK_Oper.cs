/*
 * Works on dnBoardCust posts in the "zenlebex" database, each identified by Binc. UpdateWorkOper
 * stores the chosen operator in ModifyOper. SaveTitleWorkOper writes title, question, answer and
 * DevTxt in one update and sets PayDone to 1. DetailWorkOper loads one post into the screen,
 * adding an elapsed-days label and the customer text returned by work_tech.GetLoginPwd. Each
 * method opens its own connection and reports failures through msgbox.Error with the SQL text.
 */
using System;
using System.Data.SqlClient;
using pelroVio.norteDex;
using System.Windows.Forms;


namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Oper
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// Used only by DetailWorkOper, to fetch the text shown after the customer ID.
        /// </summary>
        dsmMainWORK_Tech work_tech = new dsmMainWORK_Tech();
        dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();


        /// <summary>
        /// Only ModifyOper changes. ModifyDate is not touched here, unlike in SaveTitleWorkOper. A
        /// null operator or key is sent as an empty string.
        /// </summary>
        public void UpdateWorkOper(string sBinc, string sOperID)
        {
            string sQuery = string.Empty;

            try
            {//TRY_B
                SqlConnection conn = db.Open("zenlebex");
                string sSD = db.GetDBO("zenlebex");

                //하위부서선택에서 Oper선택시 Board_Cust 테이블에 UPDATE
                sQuery = "update [" + sSD + "].dnBoardCust set ModifyOper = @OperID";
                sQuery = sQuery + " where Binc = @Binc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@OperID", sOperID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("업무지정 변경저장:Query:" + sQuery, ex, true);
            }

        }

        /// <summary>
        /// All four text fields are overwritten together, and PayDone is set to 1 on every save.
        /// </summary>
        public void SaveTitleWorkOper(string sBinc, string sTitle, string sQuestion, string sAnswer, string sDevTxt)
        {
            string sLoginID = login.GetLoginID();
            string sQuery = string.Empty;

            try
            {//TRY_B

                SqlConnection conn = db.Open("zenlebex");
                string sSD = db.GetDBO("zenlebex");


                //게시판 제목을 수정하면, 제목, 질문과 답변, 개발자 메모자료도 한꺼번에 업데이트 처리함.
                sQuery = "update [" + sSD + "].dnBoardCust set Title = @Title, Question = @Question, Answer = @Answer, DevTxt = @DevTxt, PayDone= 1, ModifyDate=getdate(),";
                // Style 112 keeps ModifyDate8 as eight-digit year-month-day text.
                sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";

                
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Title", sTitle ?? string.Empty);
                cmd.Parameters.AddWithValue("@Question", sQuestion ?? string.Empty);
                cmd.Parameters.AddWithValue("@Answer", sAnswer ?? string.Empty);
                cmd.Parameters.AddWithValue("@DevTxt", sDevTxt ?? string.Empty);
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("업무지정제목저장:Query:" + sQuery, ex, true);
            }

        }

        /// <summary>
        /// Fills the detail controls from the dnBoardCust row with this Binc. If no row matches,
        /// the controls keep their previous contents.
        /// </summary>
        public void DetailWorkOper(
            string sBinc, 
            TextBox txtCustInfo, 
            Label lblCreateDateInfo, 
            Label lblOperInfo, 
            TextBox txtTitle, 
            RichTextBox richQuestion, 
            RichTextBox richAccept, 
            RichTextBox richDevTxt, 
            RichTextBox richAnswer)
        {
            string sQuery = string.Empty;

            try
            {//TRY_B

                SqlConnection conn = db.Open("zenlebex");
                string sSD = db.GetDBO("zenlebex");

                //게시일, 업무지정에 표시할 정보표시 쿼리문
                sQuery = "select CustID,Title,Question,Answer,Accept,Fyes,Fname,DevTxt,CustOper,";
                // PassDay counts day boundaries between CreateDate8 and now. For example, a post
                // created yesterday gives 1, and one created today gives 0.
                sQuery += " CreateDate8,CreateOper,ModifyOper,PassDay=datediff(day,CreateDate8,getdate())";
                sQuery = sQuery + " from [" + sSD + "].dnBoardCust";
                sQuery = sQuery + " where Binc = @Binc";


                //SqlCommand명령
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@Binc", sBinc ?? string.Empty);

                //sqldatareader 생성
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    string CustID = sdr["CustID"].ToString().Trim();
                    string Title = sdr["Title"].ToString().Trim();
                    string Question = sdr["Question"].ToString().Trim();
                    string Accept = sdr["Accept"].ToString().Trim();
                    string Answer = sdr["Answer"].ToString().Trim();
                    string Fyes = sdr["Fyes"].ToString().Trim();
                    string Fname = sdr["Fname"].ToString().Trim();
                    string DevTxt = sdr["DevTxt"].ToString().Trim();
                    string CreateDate8 = sdr["CreateDate8"].ToString().Trim();
                    string CreateOper = sdr["CreateOper"].ToString().Trim();
                    string ModifyOper = sdr["ModifyOper"].ToString().Trim();
                    string PassDay = sdr["PassDay"].ToString().Trim();
                    string CustOper = sdr["CustOper"].ToString().Trim();

                    string rTitle = Title;
                    // PassDay is formatted with common.IntToCurrency before the suffix is added.
                    // When it is exactly "0", a fixed label replaces the whole text.
                    string strPassDay = common.IntToCurrency(PassDay) + " 일경과";
                    if (PassDay == "0") strPassDay = "오늘";

                    // The creation date is reformatted by ChangeDate8Dot, and the elapsed-days
                    // text follows it in parentheses.
                    string rCreateDate8 = date.ChangeDate8Dot(CreateDate8) + " (" + strPassDay + ")";
                    string rOperYN = (CreateOper == ModifyOper) ? "OK" : "no";

                    // Parentheses are stripped from the returned text. For example, "(abc)"
                    // becomes "abc" before it is joined to the customer ID.
                    string GetPwd = work_tech.GetLoginPwd(CustID);
                    GetPwd = GetPwd.Replace("(", string.Empty);
                    GetPwd = GetPwd.Replace(")", string.Empty);
                    string rCustInfo = CustID + " " + GetPwd;

                    txtCustInfo.Text = rCustInfo;
                    lblCreateDateInfo.Text = rCreateDate8;
                    // The operator label shows the creator, not the assigned ModifyOper.
                    lblOperInfo.Text = CreateOper;
                    txtTitle.Text = rTitle;
                    richQuestion.Text = Question;
                    richAccept.Text = Accept;
                    richDevTxt.Text = DevTxt;
                    richAnswer.Text = Answer;
                }
                sdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("업무지정 보기:Query:" + sQuery, ex, true);
            }
        }
    }
}
