/*
 * Tests of the mail sub-tab set its boxes through the shared AppFixture, click its buttons and
 * compare the message-box texts each click returns. A sent mail is found among the .eml files in
 * the fixture's output mail folder by its unique address, and Body decodes its body when the
 * header says base64. The tests share one fixture and its form, so each test sets the boxes it
 * later reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>문자메일전송 (tbpWorkTechDetail문자메일전송): a free mail to any address, and the boxes' reset buttons.</summary>
    [Collection("app")]
    public class SMSEmailTests
    {
        readonly AppFixture app;
        public SMSEmailTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Takes the first control with this name found anywhere under the form.
        /// </summary>
        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        [Fact]
        public void MailIsSent()
        {
            // The random key makes the address unique, so Single picks only this run's file from
            // the mail folder.
            string t = "se" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string to = t + "@mail.example";
            app.Set("txtWorkTechSMSEmailMail", to);
            app.Set("txtWorkTechSMSEmailMailTitle", "title " + t);
            app.Set("txtWorkTechSMSEmailMailContents", "body " + t);
            Assert.Equal(new[] { "메일전송: 메일을 전송하시겠습니까?" }, app.Click("btnWorkTechSMSEmailM메일전송", DialogResult.Yes));
            string mail = Directory.GetFiles(Path.Combine(app.Out, "mail"), "*.eml").Select(File.ReadAllText).Single(m => m.Contains(to));
            Assert.Contains("title " + t, mail);
            Assert.Contains("body " + t, Body(mail));
            Assert.StartsWith("메일전송", Text("lblWorkTechSMSEmailMsg"));
        }

        [Fact]
        public void MailRefusedByTheServer_ShowsTheErrorAndNoSentText()
        {
            app.Set("txtWorkTechSMSEmailMail", "se" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@mail.invalid");
            // The label is cleared first, so the last check shows that the failed send wrote
            // nothing to it.
            app.Set("lblWorkTechSMSEmailMsg", "");
            var boxes = app.Click("btnWorkTechSMSEmailM메일전송", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("[메일전송] 실행시에 오류가 발생하였습니다."));
            Assert.Equal("", Text("lblWorkTechSMSEmailMsg"));
        }

        [Fact]
        public void MailWithoutAddressIsRefused()
        {
            app.Set("txtWorkTechSMSEmailMail", "");
            Assert.Equal(new[] { "입력안됨: 이메일을 입력해 주세요." }, app.Click("btnWorkTechSMSEmailM메일전송"));
        }

        [Fact]
        public void ResetButtonsClearTheirBoxes()
        {
            app.Set("txtWorkTechSMSEmailSMSContents", "문자");
            app.Set("txtWorkTechSMSEmailMailTitle", "제목");
            app.Set("txtWorkTechSMSEmailMailContents", "내용");
            app.Click("btnWorkTechSMSEmail초기화");
            Assert.Equal("", Text("txtWorkTechSMSEmailSMSContents"));
            // The SMS reset clears only its own box and leaves the mail title.
            Assert.Equal("제목", Text("txtWorkTechSMSEmailMailTitle"));
            app.Click("btnWorkTechSMSEmailM초기화");
            Assert.Equal("", Text("txtWorkTechSMSEmailMailTitle"));
            Assert.Equal("", Text("txtWorkTechSMSEmailMailContents"));
        }

        // The body as sent: base64 when the mail says so.
        static string Body(string mail)
        {
            // The header ends at the first blank line, and the body starts four characters later.
            int i = mail.IndexOf("\r\n\r\n");
            string head = mail.Substring(0, i), body = mail.Substring(i + 4).Trim().TrimEnd('.').Trim();
            // If base64 appears anywhere in the header, in any case, the body's line breaks are
            // removed and the joined text is decoded as UTF-8.
            return head.IndexOf("base64", StringComparison.OrdinalIgnoreCase) < 0 ? body
                : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(body.Split('\r', '\n'))));
        }
    }
}
