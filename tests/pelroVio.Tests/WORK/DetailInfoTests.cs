/*
 * Checks the post-detail panel. A post is seeded with a work kind, a mall is added to csMallMain,
 * and the combos are refilled so they hold the new values. The post is picked from the board list,
 * a mall is picked through the mall search, and the work kind and title are edited. 변경하기 then
 * saves, and dnBoardCust is read back; saving with an empty Binc box is refused with one message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>상세정보 (tbpWorkTechD상세정보): a post's mall, work kind and title.</summary>
    [Collection("app")]
    public class DetailInfoTests
    {
        readonly AppFixture app;
        public DetailInfoTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ClassificationIsLoadedPickedAndSaved()
        {
            string c = Key("c"), t = Key(), kind = Key("K").Substring(0, 8), mall = Key("m"), w1 = Key("w"), w2 = Key("w");
            int binc = Seed(app, c, t);
            app.Sql("zenlebex", "update amseed.dnBoardCust set WorkKind=@W where Binc=@B", "@W", w1, "@B", binc);
            // The second post of the same customer exists only so w2 is in dnBoardCust, and
            // therefore in the refilled work-kind combo, ready to be chosen later.
            app.Sql("zenlebex", "update amseed.dnBoardCust set WorkKind=@W where Binc=@B", "@W", w2, "@B", Seed(app, c, Key()));
            app.Sql("zenlebex", "insert into amseed.csMallMain (MallKind, MallID, DeleteYes) values (@K, @M, 0)", "@K", kind, "@M", mall);
            // These combos are filled at start from csMallMain and dnBoardCust: fill them again as the start does.
            Refill(app, "cboWorkTechDMallKind", "work_tel", "SelectMallKind", false, 0);
            Refill(app, "cboWorkTechWorkKind", "work_main", "DisplayBoardKind", "WorkKind", 0);

            List(app, t);
            Assert.Empty(ClickRow(app, "lvwWorkTech", 1, binc.ToString()));
            // The row click copies the Binc, customer, title and the first post's work kind w1
            // into the edit boxes.
            Assert.Equal(new[] { binc.ToString(), c, t, w1 }, new[] { "txtWorkTechBinc", "txtWorkTechCustID", "txtWorkTechTitleD", "cboWorkTechWorkKind" }.Select(n => Text(app, n)).ToArray());

            app.Set("cboWorkTechDMallKind", kind);
            // Only the first 6 characters of the mall id are typed, so the mall search has to
            // match on part of the id.
            app.Set("txtWorkTechDKeyword", mall.Substring(0, 6));
            Assert.Empty(app.Click("btnWorkTechD쇼핑몰보기"));
            Assert.Empty(ClickRow(app, "lvwWorkTechD", 1, mall));
            Assert.Equal(mall, Text(app, "txtWorkTechMallIDD"));
            app.Set("cboWorkTechWorkKind", w2);
            app.Set("txtWorkTechTitleD", t + "수정");
            Assert.Empty(app.Click("btnWorkTech변경하기"));
            var row = Post(app, binc);
            // All four fields come back as set: kind and mall from the mall list pick, w2 from the
            // combo, and the edited title.
            Assert.Equal(new[] { kind, mall, w2, t + "수정" }, new[] { "MallKind", "MallID", "WorkKind", "Title" }.Select(f => row[f].ToString()).ToArray());
            Assert.StartsWith("저장", Text(app, "lblWorkTechMsg"));
        }

        [Fact]
        public void SaveWithoutPostIsRefused()
        {
            // An empty Binc box means no post is chosen.
            app.Set("txtWorkTechBinc", "");
            Assert.Equal(new[] { "선택안됨: 항목을 선택해 주세요." }, app.Click("btnWorkTech변경하기"));
        }
    }
}
