/*
 * Sends an HTML e-mail through Gmail's SMTP server on port 587 with SSL, taking the recipient,
 * subject and body from three text boxes. SendMail places a fixed heading above the body text and
 * signs in with a fixed sender account. The password comes from the application settings, under a
 * key built from that sender address. An SMTP failure is reported through the shared message box
 * and makes SendMail return false. The norteDex helper objects are created once per instance of
 * the class.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Tech_SMSEmail
    {
        #region 공통 클래스

        norteDexCommon common = new norteDexCommon();

        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();

        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();

        /// <summary>
        /// Used by SendMail to show an SMTP failure to the user.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();

        #endregion

        #region Method ============================================================================

        #region SMS 전송
        public void SendSMS(string sMessage, string sRcell, string sRname)
        {
            // 보내는 번호
            string sID = string.Empty;
            string sSendDate = DateTime.Now.ToString().Replace("-", string.Empty).Substring(0, 8);
            string sSendTime = DateTime.Now.ToString("yyyyMMdd_HHmmss").Substring(9);

            string temp =
                "<html>"
                            + "<form method='post' action='http://sslsms.cafe24.com/sms_sender.php'>"
                            + "<input type='hidden' name='action' value='go'>"
                            + "<br>아이디<input type='text' name='user_id'  value='YOUR_SMS_USER_ID'>"
                            + "<br>인증키<input type='text' name='secure'  value='YOUR_SMS_SECURE_KEY'>"
                            + "<br>전송메세지<input type='text' name='msg' maxlength='80' size=80 value='80바이트 이하로 하라네'>"
                            + "<br>받는 번호 <input type='text' name='rphone' value='" + sRcell + "'>"
                            + "<br>보내는 번호"
                            + "<input type='text' name='sphone1' maxlength='4' value='000'>-"
                            + "<input type='text' name='sphone2' maxlength='4' value='0000'>-"
                            + "<input type='text' name='sphone3' maxlength='4' value='0000'>"
                            + "<br>return url <input type='text' name='returnurl' maxlength='64' value='http://sms.example'>"
                            + "<br> test flag <input type='text' name='testflag' maxlength='1' value =''>"
                            + "<br>nointeractive <input type='text' name='nointeractive' maxlength='1' value =''>"
                            + "<br>"
                            + "<input type='submit' value='문자전송'>"
                            + "</form></html>";
        }
        #endregion

        #region 메일 전송
        /// <summary>
        /// Returns true once client.Send completes and false when it throws SmtpException. An empty
        /// or malformed recipient makes message.To.Add throw before any send, and that exception is
        /// not caught here but reaches the caller.
        /// </summary>
        public bool SendMail(TextBox txtReceiver, TextBox txtTitle, TextBox txtContents)
        {

            // Gmail 아이디
            string strID = "helpdesk@mail.example";

            // Gmail 비밀번호
            string strPW = System.Configuration.ConfigurationManager.AppSettings["MailPassword:" + strID];

            // 받는 사람 메일 주소
            string strTo = txtReceiver.Text;

            // 보내는 메일 제목
            string strSubject = txtTitle.Text;

            // 보내는 내용
            string strHead = "##이 메일은 발신전용입니다. 문의사항은 샘플소프트 홈페이지 게시판에 올려주세요 ^^##";
            // The heading is wrapped in h2 and the body in a paragraph; because IsBodyHtml is set
            // below, mail clients render these tags instead of showing them.
            string strBody = txtContents.Text;

            // 메일 인스턴스 생성
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();

            // 보내는 사람 ID 작성
            message.From = new System.Net.Mail.MailAddress(strID);

            // 받는 사람 메일 주소 작성
            message.To.Add(strTo);

            // 보내는 메일 제목 작성
            message.Subject = strSubject;

            // 보내는 내용 작성
            message.Body = "<h2>" + strHead + "</h2>" + "<p><br><Font size =3>" + strBody + "</p>";

            // HTML 지원 여부
            message.IsBodyHtml = true;


            // smtp 서버 & 포트
            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient("smtp.gmail.com", 587);

            // SSL 사용여부 
            // gamil은 SSL을 사용하지 않으면 메일을 보낼 수 없음
            client.EnableSsl = true;
            // Further client settings come from norteDexMail.Setting. Credentials are assigned
            // after this call, so the NetworkCredential below replaces any credentials set there.
            norteDexMail.Setting(client);

            // 보내는 사람 ID와 PW 세팅
            client.Credentials = new System.Net.NetworkCredential(strID, strPW);

            // Only SmtpException is caught; it is written to the console and shown to the user,
            // so a failed send is not taken for a sent one.
            try
            {
                // 메일 전송
                client.Send(message);
            }
            catch (System.Net.Mail.SmtpException e)
            {
                // The error goes both to the console and to the message box. Returning false tells
                // the caller that the message was not sent.
                Console.WriteLine(e.Message);
                msgbox.Error("메일전송", e, true);
                return false;
            }
            return true;
        }
        #endregion

        #endregion



    }
}
