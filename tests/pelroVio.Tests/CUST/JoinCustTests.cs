/*
 * Tests the purchase-application tab end to end against the shared form. NewApplication seeds a
 * dnJoinCust row under a CustID from U.Id, narrows the list to that CustID and opens it. Each test
 * then presses a detail or list button and checks the database through Col or app.Sql, the form's
 * controls, or the message texts the click returns. The xUnit "app" collection gives every class
 * here one AppFixture and one form, so a test that narrows a filter puts it back to "all" before
 * it ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST구매신청관리 + 고객신청정보: purchase applications (dnJoinCust), the contract print and the hand-over
    // to customer accounts and customer info.
    [Collection("app")]
    public class JoinCustTests
    {
        /// <summary>
        /// xUnit injects this for the "app" collection, so the tests in every class here drive the
        /// same form instance, and control values left by one test are still there in the next.
        /// </summary>
        readonly AppFixture app;
        public JoinCustTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Name of the application list view, used by every row lookup, select and check below.
        /// </summary>
        const string L = "lvwJoinCust";

        // Seeds an application with a unique CustID, lists it by keyword and opens it.
        string NewApplication()
        {
            string id = U.Id("JC");
            // Fyes=1 with Fname 'doc.pdf' gives the row an attachment, which the file path field
            // and the attachment button need. DeleteYes=0 keeps the row listable, and CreateDate8
            // is today in yyyyMMdd (style 112), so the month filter matches the current month.
            app.Sql("zenlebex", "insert into amseed.dnJoinCust (ProdKind, CoKind, CustID, CustPwd, Cname, Ceo, BizNo, Addr, Email, Fyes, Fname, FeeSet, FeeMonth, DeleteYes, CreateDate, CreateDate8)"
                + " values ('COSMOS1', 'DIRECT', @C, 'pw', @N, '대표', '123-45-67890', '서울', 'a@b.example', 1, 'doc.pdf', 300000, 55000, 0, getdate(), convert(varchar,getdate(),112))",
                "@C", id, "@N", "상호" + id);
            // All three list filters are widened first because an earlier test on the shared form
            // may have left them narrowed; after this only the keyword limits the list.
            app.Set("cboJoinCustProdKindS", "all");
            app.Set("cboJoinCustCokindS", "all");
            app.Set("cboJoinCustMonth", "all");
            app.Set("txtJoinCustKeyword", id);
            U.Enter(app, "txtJoinCustKeyword", "txtJoinCustKeyword_KeyDown");
            U.Select(app, L, id);
            return id;
        }

        /// <summary>
        /// Reads one column of the seeded row. col is spliced into the SQL text, so it must be a
        /// literal column name. Rows[0] throws when no row has that CustID.
        /// </summary>
        object Col(string col, string id) => app.Sql("zenlebex", "select " + col + " from amseed.dnJoinCust where CustID=@C", "@C", id).Rows[0][0];

        [Fact]
        public void ListByKeyword_OpenFillsTheDetail()
        {
            string id = NewApplication();
            // Exactly one row shows that the keyword filter reached just this CustID.
            Assert.Single(app.Rows(L));
            Assert.Equal(id, U.Text(app, "txtDetailJoinCustCustID"));
            Assert.Equal("상호" + id, U.Text(app, "txtDetailJoinCustCname"));
            // The path field is built around the stored Fname, so 'doc.pdf' appears under
            // FilesJoinCust/.
            Assert.Contains("FilesJoinCust/doc.pdf", U.Text(app, "txtDetailJoinCustFpath"));
            // '준비' is the label's idle text; any other value means a record is open.
            Assert.NotEqual("준비", U.Text(app, "lblDetailJoinCustJinc"));
        }

        [Fact]
        public void SaveEdits_WritesFieldsAndFlags()
        {
            string id = NewApplication();
            app.Set("txtDetailJoinCustCeo", "새대표");
            app.Do(() => ((CheckBox)app.Form.Controls.Find("chkDetailJoinCustPayDone", true)[0]).Checked = true);
            // DialogResult.Yes answers the save confirmation. PayDone is then read back from the
            // table, where the checked box is stored as 1.
            app.Click("btnDetailJoinCust수정저장", DialogResult.Yes);
            Assert.Equal("새대표", Col("Ceo", id).ToString());
            Assert.Equal("1", Col("PayDone", id).ToString());
            Assert.Contains("정상적으로 저장되었습니다.", U.Text(app, "lblDetailJoinCustMsg"));
        }

        [Fact]
        public void SaveMemoAndTech_WritesQuestionAndAnswer()
        {
            string id = NewApplication();
            app.Set("richDetailJoinCustQuestion", "문의" + id);
            app.Set("richDetailJoinCustAnswer", "기술" + id);
            app.Click("btnDetailJoinCust메모및기술저장");
            Assert.Equal("문의" + id, Col("Question", id).ToString());
            Assert.Equal("기술" + id, Col("Answer", id).ToString());
        }

        [Fact]
        public void SaveWithoutOpenedApplication_Warns()
        {
            // Setting the record label to '준비' puts the form into the nothing-opened state,
            // whatever an earlier test left there.
            app.Do(() => app.Form.Controls.Find("lblDetailJoinCustJinc", true)[0].Text = "준비");
            var boxes = app.Click("btnDetailJoinCust수정저장", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("수정하실 항목을 목록에서 선택해주세요"));
        }

        [Fact]
        public void CopyToAccounts_InsertsOnceThenRefusesTheDuplicate()
        {
            string id = NewApplication();
            // The first upload writes csLoginMain with LoginID equal to the CustID and LoginPwd
            // copied from CustPwd.
            app.Click("btnDetailJoinCust고객계정에올리기", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select LoginPwd, CustFee from amseed.csLoginMain where LoginID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("pw", t.Rows[0][0].ToString());
            // A second upload for the same LoginID is refused with a message that starts with
            // '중복확인', and the table still holds one row.
            var boxes = app.Click("btnDetailJoinCust고객계정에올리기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.StartsWith("중복확인"));
            Assert.Equal(1, app.Sql("zenlebex", "select Linc from amseed.csLoginMain where LoginID=@C", "@C", id).Rows.Count);
        }

        [Fact]
        public void CopyToCustomerInfo_InsertsTheCompany()
        {
            string id = NewApplication();
            // Copies the application's company name into csCustInfo under the same CustID.
            app.Click("btnDetailJoinCust고객정보에올리기", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select Cname from amseed.csCustInfo where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("상호" + id, t.Rows[0][0].ToString());
        }

        [Fact]
        public void DeleteChecked_HidesTheApplication()
        {
            string id = NewApplication();
            // Delete is soft: the row leaves the list but stays in the table with DeleteYes=1.
            U.Check(app, L, id);
            app.Click("btnJoinCust삭제", DialogResult.Yes);
            Assert.Null(U.Row(app, L, id));
            Assert.Equal("1", Col("DeleteYes", id).ToString());
        }

        [Fact]
        public void MonthFilter_AfterRefresh_ShowsOnlyThatMonth()
        {
            string id = NewApplication();
            // The month list is refreshed first so that the current yyyyMM from today's
            // CreateDate8 is among the combo's values when it is picked.
            app.Click("btnJoinCustMonth새로고침");
            app.Set("cboJoinCustMonth", DateTime.Today.ToString("yyyyMM"));
            app.Click("btnJoinCust목록보기");
            Assert.NotNull(U.Row(app, L, id));
            // Moving CreateDate8 into an old month makes the same search find nothing, and the
            // click reports '검색된 항목이 없습니다.'.
            app.Sql("zenlebex", "update amseed.dnJoinCust set CreateDate8='20200101' where CustID=@C", "@C", id);
            var boxes = app.Click("btnJoinCust목록보기");
            Assert.Null(U.Row(app, L, id));
            Assert.Contains(boxes, b => b.Contains("검색된 항목이 없습니다."));
            // Restores the month filter so later tests on the shared form see all months.
            app.Set("cboJoinCustMonth", "all");
        }

        [Fact]
        public void ContractButton_WithoutOpenedApplication_Warns()
        {
            app.Do(() => app.Form.Controls.Find("lblDetailJoinCustJinc", true)[0].Text = "준비");
            var boxes = app.Click("btnDetailJoinCust계약서보기");
            Assert.Contains(boxes, b => b.Contains("계약서를 보실 항목을 목록에서 선택해주세요"));
        }

        // Needs a print queue (README). The contract pages are built from the web template; a timer on the UI
        // thread reads the open preview's pages, then closes it.
        [Fact]
        public void ContractButton_ShowsThePreview()
        {
            NewApplication();
            app.Run("btnDetailJoinCust계약서보기", () => { }); // selects its tab pages
            // page_infos is a private PrintPreviewControl field, read by reflection; it holds the
            // pages once the preview has laid them out.
            var field = typeof(PrintPreviewControl).GetField("page_infos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // pages stays -1 unless a preview with laid-out pages is found, which fails the
            // assert. ticks counts empty polls so the wait ends after about ten seconds (50 polls
            // of 200 ms).
            int pages = -1, ticks = 0;
            app.Do(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                    var infos = dlg == null ? null : field.GetValue(dlg.PrintPreviewControl) as Array;
                    if (infos != null) pages = infos.Length;
                    // Once the pages are read or the wait runs out, every open form except the
                    // main dsMain window is closed. The timer is started before the click because
                    // the click only returns after the preview has closed.
                    if (infos != null || ++ticks > 50)
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !(f is dsMain)).ToList()) f.Close();
                };
                timer.Start();
                app.C<Button>("btnDetailJoinCust계약서보기").PerformClick();
                timer.Stop();
            });
            // The contract yields three pages, and the fixture's http.log must show that the
            // ContractCosmosStd template was fetched.
            Assert.Equal(3, pages);
            Assert.Contains("FilesHome/ContractCosmosStd.htm", File.ReadAllText(Path.Combine(app.Out, "http.log")));
        }

        [Fact]
        public void Attachment_OpensTheFileLinkInTheBrowser()
        {
            string id = NewApplication();
            app.Click("btnDetailJoinCust첨부파일");
            // The opened link must contain the seeded Fname under the FilesJoinCust/ path.
            Assert.Contains("FilesJoinCust/doc.pdf", U.Opened(app, "FilesJoinCust/doc.pdf"));
        }

        [Fact]
        public void Notepad_OpensTheApplicationText()
        {
            string id = NewApplication();
            app.Click("btnDetailJoinCust메모장");
            // The notepad text contains the line '고객ID: ' followed by the CustID.
            Assert.Contains("고객ID: " + id, U.Opened(app, "고객ID: " + id));
        }

        [Fact]
        public void ShowAll_ResetsTheFiltersAndLists()
        {
            string id = NewApplication();
            // Show-all must empty the keyword and set all three combos back to "all"; the seeded
            // row is still listed afterwards.
            app.Click("btnJoinCust전체");
            Assert.Equal("", U.Text(app, "txtJoinCustKeyword"));
            Assert.Equal("all", app.Get(() => app.C<ComboBox>("cboJoinCustProdKindS").SelectedValue?.ToString()));
            Assert.Equal("all", app.Get(() => app.C<ComboBox>("cboJoinCustCokindS").SelectedValue?.ToString()));
            Assert.Equal("all", app.Get(() => app.C<ComboBox>("cboJoinCustMonth").SelectedValue?.ToString()));
            Assert.NotNull(U.Row(app, L, id));
        }
    }
}
