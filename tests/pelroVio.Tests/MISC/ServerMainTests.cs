/*
 * Tests the server tab, whose list joins amseed.csServerMain to csLoginMain by customer ID and
 * shows fee data from the login. Each test seeds its own customer login, saves servers through the
 * editor, and checks the list, the message label and the stored rows. Saving is an upsert per
 * customer. Deleting only marks DeleteYes, and a later save for that customer lists again. The
 * shared server memo is saved to csCustInfo, read back after a restart, and can be opened in
 * Notepad through a written QuickNote.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.MISC.MiscHelp;

namespace pelroVio.Tests.MISC
{
    // 서버관리 (tbpServerMain): servers per customer (amseed.csServerMain joined with csLoginMain) and the server memo.
    [Collection("app")]
    public class ServerMainTests
    {
        readonly AppFixture app;
        public ServerMainTests(AppFixture app) { this.app = app; }

        // A customer login whose fee falls due in 10 days.
        string NewCustomer()
        {
            string cust = Uid("srv");
            // MaxCnt 125000 is the value the list is expected to show as "12.5", and the fee date
            // ten days ahead is expected to show as "10일".
            app.Sql("zenlebex", "insert amseed.csLoginMain (LoginID, FeeDate8, MaxCnt, ViewYes, DeleteYes) values (@L, @F, 125000, 1, 0); select 1",
                "@L", cust, "@F", DateTime.Today.AddDays(10).ToString("yyyyMMdd"));
            return cust;
        }

        /// <summary>
        /// 초기화 first resets the server key label to "준비" and empties the boxes, so each save starts
        /// from an empty editor; the single Yes answers the save confirmation, and the returned
        /// dialog texts go back to the caller.
        /// </summary>
        List<string> Save(string sname, string cust, string ip)
        {
            app.Click("btnServerMain초기화");
            app.Set("txtServerMainSname", sname);
            app.Set("txtServerMainCustID", cust);
            app.Set("txtServerMainIPTxt", ip);
            return app.Click("btnServerMain저장하기", DialogResult.Yes);
        }

        /// <summary>
        /// The name filter defaults to "all", and the list must raise no error dialog before its
        /// rows are read.
        /// </summary>
        List<string[]> List(string keyword, string sname = "all")
        {
            app.Set("cboServerMainSname", sname);
            app.Set("txtServerMainKeyword", keyword);
            NoErrors(app.Click("btnServerMain목록보기"));
            return app.Rows("lvwServerMain");
        }

        [Fact]
        public void Save_ThenListByKeyword_ShowsServerWithFeeData()
        {
            string cust = NewCustomer();
            NoErrors(Save("web7", cust, "192.0.2.7"));
            var rows = List(cust);
            Assert.Single(rows);
            // Columns 2 to 5 are the server name, IP, customer ID and the MaxCnt value, expected
            // as 12.5 for the seeded 125000.
            Assert.Equal(new[] { "web7", "192.0.2.7", cust, "12.5" }, rows[0].Skip(2).Take(4));
            Assert.Equal("O", rows[0][7]);
            // Column 7 shows "O" and column 8 the days left until the fee date, here 10.
            Assert.Equal("10일", rows[0][8]);
            Assert.StartsWith("1건이 검색되었습니다.", Text(app, "lblServerMainMsg"));
        }

        [Fact]
        public void EnterInKeyword_RunsTheList_ServerWithoutLoginIsNotListed()
        {
            // No csLoginMain row is seeded for this customer, so the saved server has nothing to
            // join to and the list stays empty.
            string cust = Uid("nologin");
            Save("web8", cust, "192.0.2.8");
            app.Set("cboServerMainSname", "all");
            app.Set("txtServerMainKeyword", cust);
            NoErrors(Enter(app, "txtServerMainKeyword"));
            Assert.Empty(app.Rows("lvwServerMain"));
            Assert.StartsWith("검색된 항목이 없습니다.", Text(app, "lblServerMainMsg"));
        }

        [Fact]
        public void Save_KnownCustomer_UpdatesItsServer()
        {
            string cust = NewCustomer();
            Save("web1", cust, "192.0.2.1");
            // A second save for the same CustID must update the existing row, so the table keeps
            // one row holding the second name and IP.
            Save("web2", cust, "192.0.2.2");
            var dt = app.Sql("zenlebex", "select Sname, IPTxt from amseed.csServerMain where CustID=@C", "@C", cust);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("web2", dt.Rows[0]["Sname"]);
            Assert.Equal("192.0.2.2", dt.Rows[0]["IPTxt"]);
        }

        [Fact]
        public void RefreshedNameFilter_ListsOnlyThatServerName()
        {
            string cust = NewCustomer(), sname = Uid("sv"), other = Uid("sv");
            Save(sname, cust, "192.0.2.3");
            Save(other, NewCustomer(), "192.0.2.4");
            // 새로고침 rebuilds the name filter; its entries carry a count suffix, so a name with one
            // server is chosen as name plus "(1)".
            NoErrors(app.Click("btnServerMain새로고침"));
            Assert.Single(List(cust, sname + "(1)"));
            Assert.Empty(List(cust, other + "(1)"));
            Assert.Single(List(cust, "all"));
        }

        [Fact]
        public void Delete_NothingChecked_Asks_CheckedServerIsHidden()
        {
            string cust = NewCustomer();
            Save("web9", cust, "192.0.2.9");
            List(cust);
            // With nothing checked, delete shows no dialog and only writes the pick-something
            // message.
            Assert.Empty(app.Click("btnServerMain삭제하기"));
            Assert.Equal("삭제하실 항목을 한개이상 선택해주세요.", Text(app, "lblServerMainMsg"));
            // Checks the row whose column 4 holds the customer ID, and the two Yes answers get
            // through both confirmations.
            Check(app, "lvwServerMain", 4, cust);
            NoErrors(app.Click("btnServerMain삭제하기", DialogResult.Yes, DialogResult.Yes));
            Assert.Empty(app.Rows("lvwServerMain"));
            // The deleted row stays in the table with DeleteYes set to 1.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csServerMain where CustID=@C", "@C", cust).Rows[0][0].ToString());
            // A new server saved for that customer is a new row, listed again.
            NoErrors(Save("web10", cust, "192.0.2.10"));
            Assert.Equal("web10", Assert.Single(List(cust))[2]);
        }

        [Fact]
        public void ClickRow_FillsTheBoxes_AndClearEmptiesThem()
        {
            string cust = NewCustomer();
            Save("web5", cust, "192.0.2.5");
            var row = List(cust)[0];
            // Selecting alone is not enough: the boxes are filled by the list's click handler, so
            // OnClick is raised after the selection.
            Select(app, "lvwServerMain", 4, cust);
            NoErrors(Raise(app, "lvwServerMain", "OnClick", EventArgs.Empty));
            // Column 1 of the row holds the server key that the key label shows.
            Assert.Equal(row[1], Text(app, "lblServerMainSinc"));
            Assert.Equal("web5", Text(app, "txtServerMainSname"));
            Assert.Equal("192.0.2.5", Text(app, "txtServerMainIPTxt"));
            Assert.Equal(cust, Text(app, "txtServerMainCustID"));
            app.Click("btnServerMain초기화");
            // After 초기화 the key label is back to "준비", the text for no selected server.
            Assert.Equal("준비", Text(app, "lblServerMainSinc"));
            Assert.Equal("", Text(app, "txtServerMainSname"));
        }

        [Fact]
        public void ServerMemo_IsSaved_AndLoadedAtStart()
        {
            string memo = "서버메모 " + Uid("m");
            app.Set("richServerDetail", memo);
            var boxes = app.Click("btnServerMain업데이트저장");
            Assert.Contains(boxes, b => b.StartsWith("정상처리: 하늘서버 정보업데이트 완료!!"));
            // The memo is stored in the Memo column of the fixed csCustInfo row the test reads.
            Assert.Equal(memo, app.Sql("zenlebex", "select Memo from amseed.csCustInfo where Iinc=1391").Rows[0][0]);
            app.Set("richServerDetail", "");
            // The box is emptied first, so after the restart the memo can only come from the load
            // at start.
            Restart(app, "richServerDetail");
            Assert.Equal(memo, Text(app, "richServerDetail"));
        }

        [Fact]
        public void ServerMemo_OpensInNotepad()
        {
            string memo = "메모장 " + Uid("n");
            app.Set("richServerDetail", memo);
            Assert.Empty(app.Click("btnServerMain메모장"));
            // The fixture's opened.log under app.Out must record the Notepad command, and
            // QuickNote.txt there must hold the memo.
            Assert.Contains("notepad.exe QuickNote.txt", System.IO.File.ReadAllText(System.IO.Path.Combine(app.Out, "opened.log")));
            Assert.Contains(memo, System.IO.File.ReadAllText(System.IO.Path.Combine(app.Out, "QuickNote.txt")));
        }
    }
}
