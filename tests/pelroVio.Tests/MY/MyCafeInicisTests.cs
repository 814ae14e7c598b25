/*
 * Drives the approval screen through the running form and checks three things: the database row,
 * the row colour and http.log. Seed puts one row in per test and returns the key the database gave
 * it. ListAndCheckAll lists that row and checks every item, which each action button needs first.
 * The status and cancel buttons send a GET whose query string is recorded in http.log. The deposit
 * and delete buttons only change the database row.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 마이카페 > 승인관리: list, status push to the wcmAPI (APITrans.aspx), cancel, deposit stamp, delete.
    [Collection("app")]
    public class MyCafeInicisTests
    {
        readonly AppFixture app;
        public MyCafeInicisTests(AppFixture app) { this.app = app; }

        // For use inside app.Run (already on the UI thread).
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];

        /// <summary>
        /// The unique CafeID lets the read-back find exactly the inserted row, and Minc is the key
        /// the later queries and the logged URL use.
        /// </summary>
        string Seed(string sCafeID, string sFkind)
        {
            app.Sql("zenlebex", "insert into [amseed].csMyCafeInicis (CafeID, Fkind, ProdName, PayMethod, TotalPrice, VACTDate, CreateDate8, CreateDate, DeleteYes) values (@C, @F, '카페상품', 'VBank', 110000, '20261231', '20261215', getdate(), 0)", "@C", sCafeID, "@F", sFkind);
            return app.Sql("zenlebex", "select Minc from [amseed].csMyCafeInicis where CafeID=@C", "@C", sCafeID).Rows[0][0].ToString();
        }

        /// <summary>
        /// Shared setup for the action tests. Because the keyword is unique, checking every listed
        /// item checks only the seeded row.
        /// </summary>
        void ListAndCheckAll(string sKeyword)
        {
            app.Set("txtMyCafeInicisKeyword", sKeyword);
            app.Click("btnMyCafeInicis목록보기");
            app.Run("lvwMyCafeInicis", () => { foreach (ListViewItem i in Lvw("lvwMyCafeInicis").Items) i.Checked = true; });
        }

        /// <summary>
        /// Returns an empty string when no request has been logged yet, so Contains and
        /// DoesNotContain still work on a fresh output folder.
        /// </summary>
        string HttpLog() => File.Exists(Path.Combine(app.Out, "http.log")) ? File.ReadAllText(Path.Combine(app.Out, "http.log")) : "";

        [Fact]
        public void List_ShowsRowsOfKeywordWithVirtualAccountDate()
        {
            string id = "inl" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string minc = Seed(id, "CAFE");
            app.Set("txtMyCafeInicisKeyword", id);
            app.Click("btnMyCafeInicis목록보기");
            var rows = app.Rows("lvwMyCafeInicis");
            Assert.Single(rows);
            // In the listed row, column 1 holds Minc, column 2 holds CafeID and column 7 holds the
            // virtual-account date from the seed.
            Assert.Equal(minc, rows[0][1]);
            Assert.Equal(id, rows[0][2]);
            Assert.Equal("20261231", rows[0][7]);
            // The message label starts with the listed count, here "1건" for the single seeded row.
            Assert.StartsWith("1건", app.Get(() => app.C<Label>("lblMyCafeInicisMsg").Text));
            app.Click("btnMyCafeInicis초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyCafeInicisKeyword"));
        }

        [Fact]
        public void StatusChange_SendsStatusToApiPaintsRowAndStampsIt()
        {
            string id = "ins" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string minc = Seed(id, "CAFE");
            ListAndCheckAll(id);
            app.Set("cboMyCafeInicisStatus", "expiration");
            app.Click("btnMyCafeInicis상태변경");
            // The request puts the parameters in the order Minc, CafeID, Fkind, Status, taking
            // Status from the combo box.
            Assert.Contains("GET /50_8021/wcmAPI/APITrans.aspx?Minc=" + minc + "&CafeID=" + id + "&Fkind=CAFE&Status=expiration", HttpLog());
            // A YellowGreen background marks a row the API accepted.
            Assert.Equal(Color.YellowGreen, app.Get(() => app.C<ListView>("lvwMyCafeInicis").Items[0].BackColor));
            var r = app.Sql("zenlebex", "select ZenlebexStatus, ZenlebexOper, ZenlebexDate8 from [amseed].csMyCafeInicis where Minc=@M", "@M", minc).Rows[0];
            Assert.Equal("expiration", r[0].ToString());
            Assert.Equal("staff01", r[1].ToString());
            // The stamp is compared with today's local date in yyyyMMdd form, along with the
            // operator staff01.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), r[2].ToString());
        }

        [Fact]
        public void StatusChange_ApiRefusingTheCallPaintsRowPink()
        {
            // No Fkind: the API answers "9999 파라미터 오류".
            string id = "inp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The row is seeded with an empty Fkind, so the request goes out without that value.
            Seed(id, "");
            ListAndCheckAll(id);
            app.Set("cboMyCafeInicisStatus", "complete");
            app.Click("btnMyCafeInicis상태변경");
            Assert.Equal(Color.LightPink, app.Get(() => app.C<ListView>("lvwMyCafeInicis").Items[0].BackColor));
        }

        [Fact]
        public void StatusChange_NothingCheckedAsksForRows()
        {
            app.Set("txtMyCafeInicisKeyword", "none" + Guid.NewGuid().ToString("N"));
            app.Click("btnMyCafeInicis목록보기");
            // Click returns the texts of the message boxes it saw. An empty list means the warning
            // went to the label rather than a box.
            Assert.Empty(app.Click("btnMyCafeInicis상태변경"));
            Assert.Equal("상태를 변경하실 항목을 선택해주세요.", app.Get(() => app.C<Label>("lblMyCafeInicisMsg").Text));
        }

        [Fact]
        public void Cancel_SendsCancelStatusAfterConfirm()
        {
            string id = "inc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string minc = Seed(id, "CAFE");
            ListAndCheckAll(id);
            // Exactly one box appears, the confirmation answered with Yes.
            var boxes = app.Click("btnMyCafeInicis승인취소", DialogResult.Yes);
            Assert.Single(boxes);
            Assert.Contains("&CafeID=" + id + "&Fkind=CAFE&Status=cancel", HttpLog());
            Assert.Equal("cancel", app.Sql("zenlebex", "select ZenlebexStatus from [amseed].csMyCafeInicis where Minc=@M", "@M", minc).Rows[0][0].ToString());
        }

        [Fact]
        public void DepositDone_StampsOperatorAndKeepsStatus()
        {
            string id = "ind" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string minc = Seed(id, "CAFE");
            ListAndCheckAll(id);
            app.Click("btnMyCafeInicis가상계좌입금완료");
            var r = app.Sql("zenlebex", "select ZenlebexStatus, ZenlebexOper from [amseed].csMyCafeInicis where Minc=@M", "@M", minc).Rows[0];
            // ZenlebexStatus stays empty while the operator is stamped, and no request carries
            // this CafeID.
            Assert.Equal("", r[0].ToString());
            Assert.Equal("staff01", r[1].ToString());
            Assert.DoesNotContain("CafeID=" + id, HttpLog());
        }

        [Fact]
        public void Delete_HidesRowAfterConfirm()
        {
            string id = "inx" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string minc = Seed(id, "CAFE");
            ListAndCheckAll(id);
            app.Click("btnMyCafeInicis삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwMyCafeInicis"));
            // As on the other screens, delete sets DeleteYes to 1 instead of removing the row.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from [amseed].csMyCafeInicis where Minc=@M", "@M", minc).Rows[0][0].ToString());
        }
    }
}
