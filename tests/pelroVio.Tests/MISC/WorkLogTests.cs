/*
 * Tests the work log tab, which reads amseed.dnDenielLog and left-joins amseed.dnBoardCust for a
 * linked board post. Log writes rows straight into the table with a chosen age and board key. List
 * then runs one of the two list buttons with an operator filter and keyword. The checks cover
 * which operators each button shows, the removal of old rows during listing, and the log row the
 * board's full list writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.MISC.MiscHelp;

namespace pelroVio.Tests.MISC
{
    // 업무정책 > 업무로그 (tbpWORK업무로그): staff activity log, amseed.dnDenielLog left join dnBoardCust.
    [Collection("app")]
    public class WorkLogTests
    {
        readonly AppFixture app;
        public WorkLogTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// CreateDate8 is left empty; CreateDate is now minus daysAgo days, which the two-day
        /// removal rule uses. BoardInc 0 links to no post, and the operator is both OperID and
        /// CreateOper.
        /// </summary>
        void Log(string oper, string detail, int daysAgo = 0, int boardInc = 0)
        {
            app.Sql("zenlebex", "insert amseed.dnDenielLog (LogKind, LogKindDetail, BoardInc, OperID, CreateDate8, CreateDate, CreateOper)"
                + " values ('Board_Detail', @D, @B, @O, '', dateadd(day, -@N, getdate()), @O); select 1",
                "@D", detail, "@B", boardInc, "@O", oper, "@N", daysAgo);
        }

        /// <summary>
        /// Any dialog answers go to the click, which must raise no error dialog; the rows are read
        /// from lvwHouse afterwards.
        /// </summary>
        List<string[]> List(string button, string keyword, string oper = "all", params DialogResult[] answers)
        {
            app.Set("cboHouseOper", oper);
            app.Set("txtHouseKeyword", keyword);
            NoErrors(app.Click(button, answers));
            return app.Rows("lvwHouse");
        }

        [Fact]
        public void List_ShowsTheThreeStaffOnly_FullListShowsEveryone()
        {
            string key = Uid("log");
            Log("staff01", key + "a");
            Log("staff07", key + "b");
            // 목록보기 shows only the three staff, so staff01 is listed and staff07 is not; the log
            // kind is shown with a "[me]" suffix, and House전체목록 lists both rows.
            var rows = List("btnHouse목록보기", key);
            Assert.Single(rows);
            Assert.Equal(new[] { "Board_Detail[me]", key + "a", "staff01" }, rows[0].Skip(1).Take(3));
            Assert.Equal(2, List("House전체목록", key).Count);
        }

        [Fact]
        public void List_WithNoMatch_SaysSo()
        {
            app.Set("cboHouseOper", "all");
            app.Set("txtHouseKeyword", Uid("없음"));
            // A keyword matching nothing must make the list raise the no-match dialog.
            Assert.Contains("항목없음: 검색된 항목이 없습니다.", app.Click("btnHouse목록보기"));
        }

        [Fact]
        public void Listing_DeletesRowsOlderThanTwoDays()
        {
            string key = Uid("log");
            // A row three days old is removed from the table by listing; a row two days old stays
            // and is listed.
            Log("staff02", key + "old", 3);
            Log("staff02", key + "new", 2);
            var rows = List("House전체목록", key);
            Assert.Equal(new[] { key + "new" }, rows.Select(r => r[2]));
            Assert.Equal(0, app.Sql("zenlebex", "select Linc from amseed.dnDenielLog where LogKindDetail=@D", "@D", key + "old").Rows.Count);
        }

        [Fact]
        public void OperatorFilter_ShowsThatOperatorsRows()
        {
            string key = Uid("log"), oper = Uid("op");
            Log(oper, key + "a");
            Log("staff03", key + "b");
            Restart(app, "cboHouseOper"); // the operator filter offers the IDs found in the log at start
            var rows = List("House전체목록", key, oper);
            Assert.Equal(new[] { oper }, rows.Select(r => r[3]));
        }

        [Fact]
        public void LogRow_ShowsItsBoardPost()
        {
            string key = Uid("log"), cust = Uid("c");
            // The board post is made first so its Binc can be stored as the log row's BoardInc.
            var binc = app.Sql("zenlebex", "insert amseed.dnBoardCust (CustID, Title, AnswerYes) values (@C, @T, 1); select Binc from amseed.dnBoardCust where CustID=@C",
                "@C", cust, "@T", "제목" + key).Rows[0][0];
            Log("staff01", key, 0, Convert.ToInt32(binc));
            var row = List("btnHouse목록보기", key).Single();
            // Columns 4 to 7 come from the joined post: its Binc, customer, title, and "●" for
            // AnswerYes = 1.
            Assert.Equal(new[] { binc.ToString(), cust, "제목" + key, "●" }, row.Skip(4).Take(4));
        }

        [Fact]
        public void BoardFullList_WritesALogRowForTheOperator()
        {
            // Running the customer board's full list writes a log row, so the newest row in
            // dnDenielLog must carry that kind, detail and staff01 as operator.
            app.Click("btnWorkTech전체");
            var dt = app.Sql("zenlebex", "select top 1 LogKind, LogKindDetail, OperID from amseed.dnDenielLog order by Linc desc");
            Assert.Equal("Board_Dispay", dt.Rows[0]["LogKind"]);
            Assert.Equal("고객게시판_전체목록", dt.Rows[0]["LogKindDetail"]);
            Assert.Equal("staff01", dt.Rows[0]["OperID"]);
        }
    }
}
