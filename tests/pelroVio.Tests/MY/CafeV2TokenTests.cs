/*
 * Tests the 카페2토큰관리 screen over csMyCafeV2Token. The first tests cover save, list, load, soft
 * delete and the app-key bulk save. The rest cover the OAuth token jobs: opening the authorize
 * page, swapping a typed code for tokens, renewing checked rows with their refresh tokens, and the
 * timer pair behind automatic renewal. Seed inserts rows straight into the table, and Row reads
 * the token columns back. The screen's log box, read by Log, records each job's outcome.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class CafeV2TokenTests
    {
        readonly AppFixture app;
        public CafeV2TokenTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        /// <summary>
        /// Prefix plus 8 hex digits of a new GUID, for example "tk" becomes "tk1a2b3c4d", so each
        /// run gets rows of its own.
        /// </summary>
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 카페2토큰관리: save (upsert by CustID), clear the editor, list by keyword, load row, soft delete.
        [Fact]
        public void Save_ListSelectAndDelete()
        {
            string id = Id("tk");
            // Clears the editor first; the fixture is shared across the collection, so earlier
            // tests can leave values in it.
            app.Click("btnCafeV2Token초기화");
            app.Set("txtCafeV2TokenCustID", id);
            app.Set("txtCafeV2TokenCafeMallID", "mall" + id);
            app.Set("txtCafeV2TokenTokenTxt1", "acc1");
            app.Set("txtCafeV2TokenEtime1", "2026-01-01 10:00:00");
            app.Set("txtCafeV2TokenEtime2", "2026-01-15 10:00:00");
            app.Set("txtCafeV2TokenKeyword", id);
            app.Click("btnCafeV2Token저장하기");
            app.Set("txtCafeV2TokenTokenTxt1", "acc2");
            // Saving again with only TokenTxt1 changed must update the same CustID row, not add
            // one.
            app.Click("btnCafeV2Token저장하기");
            var t = app.Sql("zenlebex", "select TokenTxt1 from [amseed].csMyCafeV2Token where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("acc2", t.Rows[0][0].ToString());
            app.Click("btnCafeV2Token초기화");
            // "|" means both CustID and CafeMallID are empty after the clear.
            Assert.Equal("|", MyHelp.Text(app, "txtCafeV2TokenCustID") + "|" + MyHelp.Text(app, "txtCafeV2TokenCafeMallID"));
            app.Click("btnCafeV2Token목록보기");
            Assert.Single(app.Rows("lvwCafeV2Token"));
            app.Run("lvwCafeV2Token", () => Lvw("lvwCafeV2Token").Items[0].Selected = true);
            Assert.Equal("mall" + id, app.Get(() => app.Form.Controls.Find("txtCafeV2TokenCafeMallID", true)[0].Text));
            app.Click("btnCafeV2Token삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwCafeV2Token"));
            // Delete is soft: DeleteYes becomes 1 and the row leaves the list.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from [amseed].csMyCafeV2Token where CustID=@C", "@C", id).Rows[0][0].ToString());
        }

        // 앱정보저장: the app keys go to every row after the question.
        [Fact]
        public void AppInfo_SavedOnEveryRow()
        {
            string id = Id("ta");
            Seed(id + "a", "", "");
            Seed(id + "b", "", "");
            app.Set("txtCafeV2TokenClientID", "c" + id);
            app.Set("txtCafeV2TokenAppKey", "k" + id);
            app.Set("txtCafeV2TokenAppSecretKey", "s" + id);
            app.Set("txtCafeV2TokenServiceKey", "v" + id);
            app.Click("btnCafeV2Token앱정보저장", DialogResult.Yes);
            // Counts rows anywhere in the table whose key differs from the typed values; zero
            // shows every row was updated, not only the two seeded ones.
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csMyCafeV2Token where ClientID <> @C or AppKey <> @K or AppSecretKey <> @S or ServiceKey <> @V",
                "@C", "c" + id, "@K", "k" + id, "@S", "s" + id, "@V", "v" + id).Rows.Count);
        }

        // The token jobs reach the mall's OAuth address through the Cafe24API setting (the web stand-in).
        void Seed(string id, string sRefresh, string sSecret) => app.Sql("zenlebex",
            "insert into [amseed].csMyCafeV2Token (CustID, CafeMallID, ClientID, AppSecretKey, TokenTxt1, TokenTxt2, Etime1, DeleteYes) values (@C, @M, 'cid', @S, 'old1', @R, 'old', 0)",
            "@C", id, "@M", "m" + id, "@S", sSecret, "@R", sRefresh);
        /// <summary>
        /// Reads the token columns of one row; Rows[0] assumes the CustID exists.
        /// </summary>
        System.Data.DataRow Row(string id) => app.Sql("zenlebex", "select TokenTxt1, TokenTxt2, Etime1, Etime2, TokenDate8, TokenOper from [amseed].csMyCafeV2Token where CustID=@C", "@C", id).Rows[0];
        /// <summary>
        /// The text of the screen's log box, where each token job writes its result line.
        /// </summary>
        string Log() => MyHelp.Text(app, "txtCafeV2Token");
        string Out(string file, string expect) => MyHelp.Out(app, file, expect);

        // 초기코드: a saved row without tokens yet (no expiry) loads into the editor, and the mall's authorize page
        // opens in the browser with the client ID, CustID as state, the redirect and scope.
        [Fact]
        public void Code_OpensAuthorizePage()
        {
            string id = Id("tc");
            app.Click("btnCafeV2Token초기화");
            app.Set("txtCafeV2TokenCustID", id);
            app.Set("txtCafeV2TokenCafeMallID", "m" + id);
            app.Set("txtCafeV2TokenClientID", "cid" + id);
            app.Set("txtCafeV2TokenKeyword", id);
            app.Click("btnCafeV2Token저장하기");
            app.Click("btnCafeV2Token초기화");
            Assert.Empty(app.Run("lvwCafeV2Token", () => Lvw("lvwCafeV2Token").Items[0].Selected = true));
            Assert.Equal("m" + id, MyHelp.Text(app, "txtCafeV2TokenCafeMallID"));
            Assert.Empty(app.Click("btnCafeV2Token데모코드"));
            var set = ConfigurationManager.AppSettings;
            // Builds the expected authorize address: the Cafe24API setting with {mall} replaced by
            // the mall ID, then the client ID, the CustID as state, and the escaped redirect and
            // scope settings.
            string url = set["Cafe24API"].Replace("{mall}", "m" + id) + "/api/v2/oauth/authorize?response_type=code&client_id=cid" + id + "&state=" + id
                + "&redirect_uri=" + Uri.EscapeDataString(set["Cafe24RedirectUri"]) + "&scope=" + Uri.EscapeDataString(set["Cafe24Scope"]);
            // Carriage returns are stripped so the "\n"-terminated expectation matches however the
            // log wrote its line ends.
            Assert.Contains("chrome.exe " + url + "\n", Out("opened.log", url).Replace("\r", ""));
        }

        // 초기토큰: the code typed in is exchanged for tokens, stored on the row with their expiry, token date and operator.
        [Fact]
        public void FirstToken_StoresIssuedTokens()
        {
            string id = Id("tf");
            Seed(id, "", "sec");
            app.Click("btnCafeV2Token초기화");
            app.Set("txtCafeV2TokenCustID", id);
            app.Set("txtCafeV2TokenCafeMallID", "m" + id);
            app.Set("txtCafeV2TokenClientID", "cid");
            app.Set("txtCafeV2TokenAppSecretKey", "sec");
            app.Set("txtCafeV2TokenCodeTxt", "code" + id);
            Assert.Empty(app.Click("btnCafeV2Token데모토큰"));
            // The code exchange posts to the mall's oauth/token path with
            // grant_type=authorization_code and the typed code.
            Assert.Contains("POST /cafe24/m" + id + "/api/v2/oauth/token grant_type=authorization_code&code=code" + id + "&redirect_uri=", Out("http.log", "code=code" + id));
            var r = Row(id);
            Assert.NotEqual("old1", r["TokenTxt1"].ToString());
            Assert.NotEqual("", r["TokenTxt2"].ToString());
            // The access token's expiry must fall between 1 and 3 hours from now, and the refresh
            // expiry (Etime2) between 13 and 15 days, which leaves slack around the exact
            // lifetimes.
            Assert.InRange(DateTime.Parse(r["Etime1"].ToString()), DateTime.Now.AddHours(1), DateTime.Now.AddHours(3));
            Assert.InRange(DateTime.Parse(r["Etime2"].ToString()), DateTime.Now.AddDays(13), DateTime.Now.AddDays(15));
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), r["TokenDate8"].ToString());
            Assert.Equal("staff01", r["TokenOper"].ToString());
            Assert.Contains(id + " : 토큰발행완료 (만료 " + r["Etime1"] + ")", Log());
        }

        // 바로실행: each checked row is renewed with its refresh token and logged; an unchecked row is left.
        [Fact]
        public void RunNow_RenewsCheckedRowsOnly()
        {
            string id = Id("tr");
            Seed(id + "a", "ra" + id, "sec");
            Seed(id + "b", "rb" + id, "sec");
            app.Set("txtCafeV2TokenKeyword", id);
            app.Click("btnCafeV2Token목록보기");
            // Only the second listed row is unchecked, so any renewal of it would show up in the
            // checks below.
            app.Run("lvwCafeV2Token", () => Lvw("lvwCafeV2Token").Items[1].Checked = false);
            Assert.Empty(app.Click("btnCafeV2Token바로실행"));
            Assert.Contains("grant_type=refresh_token&refresh_token=ra" + id, Out("http.log", "ra" + id));
            string sNew = Row(id + "a")["TokenTxt1"].ToString();
            Assert.NotEqual("old1", sNew);
            // Column 6 of the list shows TokenTxt1, so the list is refreshed with the renewed
            // token.
            Assert.Equal(sNew, app.Rows("lvwCafeV2Token")[0][6]);
            Assert.Equal("old1", Row(id + "b")["TokenTxt1"].ToString());
            Assert.Contains(id + "a : 토큰발행완료", Log());
            // The unchecked row must not appear in the log at all.
            Assert.DoesNotContain(id + "b", Log());
        }

        // A refused request (no app secret on the row) leaves the row as it was and logs the error reply.
        [Fact]
        public void RunNow_RefusedLeavesRowAndLogsError()
        {
            string id = Id("tx");
            // An empty app secret makes the token request fail with invalid_client.
            Seed(id, "r" + id, "");
            app.Set("txtCafeV2TokenKeyword", id);
            app.Click("btnCafeV2Token목록보기");
            app.Click("btnCafeV2Token바로실행");
            var r = Row(id);
            Assert.Equal("old1", r["TokenTxt1"].ToString());
            // Both token and expiry stay at their seeded values, so a failed reply writes nothing
            // to the row.
            Assert.Equal("old", r["Etime1"].ToString());
            Assert.Contains(id + " : 토큰발행오류 {\"error\":\"invalid_client\"", Log());
        }

        // 자동실행 starts the seconds timer (the renewal timer follows after 3600 ticks; no control starts it sooner);
        // 실행중단 stops both.
        [Fact]
        public void AutoRun_StartsAndStopStops()
        {
            // The timers are private fields of dsMain, so their Enabled flag is read by reflection
            // through app.Get.
            Func<string, bool> on = name => app.Get(() => ((Timer)typeof(dsMain).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form)).Enabled);
            app.Click("btnCafeV2Token자동실행");
            Assert.True(on("tmrCafeV2Sec"));
            Assert.Contains("자동실행 시작", Log());
            app.Click("btnCafeV2Token실행중단");
            Assert.False(on("tmrCafeV2Sec"));
            Assert.False(on("tmrCafeV2Token"));
            // The stop message must be the last log line, ending with "\r\n".
            Assert.EndsWith("실행중단\r\n", Log());
        }

        [Fact]
        public void Save_EmptyCustIDWarns()
        {
            app.Click("btnCafeV2Token초기화");
            var boxes = app.Click("btnCafeV2Token저장하기");
            // Saving straight after a clear, with no CustID, must raise the ID warning.
            Assert.Contains(boxes, b => b.Contains("코스모스ID를 입력해 주세요."));
        }
    }
}
