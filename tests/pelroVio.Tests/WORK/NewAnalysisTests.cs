/*
 * Covers the new-analysis buttons on the board list. Each test seeds a newYes post, lists it by
 * title, checks its row, presses a button answered Yes, and reads dnBoardCust back. The pay date
 * and analyst saves write PayDate8 and NewOper and report a count in lblWorkTechNewBinc, while six
 * flag buttons set or clear NewSecretYes, NewIngYes and PayDone. Checks refuse a pay date over a
 * year away, an analyst over 12 letters, and zero or more than ten checked rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>신규분석관리 (tbpWorkTechDetail신규분석관리): pay date, analyst and flags of checked new-analysis posts.</summary>
    [Collection("app")]
    public class NewAnalysisTests
    {
        readonly AppFixture app;
        public NewAnalysisTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Seeds one newYes post under a fresh customer, lists it and checks its row. The tests
        /// check the row again before every later button press.
        /// </summary>
        int SeedListCheck(string t)
        {
            int binc = Seed(app, Key("c"), t, newYes: 1);
            List(app, t);
            Check(app, "lvwWorkTech", 1, binc.ToString());
            return binc;
        }

        /// <summary>
        /// Reads one column of the post as a string; a null column gives an empty string through
        /// the DataRow value's ToString.
        /// </summary>
        string Col(int binc, string f) => Post(app, binc)[f].ToString();

        [Fact]
        public void PayDateAndAnalystAreSaved()
        {
            // Three days back lies inside the one-year range.
            string t = Key(), d = DateTime.Now.AddDays(-3).ToString("yyyyMMdd");
            int binc = SeedListCheck(t);
            app.Set("txtWorkTechNewPayDate8", d);
            Assert.Equal(new[] { "항목확인: 선택하신 항목의 입금일자를 저장하시겠습니까?" }, app.Click("btnWorkTechNew입금일자저장", DialogResult.Yes));
            Assert.Equal(d, Col(binc, "PayDate8"));
            Assert.Equal("1건의 입금일자가 저장되었습니다", Text(app, "lblWorkTechNewBinc"));
            // A date months back, still within a year, is taken too.
            d = DateTime.Now.AddDays(-200).ToString("yyyyMMdd");
            Check(app, "lvwWorkTech", 1, binc.ToString());
            app.Set("txtWorkTechNewPayDate8", d);
            Assert.Single(app.Click("btnWorkTechNew입금일자저장", DialogResult.Yes));
            Assert.Equal(d, Col(binc, "PayDate8"));
            Check(app, "lvwWorkTech", 1, binc.ToString());
            app.Set("txtWorkTechNewNewOper", "staff05");
            app.Click("btnWorkTechNew분석담당자저장", DialogResult.Yes);
            Assert.Equal("staff05", Col(binc, "NewOper"));
            Assert.Equal("1건의 분석담당자가 저장되었습니다.", Text(app, "lblWorkTechNewBinc"));
            // Column 22 of the listed row shows the new analyst, so the list is refreshed after
            // the save.
            Assert.Equal("staff05", app.Rows("lvwWorkTech").Single()[22]);
        }

        // A pay date more than a year from today, or an analyst over 12 letters, is refused after the confirm.
        [Fact]
        public void PayDateOutOfRangeAndLongAnalystAreRefused()
        {
            int binc = SeedListCheck(Key());
            // Two years back lies outside the one-year range and is refused after the confirm.
            app.Set("txtWorkTechNewPayDate8", DateTime.Now.AddYears(-2).ToString("yyyyMMdd"));
            var boxes = app.Click("btnWorkTechNew입금일자저장", DialogResult.Yes);
            Assert.Equal("입력날짜확인: 입금일자가 현시점에서 1년 이상의 범위를 넘어갔습니다.\n정확한 날짜를 입력해주세요", boxes.Last());
            // Thirteen letters, one more than the 12 allowed.
            app.Set("txtWorkTechNewNewOper", "abcdefghijklm");
            boxes = app.Click("btnWorkTechNew분석담당자저장", DialogResult.Yes);
            Assert.Equal("분석담당자 입력확인: 분석담당자가 입력되지 않았거나 입력되었다면 12글자 이하로 해주세요.", boxes.Last());
            // Both columns stay empty, so neither refused save wrote anything.
            Assert.Equal("|", Col(binc, "PayDate8") + "|" + Col(binc, "NewOper"));
        }

        [Fact]
        public void FlagButtonsSetTheirFlags()
        {
            string t = Key();
            int binc = SeedListCheck(t);
            // Joins the three flags into digits in the order secret, in progress, paid.
            string F() { var r = Post(app, binc); return r["NewSecretYes"] + "" + r["NewIngYes"] + r["PayDone"]; }
            // Each button changes one digit, so the order matters. 비공개 gives 100, 진행중 110 and 입금완료
            // 111; then 공개, 비진행 and 입금미완료 clear them one at a time back to 000.
            foreach (var (btn, want) in new[] { ("비공개", "100"), ("진행중", "110"), ("입금완료", "111"), ("공개", "011"), ("비진행", "001"), ("입금미완료", "000") })
            {
                Check(app, "lvwWorkTech", 1, binc.ToString());
                Assert.Single(app.Click("btnWorkTechNew" + btn, DialogResult.Yes));
                Assert.True(want == F(), btn + ": " + F());
                Assert.StartsWith("1건이 " + btn, Text(app, "lblWorkTechNewBinc"));
            }
        }

        // Each button takes 1 to 10 checked posts.
        [Fact]
        public void NothingOrMoreThanTenCheckedIsRefused()
        {
            string t = Key();
            // All eleven posts share the title prefix t, so one listing shows them all.
            var bincs = Enumerable.Range(0, 11).Select(i => Seed(app, Key("c"), t + i, newYes: 1).ToString()).ToArray();
            List(app, t);
            Check(app, "lvwWorkTech", 1);
            // This first press is expected to be refused for too few checked rows; the second,
            // after all 11 are checked, for too many.
            Assert.Equal(new[] { "선택확인: 진행중으로 처리하실 항목을 1개이상 또는 10이하로 선택해주세요" }, app.Click("btnWorkTechNew진행중"));
            Check(app, "lvwWorkTech", 1, bincs);
            Assert.Equal(new[] { "선택확인: 진행중으로 처리하실 항목을 1개이상 또는 10이하로 선택해주세요" }, app.Click("btnWorkTechNew진행중"));
            // NewIngYes of the first post is still 0, showing neither refused press wrote.
            Assert.Equal("0", Col(int.Parse(bincs[0]), "NewIngYes"));
        }
    }
}
