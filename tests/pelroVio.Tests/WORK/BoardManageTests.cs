/*
 * Tests the paid and public flags on checked board posts, and the quick lists that 신규보기 fills,
 * using the BoardHelp helpers to seed, list, check and select posts. The post is checked again
 * before every flag button, and the result is read back from amseed.dnBoardCust and from the
 * list's flag columns. Flags packs PayDone, PayDate8 and NewSecretYes into one string, so all
 * three are compared at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>게시판관리 (tbpWorkTechDetail게시판관리): paid and public flags on checked posts, the three quick lists.</summary>
    [Collection("app")]
    public class BoardManageTests
    {
        readonly AppFixture app;
        public BoardManageTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Joins the three columns with |, so a paid public post reads "1|&lt;today&gt;|0" and an
        /// untouched one "0||0", since PayDate8 is empty.
        /// </summary>
        string Flags(int binc)
        {
            var r = Post(app, binc);
            return r["PayDone"] + "|" + r["PayDate8"] + "|" + r["NewSecretYes"];
        }

        [Fact]
        public void PaidAndPublicFlagsAreSetOnCheckedPosts()
        {
            string t = Key();
            // newYes: 1 makes this a new-analysis post, the only kind the paid flag applies to.
            int binc = Seed(app, Key("c"), t, newYes: 1);
            // PayDate8 is expected to hold today's local date as yyyyMMdd.
            string today = DateTime.Now.ToString("yyyyMMdd");
            List(app, t);
            // Column 1 holds Binc, so this ticks this post's row.
            Check(app, "lvwWorkTech", 1, binc.ToString());
            Assert.Empty(app.Click("btnWorkTechAccept입금완료"));
            Assert.Equal("1|" + today + "|0", Flags(binc));
            Assert.StartsWith("1건 입금완료", Text(app, "lblWorkTechMsg"));
            // After 입금완료, column 18 shows O; after 비공개, column 19 shows X.
            Assert.Equal("O", app.Rows("lvwWorkTech").Single()[18]);
            Check(app, "lvwWorkTech", 1, binc.ToString());
            app.Click("btnWorkTechAccept비공개");
            Assert.Equal("1|" + today + "|1", Flags(binc));
            Assert.Equal("X", app.Rows("lvwWorkTech").Single()[19]);
            Check(app, "lvwWorkTech", 1, binc.ToString());
            // 입금미완료 clears both PayDone and PayDate8, and 공개 resets NewSecretYes, giving "0||0".
            app.Click("btnWorkTechAccept입금미완료");
            Check(app, "lvwWorkTech", 1, binc.ToString());
            app.Click("btnWorkTechAccept공개");
            Assert.Equal("0||0", Flags(binc));
        }

        // Only new-analysis posts (NewYes=1) take the paid flag.
        [Fact]
        public void PaidFlagSkipsBoardPosts()
        {
            string t = Key();
            // Seeded without newYes, the post is a plain board post, so 입금완료 leaves all three
            // flags untouched.
            int binc = Seed(app, Key("c"), t);
            List(app, t);
            Check(app, "lvwWorkTech", 1, binc.ToString());
            app.Click("btnWorkTechAccept입금완료");
            Assert.Equal("0||0", Flags(binc));
        }

        [Fact]
        public void FlagsWithNothingCheckedAreRefused()
        {
            // A new keyword lists nothing, so nothing can be checked.
            List(app, Key());
            // Each flag button refuses with its own box naming the action.
            Assert.Equal(new[] { "선택확인: 입금완료 처리하실 항목을 선택해 주세요." }, app.Click("btnWorkTechAccept입금완료"));
            Assert.Equal(new[] { "선택확인: 공개 처리하실 항목을 선택해 주세요." }, app.Click("btnWorkTechAccept공개"));
        }

        // 신규보기 fills the quick lists; a row of the newest posts opens the post.
        [Fact]
        public void NewestPostsQuickListOpensPost()
        {
            string c = Key("c"), t = Key();
            int binc = Seed(app, c, t);
            Assert.Empty(app.Click("btnWorkTech신규보기"));
            var row = app.Rows("lvwWorkTech2")[0];
            // Columns 1 to 3 of the newest-posts list hold the customer, the title and Binc.
            Assert.Equal(new[] { c, t, binc.ToString() }, row.Skip(1).Take(3).ToArray());
            // Selecting by column 3, the Binc, opens the post in the detail boxes.
            Assert.Empty(Select(app, "lvwWorkTech2", 3, binc.ToString()));
            Assert.Equal(binc.ToString(), Text(app, "lblWorkTechBinc"));
            Assert.EndsWith(t, Text(app, "txtWorkTechTitle").Trim());
        }

        // The new-customer and purchase-request quick lists put the chosen inquiry into the question box.
        [Fact]
        public void CustomerQuickListsShowInquiry()
        {
            string t = Key("t"), q = Key("q"), c = Key("c");
            // Inquiries are seeded straight into csNewCust and dnJoinCust with DeleteYes 0, so the
            // quick lists include them.
            app.Sql("zenlebex", "insert into amseed.csNewCust (TitleTxt, CustName, CustCell, QuestionTxt, DeleteYes, CreateDate, CreateDate8)"
                + " values (@T, '홍길동', '010-1234-5678', @Q, 0, getdate(), convert(varchar, getdate(), 112))", "@T", t, "@Q", q);
            app.Sql("zenlebex", "insert into amseed.dnJoinCust (CustID, Cname, Question, DeleteYes, CreateDate, CreateDate8)"
                + " values (@C, '가나상사', @Q, 0, getdate(), convert(varchar, getdate(), 112))", "@C", c, "@Q", q + "j");
            Assert.Empty(app.Click("btnWorkTech신규보기"));
            Assert.Empty(Select(app, "lvwDetailNewCust", 5, t));
            // The question box is compared with \r removed, so only \n line breaks count.
            Assert.Equal("제목: " + t + "\n연락처: 010-1234-5678\n문의내용:\n" + q, Text(app, "richWorkTechQuestion").Replace("\r", ""));
            // The purchase-request list is matched in column 1 by CustID, and its question is q
            // plus "j" to tell it apart.
            Assert.Empty(Select(app, "lvwJoinCust2", 1, c));
            string s = Text(app, "richWorkTechQuestion");
            Assert.Contains("신청아이디: " + c + " / 고객사명 : 가나상사", s);
            Assert.Contains("문의 : " + q + "j", s);
        }
    }
}
