/*
 * Builds canned reply texts for support answers and manages the FAQ list kept in csFaqMain of the
 * "zenlebex" database. GetAnswerMsgRef and GetAnswerMsg choose a template by joining an answer
 * kind with the trimmed caption of the pressed button. GetAnswerMsg keeps text the operator has
 * already written. DisplayTECHMain fills a ListView whose column 1 holds Finc. The three bulk
 * methods read that column from the checked rows and pass each value to a stored procedure.
 * DisplayFkind binds the kind combo, whose "all" value DisplayTECHMain treats as no filter, and
 * each database method reports exceptions inside its try block through msgbox.Error.
 */
using pelroVio.renbelix0Version;
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainTECH
{
    /// <summary>
    /// Holds helper instances only and keeps no data between calls, so its methods can be called in
    /// any order.
    /// </summary>
    internal class dsmMainTECH_Faq
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Supplies the version text that GetAnswerMsg places into two of its templates.
        /// </summary>
        private renbelixVersionInfo versioninfo = new renbelixVersionInfo();

        /// <summary>
        /// Returns a reply that points the customer to an FAQ or notice item numbered by txtHinc.
        /// The key is sAkind followed by the trimmed button caption, so sAkind "Answer" with
        /// caption "FAQ" gives "AnswerFAQ". Only "AnswerFAQ" and "Answer공지" match, and any other
        /// pair returns an empty string.
        /// </summary>
        public string GetAnswerMsgRef(string sAkind, Button btnMain, TextBox txtHinc)
        {
            string sAnswerMsg = string.Empty;
            string sBname = btnMain.Text.ToString().Trim();
            // The number goes in unchanged, both into the sentence and into the query string of
            // the link, so an empty box yields an empty item number in both places.
            string sHinc = txtHinc.Text.ToString().Trim();

            switch (sAkind + sBname)
            {
                case "AnswerFAQ":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "해당 문의는 저희 홈페이지 FAQ " + sHinc + "번을 참조 바랍니다.\n";
                    sAnswerMsg += "http://www.samplesoft.example/jmmMain/jmmFAQDetail.aspx?Hinc=" + sHinc + " \n";
                    sAnswerMsg += "\n감사합니다. 행복한 하루 되세요~^^";
                    break;

                case "Answer공지":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "해당 문의는 저희 홈페이지 공지사항 " + sHinc + "번을 참조 바랍니다.\n";
                    sAnswerMsg += "http://www.samplesoft.example/jmmMain/jmmNoticeDetail.aspx?Hinc=" + sHinc + " \n";
                    sAnswerMsg += "\n감사합니다. 행복한 하루 되세요~^^";
                    break;
            }

            return sAnswerMsg;
        }

        /// <summary>
        /// Returns either sMsgSrc unchanged or a fixed template chosen by sAkind plus the trimmed
        /// caption of btnMain. A key that matches no case falls to default and also returns
        /// sMsgSrc.
        /// </summary>
        public string GetAnswerMsg(string sMsgSrc, string sAkind, Button btnMain)
        {
            string sAnswerMsg = sMsgSrc;

            // Text longer than 10 characters without the "(자동답변)" marker counts as written by hand
            // and is kept. Shorter text, or text that still carries the marker from an earlier
            // template, is replaced, so pressing another button swaps one auto reply for another.
            // For example, a 30-character typed reply comes back as is, while "" or a 5-character
            // note goes on to the switch. A null sMsgSrc throws here.
            if (sMsgSrc.Length > 10 && sMsgSrc.IndexOf("(자동답변)") < 0)
            {
                return sAnswerMsg;
            }

            string sBname = btnMain.Text.ToString().Trim();
            // Fetched on every call that gets past the check above, although only the "Answer신규완료"
            // and "Answer다시로긴C" templates use it.
            string sVer = versioninfo.GetVerCM();

            switch (sAkind + sBname)
            {
                // Accept keys acknowledge a request and Answer keys report a result. Every
                // template except "Answer200일" ends with the "(자동답변)" marker, which lets a later
                // call replace it. The "Answer200일" text, being longer than 10 characters, is kept
                // by the check above on later calls.
                case "Accept무료신규":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "요청하신 사이트는 확인하고 있습니다.\n";
                    sAnswerMsg += "분석되는대로 답변 드리겠습니다.\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                // The price lines and account details are fixed text, and nothing from the request
                // or the form is inserted into them.
                case "Accept유료신규":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "사이트 신규분석비용은 사이트당\n";
                    sAnswerMsg += "미국,영국몰 : 5만원(VAT별도)\n";
                    sAnswerMsg += "영국이외 영어권몰,한국몰 : 10만원(VAT별도)\n";
                    sAnswerMsg += "일본,중국몰 : 20만원(VAT별도) 입니다.\n";
                    sAnswerMsg += "요청하신 사이트는 분석비용이 10 만원(VAT별도)입니다.";
                    sAnswerMsg += "\n\n";
                    sAnswerMsg += "아래의 계좌로 고객사명과 쇼핑몰명을 기재하셔서";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "입금해주시면 분석을 진행하겠습니다~\n";
                    sAnswerMsg += "신한은행 : 000-00-000000 예금주:샘플소프트(홍길동)\n";
                    sAnswerMsg += "국민은행 : 000000-00-000000 예금주:샘플소프트(홍길동)\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept일반답변":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept과거이력":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept강차장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                // Two captions share one template by stacking their case labels.
                case "Accept이팀장":
                case "Accept김팀장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept현차장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept조과장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept강팀장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept백과장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept이과장":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept정대리":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 내용을 확인하고 있습니다.\n";
                    sAnswerMsg += "확인후 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept리뉴얼답변":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의하신 사이트가 리뉴얼된것같습니다.\n";
                    sAnswerMsg += "리뉴얼분석되면 답변드리겠습니다.\n\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept사장님":
                    sAnswerMsg = "안녕하세요?\n";
                    sAnswerMsg += "문의주신 내용은 저희 개발팀에서 처리하기 어려운 기술적인 부분이 있어서 좀더 세밀하게 살펴보고 있습니다.\n";
                    sAnswerMsg += "기술적인 난이도가 있어서 시간이 다소 걸릴거같습니다.\n";
                    sAnswerMsg += "해당내용에 대해서 기술적인 해결이 가능하게 되면 다시 답변드리겠습니다";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "즐거운 하루 되세요~(^^*) \n";
                    sAnswerMsg += "by샘플소프트 개발팀 홍길동 대표 드림\n";
                    sAnswerMsg += "메일문의 : support@samplesoft.example\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Accept이사님":
                    sAnswerMsg = "고객님\n문의하신 내용을 확인하고 있습니다\n확인후 답변드리겠습니다\n감사합니다 \nby샘플소프트 김철수 이사\n(자동답변)";
                    break;

                case "Answer신규입금":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "입금확인이 되어서 분석 진행해 드리겠습니다.\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer신규완료":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "요청하신 신규사이트가 분석완료 되었습니다.\n";
                    // string.Format puts the value from GetVerCM in place of {0}.
                    sAnswerMsg += string.Format("코스모스를 새로 로긴하셔서(Ver.{0}) 확인해보시고 ", sVer);
                    sAnswerMsg += "\n안되는 것이 있으시면 고객게시판에 올려주시면 \n다시 수정해 드리겠습니다.\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer다시로긴C":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의 주신 내용은 수정되었습니다.\n";
                    sAnswerMsg += string.Format("코스모스를 다시 로긴하셔서 (Ver.{0})", sVer);
                    sAnswerMsg += " 확인 부탁드리겠습니다.!\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer다시로긴A":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의 주신 내용은 수정되었습니다.\n";
                    sAnswerMsg += "아마존라이브를 다시 로긴하셔서 (Ver.)";
                    sAnswerMsg += " 확인 부탁드리겠습니다.!\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer기본답변":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의 주신 내용은 수정되었습니다.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer유선답변":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "문의 주신 내용은 유선으로 답변 드렸습니다.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer서버과부하":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "시간제한 만료나 전송수준 오류는 서버 과부하로 인해 발생하는 오류입니다.\n";
                    sAnswerMsg += "해당 오류는 서버를 조금 더 높은 사양으로 바꾸시거나 코스모스 실행 숫자를 현재 보다 줄이시거나\n";
                    sAnswerMsg += "상품 수를 줄여야만 해결 될 수 있습니다.\n";
                    sAnswerMsg += "코스모스를 사용하시다 보면 상품수가 점차 늘어 나게 되고 코스모스 사용량도 들어나게 되는데요\n";
                    sAnswerMsg += "상품수와 코스모스 실행창의 수를 유지하시려면 현재 쓰시는 서버를 조금 나은 사양으로 업데이트 하셔야 합니다.\n";
                    sAnswerMsg += "------------------------------------\n";
                    sAnswerMsg += "팬지몰이나 멜론을 사용하시는 경우라면 하경소프트에 서버 업그레이드 문의 바랍니다.\n";
                    sAnswerMsg += "고도몰인 경우에는 쇼핑몰 제공업체에 서버 업그레이드 문의 바랍니다.\n";
                    sAnswerMsg += "서버 제공업체에 서버 업그레이드 문의 바랍니다.\n";
                    sAnswerMsg += "------------------------------------\n";
                    sAnswerMsg += "최신 방법인 POST 방식으로 변경하면 비용이 발생하긴 하지만 좀더 효율적인 서버 이용이 가능합니다.";
                    sAnswerMsg += "\nPOST방식 변경 : 20만원(VAT별도) 입니다.\n";
                    sAnswerMsg += "------------------------------------\n";
                    sAnswerMsg += "추가적인 문의는 아래 연락처로 연락 바랍니다.\n";
                    sAnswerMsg += "네이트온 gdhong@samplesoft.example,02-000-0000(내선4번) 홍길동대표\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다.\n";
                    sAnswerMsg += "행복한 하루 되세요.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "by 샘플소프트 개발팀 드림\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer입금확인":
                    sAnswerMsg = "고객님 안녕하세요?\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "입금확인이 되어서 연장해 드렸습니다.\n";
                    sAnswerMsg += "\n";
                    sAnswerMsg += "감사합니다. 행복한 하루 되세요~^^\n";
                    sAnswerMsg += "(자동답변)";
                    break;

                case "Answer200일":
                    sAnswerMsg = "안녕하세요?\n";
                    sAnswerMsg += "요청일시가 많이 지나서(200일이상) 자동 완료 처리 되었습니다.\n";
                    sAnswerMsg += "죄송하지만 동일 오류가 발생하면 다시 오류를 올려주시면 감사하겠습니다.\n";
                    sAnswerMsg += "행복한 하루 보내세요~";
                    break;

                // Unknown keys leave sAnswerMsg equal to sMsgSrc, so the caller's text comes back
                // unchanged.
                default:
                    break;
            }

            return sAnswerMsg;
        }

        /// <summary>
        /// Reloads lvwMain with FAQ rows that match the kind, deleted-state and keyword filters,
        /// newest Finc first. Column 0 is a running line number and column 1 is Finc, which the
        /// delete and restore methods read back from checked rows.
        /// </summary>
        public void DisplayTECHMain(ComboBox cboFkind, TextBox txtKeyword, ComboBox cboDeleteYN, ListView lvwMain)
        {
            string sQuery = string.Empty;

            // These reads run before the try, so a combo without a selected value throws to the
            // caller instead of reaching the error box.
            string sFkind = cboFkind.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sDelyn = cboDeleteYN.SelectedValue.ToString().Trim();

            // The list is cleared before the query runs, so it stays empty if the query fails.
            lvwMain.Items.Clear();

            try
            {
                int iLine = 0;

                // Read once before the loop and compared with each row in the check below.
                string sSaveID = login.GetLoginID();
                bool bOk = true;

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // PassDay is the number of day boundaries DATEDIFF counts between CreateDate8 and
                // the current server time.
                sQuery = "select Finc,Fkind,Question,CreateOper,CreateDate8,PassDay=datediff(day,CreateDate8,getdate()),ModifyDate8,DeleteYes";
                sQuery = sQuery + " from [" + sDBO + "].csFaqMain";
                // Passing 'all' turns each CASE into a comparison of the column with itself, which
                // keeps every row except those where that column is NULL.
                sQuery = sQuery + " where Fkind = case when @Fkind = 'all' then Fkind else @Fkind end";
                sQuery = sQuery + " and DeleteYes = case when @DeleteYN ='all' then DeleteYes else @DeleteYN end";
                // The keyword is matched against "Finc|Question|Answer". Answer is converted to
                // varchar(max), so the whole answer is searched. An empty keyword becomes '%%',
                // which matches every row whose joined text is not NULL.
                sQuery = sQuery + " and convert(varchar,Finc) +'|'+Question+'|'+convert(varchar(max),Answer) like '%' + @Keyword + '%'";
                sQuery += " order by Finc desc";

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@Fkind", sFkind);
                cmd.Parameters.AddWithValue("@DeleteYN", sDelyn);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    string sFinc = sdr["Finc"].ToString().Trim();
                    string sFk = sdr["Fkind"].ToString().Trim();
                    string sQ = sdr["Question"].ToString().Trim();
                    string sOper = sdr["CreateOper"].ToString().Trim();
                    string sCD = sdr["CreateDate8"].ToString().Trim();
                    string sMD = sdr["ModifyDate8"].ToString().Trim();
                    string sDay = sdr["PassDay"].ToString().Trim();

                    string sDY = sdr["DeleteYes"].ToString().Trim();

                    #region 체크

                    bOk = true;

                    // Rows whose kind contains one fixed marker text are hidden from every login
                    // except one fixed ID. Hidden rows do not advance iLine, so line numbers stay
                    // consecutive: if the second of three rows is hidden, the list shows 1 and 2.
                    if (sSaveID != "gdhong" && sFk.IndexOf("홍길동") > -1)
                    {
                        bOk = false;
                    }

                    #endregion 체크

                    // The day count and dates are formatted for every row, hidden ones included,
                    // before bOk is tested.
                    string sPassDays = common.IntToCurrency(sDay) + " 일경과";
                    string sCreateDate8 = date.ChangeDate8Dot(sCD);
                    string sModifyDate8 = date.ChangeDate8Dot(sMD);

                    if (bOk)
                    {
                        iLine++;

                        ListViewItem lvItem = lvwMain.Items.Add(iLine.ToString());

                        lvItem.SubItems.Add(sFinc);
                        lvItem.SubItems.Add(sFk);

                        lvItem.SubItems.Add(sQ);
                        lvItem.SubItems.Add(sOper);
                        lvItem.SubItems.Add(sCreateDate8);

                        lvItem.SubItems.Add(sPassDays);

                        lvItem.SubItems.Add(sModifyDate8);

                        // DeleteYes "1" marks a soft-deleted row, as DeleteTechFaqDetail sets it.
                        // Such a row stays listed, in gray, when the deleted filter lets it
                        // through.
                        if (sDY == "1")
                        {
                            lvItem.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }

                sdr.Close();
                db.Close(cn);

                lvwMain.Refresh();
            }
            catch (Exception e)
            {
                msgbox.Error("dsmMainTECH_Faq_List_Main", e, true);
            }
        }

        public void DeleteTECHMain(ListView lvwMain)
        {
            string sID = login.GetLoginID();

            try
            {
                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // With no checked rows the loop body never runs, and the connection is only opened
                // and closed.
                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string sFinc = lvItem.SubItems[1].Text.ToString().Trim();

                    string sProc = "dsmMainTECH_Faq_Delete_Main";

                    SqlCommand cmd = new SqlCommand(sDBO + "." + sProc);
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The text is assigned to an Int parameter and converted when the command
                    // runs, so a column value that is not a whole number fails at ExecuteNonQuery.
                    cmd.Parameters.Add("@Finc", SqlDbType.Int).Value = sFinc;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sID;

                    cmd.ExecuteNonQuery();
                }

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("dsmMainTECH_Faq_Delete_Main", e, true);
            }
        }

        public void DeleteAllTECHMain(ListView lvwMain)
        {
            string sID = login.GetLoginID();

            try
            {
                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string sFinc = lvItem.SubItems[1].Text.ToString().Trim();

                    string sProc = "dsmMainTECH_Faq_Delete_Main_All";

                    SqlCommand cmd = new SqlCommand(sDBO + "." + sProc);
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Finc", SqlDbType.Int).Value = sFinc;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sID;

                    cmd.ExecuteNonQuery();
                }

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("dsmMainTECH_Faq_Delete_Main_All", e, true);
            }
        }

        /// <summary>
        /// Calls the restore procedure for each checked row, with the same parameters and failure
        /// behavior as DeleteTECHMain.
        /// </summary>
        public void NoDeleteTECHMain(ListView lvwMain)
        {
            string sID = login.GetLoginID();

            try
            {
                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string sFinc = lvItem.SubItems[1].Text.ToString().Trim();

                    string sProc = "dsmMainTECH_Faq_Restore_Main";

                    SqlCommand cmd = new SqlCommand(sDBO + "." + sProc);
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Finc", SqlDbType.Int).Value = sFinc;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sID;

                    cmd.ExecuteNonQuery();
                }

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("dsmMainTECH_Faq_Restore_Main", e, true);
            }
        }

        /// <summary>
        /// Fills the FAQ kind filter: "전체"/"all" first when bCapYes, then the kinds the quick
        /// buttons pick by value (AD, CS, WORK, W), then any other Fkind found in csFaqMain.
        /// </summary>
        public void DisplayFkind(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string sQuery = string.Empty;

            DataTable dt = new DataTable();
            dt.Columns.Add("FkindTxt", typeof(string));
            dt.Columns.Add("Fkind", typeof(string));
            // With bCapYes the "all" row comes first, so index 0 selects the no-filter value that
            // DisplayTECHMain checks for.
            if (bCapYes)
            {
                dt.Rows.Add("전체", "all");
            }
            // These four rows are added whatever the table holds, and the query below excludes
            // them so they never appear twice.
            foreach (string sFixed in new string[] { "AD", "CS", "WORK", "W" })
            {
                dt.Rows.Add(sFixed, sFixed);
            }

            try
            {
                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // DISTINCT and ORDER BY list each other stored kind once, in sorted order. A NULL
                // Fkind also fails NOT IN, so it is never listed.
                sQuery = "select distinct Fkind from [" + sDBO + "].csFaqMain where Fkind not in ('AD','CS','WORK','W') order by Fkind";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    string sFkind = sdr["Fkind"].ToString().Trim();
                    dt.Rows.Add(sFkind, sFkind);
                }

                sdr.Close();
                db.Close(cn);
            }
            catch (Exception e)
            {
                // On failure the fixed rows are still bound below, so the combo keeps at least
                // four entries.
                msgbox.Error("기술지원구분:" + sQuery, e, true);
            }

            // ValueMember makes SelectedValue return the Fkind column, which is the value
            // DisplayTECHMain reads, while the list shows FkindTxt.
            cbo.DataSource = dt;
            cbo.DisplayMember = "FkindTxt";
            cbo.ValueMember = "Fkind";
            // iIndex is applied only when a row exists at that position. For example, bCapYes
            // false with no extra kinds gives 4 rows, so iIndex 4 is ignored while iIndex 3
            // selects "W".
            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }
    }
}
