/*
 * Covers the 마이카페 API관리 screen over csMyCafeAPILog. SeedAndPick inserts one log row under a unique
 * CafeID, lists it by that keyword and selects it, so the detail boxes are filled for the test.
 * The tests then open the text in Notepad, resend the row, send 만료일자 or 월비용 changes, or clear the
 * editor. Outcomes are read from the message label, the returned boxes and the fixture's http.log.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 마이카페 > API관리: list the API log, load a row, resend it (APIMain) and send 만료일자/월비용 changes.
    [Collection("app")]
    public class MyCafeAPILogTests
    {
        readonly AppFixture app;
        public MyCafeAPILogTests(AppFixture app) { this.app = app; }

        // For use inside app.Run (already on the UI thread).
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];

        /// <summary>
        /// Empty when nothing has been posted yet, so the line searches below never hit a missing
        /// file.
        /// </summary>
        string HttpLog() => File.Exists(Path.Combine(app.Out, "http.log")) ? File.ReadAllText(Path.Combine(app.Out, "http.log")) : "";
        string Msg() => app.Get(() => app.C<Label>("lblMyCafeAPILogMsg").Text);

        // Seeds one log row, lists it by CafeID and selects it.
        string SeedAndPick(string sCafeID, string sTurl)
        {
            // TransTxt holds the body, then "<br>전송결과" and an earlier reply; the resend test
            // checks that only the part before the marker is sent.
            app.Sql("zenlebex", "insert into [amseed].csMyCafeAPILog (CafeID, Fkind, Akind, StatusNum, Turl, TransTxt, CreateDate8, CreateDate, CreateOper) values (@C, 'CAFE', 'JOIN', '1', @T, 'body1<br>전송결과 이전응답', '20261215', getdate(), 'staff01')", "@C", sCafeID, "@T", sTurl);
            app.Set("txtMyCafeAPILogKeyword", sCafeID);
            app.Click("btnMyCafeAPILog목록보기");
            app.Run("lvwMyCafeAPILog", () => Lvw("lvwMyCafeAPILog").Items[0].Selected = true);
            // Returns the row's generated Linc key, which the first test compares with the label
            // the selection filled.
            return app.Sql("zenlebex", "select Linc from [amseed].csMyCafeAPILog where CafeID=@C", "@C", sCafeID).Rows[0][0].ToString();
        }

        [Fact]
        public void ListAndSelect_FillsDetailBoxes()
        {
            string id = "al" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string linc = SeedAndPick(id, "http://mall/api");
            Assert.Single(app.Rows("lvwMyCafeAPILog"));
            // The message starts with the row count, "1건" for the single seeded row.
            Assert.StartsWith("1건", Msg());
            Assert.Equal(linc, app.Get(() => app.C<Label>("lblMyCafeAPILogLinc").Text));
            Assert.Equal(id, app.Get(() => app.C<TextBox>("txtMyCafeAPILogCafeID").Text));
            Assert.Equal("http://mall/api", app.Get(() => app.C<TextBox>("txtMyCafeAPILogTurl").Text));
        }

        // 메모장: the transfer text opens in Notepad.
        [Fact]
        public void Notepad_OpensTransferText()
        {
            string id = "an" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SeedAndPick(id, "http://mall/api");
            app.Set("richMyCafeAPILogTransTxt", "memo" + id);
            Assert.Empty(app.Click("btnMyCafeAPILog메모장"));
            // Notepad opens QuickNote.txt, and the log line is followed by the file's content, the
            // typed transfer text.
            Assert.Contains("notepad.exe QuickNote.txt\nmemo" + id + "\n", MyHelp.Out(app, "opened.log", "memo" + id).Replace("\r", ""));
        }

        [Fact]
        public void Resend_PostsFieldsWithoutOldResult()
        {
            string id = "ar" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SeedAndPick(id, "http://mall/api");
            Assert.Empty(app.Click("btnMyCafeAPILogAPI전송"));
            Assert.StartsWith("API전송이 정상적으로 실행되었습니다.", Msg());
            // Single finds exactly one request for this CafeID, so a duplicate send fails the
            // test.
            string line = HttpLog().Split('\n').Single(l => l.Contains("CafeID=" + id));
            Assert.Contains("POST /50_8021/wcmAPI/APIMain ", line);
            // Appending "&" lets the match succeed even when TransTxt is the last field; "body1"
            // alone shows the old reply after the marker was dropped.
            Assert.Contains("&TransTxt=body1&", line + "&");
        }

        [Fact]
        public void Resend_ApiRefusalShowsReply()
        {
            string id = "ae" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // An empty Turl makes the endpoint refuse with "9999 파라미터 오류: TransUrl", which comes
            // back as one 전송오류 box.
            SeedAndPick(id, "");
            var boxes = app.Click("btnMyCafeAPILogAPI전송");
            Assert.Equal(new[] { "전송오류: 9999 파라미터 오류: TransUrl" }, boxes);
            Assert.StartsWith("API전송중 오류가 발생하였습니다.", Msg());
        }

        [Fact]
        public void EndDateChange_SendsKindAndValue()
        {
            string id = "ad" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SeedAndPick(id, "http://mall/" + id);
            app.Set("txtMyCafeAPILogEndDate8", "20271231");
            Assert.Empty(app.Click("btnMyCafeAPILog만료일자변경"));
            Assert.StartsWith("API전송이 정상적으로 실행되었습니다.", Msg());
            Assert.Contains("TransKind=EndDate8&TransValue=20271231&TransUrl=http%3a%2f%2fmall%2f" + id, HttpLog().ToLowerInvariant().Replace("enddate8", "EndDate8").Replace("transkind", "TransKind").Replace("transvalue", "TransValue").Replace("transurl", "TransUrl"));
        }

        [Fact]
        public void MonthFeeChange_SendsAmountAndRefusesText()
        {
            string id = "am" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SeedAndPick(id, "http://mall/" + id);
            // Text in the amount box must be refused with the numeric-format message before
            // anything is sent.
            app.Set("txtMyCafeAPILogAmount", "십만원");
            app.Click("btnMyCafeAPILog월비용변경");
            Assert.Equal("월비용을 숫자형으로 입력해 주세요.(ex:110000)", Msg());
            app.Set("txtMyCafeAPILogAmount", "110000");
            app.Click("btnMyCafeAPILog월비용변경");
            Assert.StartsWith("API전송이 정상적으로 실행되었습니다.", Msg());
            Assert.Contains("TransKind=MonthFee&TransValue=110000", HttpLog());
        }

        [Fact]
        public void Clear_ThenResendAsksForRow()
        {
            string id = "ac" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SeedAndPick(id, "http://mall/api");
            // After 초기화 no row is loaded, so the resend that follows must ask for a row instead of
            // posting.
            app.Click("btnMyCafeAPILog초기화");
            Assert.Equal("", app.Get(() => app.C<TextBox>("txtMyCafeAPILogCafeID").Text));
            app.Click("btnMyCafeAPILogAPI전송");
            Assert.Equal("전송하실 항목을 선택해주세요.", Msg());
        }
    }
}
