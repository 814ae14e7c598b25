/*
 * Exercises the 고도정산 screen over the csAccountAlrovio table. Every test starts by seeding a row
 * under a unique GoodsNo, listing it by that keyword and loading it through the row's click
 * handler. After that, a test edits and saves the row, soft-deletes it or presses one of the two
 * remote-call buttons. The remote calls are checked two ways. The fixture's http.log shows the
 * request that went out. The reply string lands in the row's ResultTxt column.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 정산정책 > 고도정산: list, load a row, save, delete, and the two Godo-mall calls (GodoAPI setting).
    [Collection("app")]
    public class AccountGodoTests
    {
        readonly AppFixture app;
        public AccountGodoTests(AppFixture app) { this.app = app; }

        // For use inside app.Run (already on the UI thread).
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];

        /// <summary>
        /// Returns an empty string when no request has been logged yet, so the Contains and
        /// DoesNotContain checks never throw on a missing file.
        /// </summary>
        string HttpLog() => File.Exists(Path.Combine(app.Out, "http.log")) ? File.ReadAllText(Path.Combine(app.Out, "http.log")) : "";

        // Seeds one visible row, lists it by its GoodsNo and loads it into the editor (a click on the row).
        string SeedAndPick(string sGoodsNo, string sOrderNo)
        {
            // ViewYes 1 makes the row visible to the list; TokenTxt, ClientID and APIKey are the
            // values the remote-call tests expect to see echoed back.
            app.Sql("zenlebex", "insert into [amseed].csAccountAlrovio (GoodsNo, OrderNo, TokenTxt, ClientID, StatusTxt, ViewYes, APIKey, PayType) values (@G, @O, 'tok123', 'godocust', 'complete', 1, 'key9', 'new')", "@G", sGoodsNo, "@O", sOrderNo);
            // Reads back the generated Ainc key, which the tests use to look the row up again
            // after the UI acts on it.
            string ainc = app.Sql("zenlebex", "select Ainc from [amseed].csAccountAlrovio where GoodsNo=@G", "@G", sGoodsNo).Rows[0][0].ToString();
            app.Set("txtAccountAlrovioKeyword", sGoodsNo);
            app.Click("btnAccountGodo목록보기");
            app.Run("lvwAccountAlrovio", () =>
            {
                var l = Lvw("lvwAccountAlrovio");
                l.Items[0].Selected = true;
                // Setting Selected alone does not raise the list's Click event, so the private
                // handler on dsMain is invoked by reflection to load the row into the editor.
                typeof(dsMain).GetMethod("lvwAccountAlrovio_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form, new object[] { l, EventArgs.Empty });
            });
            return ainc;
        }

        /// <summary>
        /// ResultTxt holds the reply the screen stored for the row, which is how the remote-call
        /// tests see what came back.
        /// </summary>
        string ResultTxt(string ainc) => app.Sql("zenlebex", "select ResultTxt from [amseed].csAccountAlrovio where Ainc=@A", "@A", ainc).Rows[0][0].ToString();

        [Fact]
        public void ListAndPick_LoadsRowIntoEditor()
        {
            string g = "gl" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord1");
            // The unique GoodsNo keyword makes the list hold exactly one row.
            Assert.Single(app.Rows("lvwAccountAlrovio"));
            Assert.Equal(ainc, app.Get(() => app.C<Label>("lblAccountAlrovioAinc").Text));
            Assert.Equal("ord1", app.Get(() => app.C<TextBox>("txtAccountAlrovioOrderNo").Text));
            Assert.Equal("complete", app.Get(() => app.C<ComboBox>("cboAccountAlrovioStatusTxt").SelectedValue));
            // After a row has been loaded, 초기화 must also empty the search keyword.
            app.Click("btnAccountGodo초기화");
            Assert.Equal("", MyHelp.Text(app, "txtAccountAlrovioKeyword"));
        }

        [Fact]
        public void Save_WritesEditedFields()
        {
            string g = "gs" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord2");
            app.Set("txtAccountAlrovioMemoTxt", "메모변경");
            app.Set("cboAccountAlrovioStatusTxt", "warning");
            app.Click("btnAccountGodo저장하기");
            var r = app.Sql("zenlebex", "select MemoTxt, StatusTxt from [amseed].csAccountAlrovio where Ainc=@A", "@A", ainc).Rows[0];
            Assert.Equal("메모변경", r[0].ToString());
            Assert.Equal("warning", r[1].ToString());
        }

        [Fact]
        public void TransCustID_PostsPurchaseFieldsAndKeepsReply()
        {
            string g = "gc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord3");
            var boxes = app.Click("btnAccountGodo고도구매상태변경");
            Assert.Equal(new[] { "정상처리: 구매상태 변경이 정상적으로 실행되었습니다." }, boxes);
            // The posted body carries GoodsNo, OrderNo, TokenTxt and ClientID in that order, all
            // taken from the loaded row.
            Assert.Contains("POST /godo/TransCustID GoodsNo=" + g + "&OrderNo=ord3&TokenTxt=tok123&ClientID=godocust", HttpLog());
            // The stored reply is "0000 TransCustID" followed by the same four fields joined with
            // commas, so the row keeps the full success reply.
            Assert.Equal("0000 TransCustID GoodsNo=" + g + ",OrderNo=ord3,TokenTxt=tok123,ClientID=godocust", ResultTxt(ainc));
        }

        [Fact]
        public void TransCustID_MissingFieldKeepsApiRefusal()
        {
            string g = "gm" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord4");
            // Blanking OrderNo makes the remote side refuse; the refusal text "9999 파라미터 오류:
            // OrderNo" is still written to ResultTxt.
            app.Set("txtAccountAlrovioOrderNo", "");
            app.Click("btnAccountGodo고도구매상태변경");
            Assert.Equal("9999 파라미터 오류: OrderNo", ResultTxt(ainc));
        }

        [Fact]
        public void TransStatus_PostsChosenStatusWithKeyAndToken()
        {
            string g = "gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord5");
            app.Set("cboAccountAlrovioStatusTxt", "expiration");
            app.Set("txtAccountAlrovioAPIKey", "key" + g);
            var boxes = app.Click("btnAccountGodo상태값초기화");
            Assert.Equal(new[] { "정상처리: 상태값 동기화가 정상적으로 실행되었습니다." }, boxes);
            // The status call sends the edited APIKey and the chosen status but keeps the seeded
            // token, which shows that it reads the editor for some fields and the row for others.
            Assert.Equal("0000 TransStatus APIKey=key" + g + ",StatusTxt=expiration,TokenTxt=tok123", ResultTxt(ainc));
        }

        [Fact]
        public void GodoButtons_NoRowChosenCallsNothing()
        {
            // With the Ainc label showing "준비", no row counts as chosen, so neither button may
            // show a box or send a request.
            app.Set("lblAccountAlrovioAinc", "준비");
            app.Set("txtAccountAlrovioGoodsNo", "gn-none-chosen");
            Assert.Empty(app.Click("btnAccountGodo고도구매상태변경"));
            Assert.Empty(app.Click("btnAccountGodo상태값초기화"));
            Assert.Equal("변경하실 항목을 선택해주세요.", app.Get(() => app.C<Label>("lblAccountAlrovioMsg").Text));
            // The marker GoodsNo must never reach http.log, which proves no request was sent.
            Assert.DoesNotContain("gn-none-chosen", HttpLog());
        }

        [Fact]
        public void Delete_HidesFirstCheckedRow()
        {
            string g = "gd" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ainc = SeedAndPick(g, "ord6");
            // Only checked rows are deleted, so the single listed row is checked first.
            app.Run("lvwAccountAlrovio", () => Lvw("lvwAccountAlrovio").Items[0].Checked = true);
            app.Click("btnAccountGodo삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwAccountAlrovio"));
            // Deletion only sets ViewYes to 0; the row stays in the table but drops out of the
            // list.
            Assert.Equal("0", app.Sql("zenlebex", "select ViewYes from [amseed].csAccountAlrovio where Ainc=@A", "@A", ainc).Rows[0][0].ToString());
        }
    }
}
