/*
 * Tests four sales-policy pages: bills, blog posts, standard and customer estimates, and the quote
 * page. Each test types into the page's form, clicks its buttons, and checks list rows, labels and
 * stored rows read back with app.Q from the amlove, zenlebex and renlefen databases. Each class
 * has a SaveNew helper. It resets the form, saves a record tied to a Ui.Id value, lists by that
 * value and returns column 1 of the single matching row, which the tests use as the record key. A
 * key label reading "준비" marks a new record, so saving inserts. Picking a row loads its key, so
 * the next save updates that row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.SHTBD
{
    // 영업정책: 계산서발행 (tbpBill)
    [Collection("app")]
    public class BillTests
    {
        /// <summary>
        /// The fixture is shared across the "app" collection, so each test starts from the form
        /// state the previous one left. This is why SaveNew resets first.
        /// </summary>
        readonly AppFixture app;
        public BillTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// 수정하기 both inserts and updates, depending on the key label that the reset sets to "준비".
        /// Any returned text fails the assert with the texts joined by " | ". The row returned is
        /// the only one matching cust, and its column 1 is the bill key Binc.
        /// </summary>
        string SaveNew(string cust, string fee)
        {
            app.Click("btnBillMain초기화");
            app.Set("txtBillMainCustID", cust);
            app.Set("txtBillMainFee", fee);
            app.Set("txtBillMainPlusYes", "부가세별도");
            // Left empty on purpose, because the first test expects the stored SendExDate8 to be
            // today's date in yyyyMMdd form.
            app.Set("txtBillMainSendExDate8", "");
            app.Set("txtBillMainSendDoneDate8", "20261201");
            app.Set("txtBillMainMemoText", "메모 " + cust);
            var b = app.Click("btnBillMain수정하기");
            Assert.True(b.Count == 0, string.Join(" | ", b));
            app.Set("txtBillMainKeyword", cust);
            app.Click("btnBillMain목록보기");
            return app.RowsWith("lvwBillMain", cust).Single()[1];
        }

        [Fact]
        public void SaveNew_ListsItByCustIdWithTodayAsDefaultSendDate()
        {
            string cust = Ui.Id("bill");
            string binc = SaveNew(cust, "55000");
            Assert.Equal("입력하신 항목이 정상적으로 수정되었습니다.", app.Text("lblBillMainMsg"));
            // Read back by Binc: the fee stays 55000, the empty expected date became today,
            // DoneYes starts at 0, and CreateOper holds "staff01".
            var row = app.Q("amlove", "select Fee, SendExDate8, DoneYes, CreateOper from amlove.csBillMain where Binc = @B", "@B", binc).Rows[0];
            Assert.Equal("55000", row["Fee"].ToString());
            Assert.Equal(System.DateTime.Now.ToString("yyyyMMdd"), row["SendExDate8"].ToString());
            Assert.Equal("0", row["DoneYes"].ToString());
            Assert.Equal("staff01", row["CreateOper"].ToString());
        }

        [Fact]
        public void SaveNew_WithTextFee_IsRefusedAndTheListStillLoads()
        {
            string cust = Ui.Id("bill");
            app.Click("btnBillMain초기화");
            app.Set("txtBillMainCustID", cust);
            app.Set("txtBillMainFee", "만원");
            // The non-numeric fee reaches the database, and the SQL Server conversion error comes
            // back as a returned text. No row is stored for the customer.
            var b = app.Click("btnBillMain수정하기");
            Assert.Contains(b, x => x.Contains("Conversion failed when converting the varchar value '만원' to data type int."));
            Assert.Empty(app.Q("amlove", "select Binc from amlove.csBillMain where CustID = @C", "@C", cust).Rows);
            app.Set("txtBillMainKeyword", "");
            // Listing with an empty keyword afterwards must give no "실행오류" text, showing that the
            // refused save left the page able to list.
            Assert.DoesNotContain(app.Click("btnBillMain목록보기"), x => x.Contains("실행오류"));
        }

        [Fact]
        public void SelectThenSave_UpdatesTheSameRow()
        {
            string cust = Ui.Id("bill");
            string binc = SaveNew(cust, "1000");
            // Picking loads the row's key into lblBillMainBinc and its fee and done date into the
            // form, so the next 수정하기 updates that row. The query by CustID must then return the
            // single fee 2000.
            app.Pick("lvwBillMain", binc);
            Assert.Equal(binc, app.Text("lblBillMainBinc"));
            Assert.Equal("1000", app.Text("txtBillMainFee"));
            Assert.Equal("20261201", app.Text("txtBillMainSendDoneDate8"));
            app.Set("txtBillMainFee", "2000");
            app.Click("btnBillMain수정하기");
            var rows = app.Q("amlove", "select Fee from amlove.csBillMain where CustID = @C", "@C", cust);
            Assert.Equal(new[] { "2000" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["Fee"].ToString()));
        }

        [Fact]
        public void IssueCancelAndDelete_ActOnCheckedRows()
        {
            string cust = Ui.Id("bill");
            string binc = SaveNew(cust, "3000");
            // The row is checked again before each button. In the listed row, column 5 shows "O"
            // after 발급완료 and "X" after 발급취소, and 삭제 then sets DeleteYes to 1.
            app.CheckRows("lvwBillMain", binc);
            app.Click("btnBillMain발급완료");
            Assert.Equal("O", app.RowsWith("lvwBillMain", binc).Single()[5]);
            app.CheckRows("lvwBillMain", binc);
            app.Click("btnBillMain발급취소");
            Assert.Equal("X", app.RowsWith("lvwBillMain", binc).Single()[5]);
            app.CheckRows("lvwBillMain", binc);
            app.Click("btnBillMain삭제");
            Assert.Equal("1", app.Q("amlove", "select DeleteYes from amlove.csBillMain where Binc = @B", "@B", binc).Rows[0][0].ToString());
            // The deleted bill is gone from the list: nothing is found.
            Assert.Equal(new[] { "항목없음: 검색된 항목이 없습니다." }, app.Click("btnBillMain목록보기"));
        }

        [Fact]
        public void Reset_StartsANewBill()
        {
            string cust = Ui.Id("bill");
            string binc = SaveNew(cust, "1000");
            app.Pick("lvwBillMain", binc);
            // After picking, 초기화 sets the key label back to "준비" and empties the keyword. Two rows
            // for cust then show that the save inserted a new bill and did not update the picked
            // one.
            app.Click("btnBillMain초기화");
            Assert.Equal("준비", app.Text("lblBillMainBinc"));
            Assert.Equal("", app.Text("txtBillMainKeyword"));
            app.Click("btnBillMain수정하기");
            Assert.Equal(2, app.Q("amlove", "select Binc from amlove.csBillMain where CustID = @C", "@C", cust).Rows.Count);
        }

        [Fact]
        public void CustomerPicker_CopiesTheCustId()
        {
            string cust = Ui.Id("bcu");
            // A login row and a customer-setting row are seeded for the id so the customer search
            // can find it. Picking the found row must copy its ID into the bill form.
            app.Q("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, Lkname, Mkind, MaxCnt, ViewYes, DeleteYes) values (@L, 'pw', '빌고객', 'A', 30000, 1, 0)", "@L", cust);
            app.Q("zenlebex", "insert into amseed.csCustSet (CustID, TransKind, DeleteYes) values (@L, 'Shop', 0)", "@L", cust);
            app.Set("txtBillMainCustKeyword", cust);
            app.Click("btnBillMainCust고객사보기");
            app.Pick("lvwBillMainCust", cust);
            Assert.Equal(cust, app.Text("txtBillMainCustID"));
        }
    }

    // 영업정책: 블로그관리 (tbpBlogMain)
    [Collection("app")]
    public class BlogTests
    {
        readonly AppFixture app;
        public BlogTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// A new post's save must return exactly the one success text. The post is listed by its
        /// title, and column 1, its Binc, is returned.
        /// </summary>
        string SaveNew(string title)
        {
            app.Click("btnBlogMain초기화");
            app.Set("txtBlogMainTitleTxt", title);
            app.Set("txtBlogMainLinkTxt", "http://blog.example/" + title);
            Assert.Equal(new[] { "정상처리: 정상적으로 저장되었습니다." }, app.Click("btnBlogMain저장하기"));
            app.Set("txtBlogMainKeyword", title);
            app.Click("btnBlogMain목록보기");
            return app.RowsWith("lvwBlogMain", title).Single()[1];
        }

        [Fact]
        public void SaveNew_ListsAHiddenPost()
        {
            string title = Ui.Id("blog");
            string binc = SaveNew(title);
            // A new post is stored with ViewYes 0, so it stays hidden until 보이기O is applied. Its
            // link is stored as typed.
            var r = app.Q("amlove", "select ViewYes, NoticeYes, LinkTxt from amlove.csBlogMain where Binc = @B", "@B", binc).Rows[0];
            Assert.Equal("0", r["ViewYes"].ToString());
            Assert.Equal("http://blog.example/" + title, r["LinkTxt"].ToString());
        }

        [Fact]
        public void EmptyTitle_IsRefused()
        {
            app.Click("btnBlogMain초기화");
            app.Set("txtBlogMainLinkTxt", "http://x.example");
            // An empty title returns no texts at all. The refusal shows only in lblBlogMainMsg.
            Assert.Empty(app.Click("btnBlogMain저장하기"));
            Assert.Equal("제목을 입력해주세요.", app.Text("lblBlogMainMsg"));
        }

        [Fact]
        public void Update_NeedsBothConfirmations()
        {
            string title = Ui.Id("blog");
            string binc = SaveNew(title);
            // Picking loads the key and title, and the edited title is then saved under two
            // questions.
            app.Pick("lvwBlogMain", binc);
            Assert.Equal(binc, app.Text("lblBlogMainBinc"));
            Assert.Equal(title, app.Text("txtBlogMainTitleTxt"));
            app.Set("txtBlogMainTitleTxt", title + "수정");
            // The second question answered No: nothing changes.
            var boxes = app.Click("btnBlogMain저장하기", DialogResult.Yes, DialogResult.No);
            // One text comes back per question. With the second answered No, the stored title
            // keeps its old value.
            Assert.Equal(2, boxes.Count);
            Assert.Equal(title, app.Q("amlove", "select TitleTxt from amlove.csBlogMain where Binc = @B", "@B", binc).Rows[0][0].ToString());
            // Answering Yes to both writes the edited title, and the last text is the success
            // notice.
            boxes = app.Click("btnBlogMain저장하기", DialogResult.Yes, DialogResult.Yes);
            Assert.Equal("정상처리: 정상적으로 저장되었습니다.", boxes.Last());
            Assert.Equal(title + "수정", app.Q("amlove", "select TitleTxt from amlove.csBlogMain where Binc = @B", "@B", binc).Rows[0][0].ToString());
        }

        [Fact]
        public void NoticeViewAndDelete_ActOnCheckedRows()
        {
            string title = Ui.Id("blog");
            string binc = SaveNew(title);
            // 공지O and 보이기O each set their flag to 1 on the checked row, and 공지X sets NoticeYes
            // back to 0. The delete, answered Yes twice, takes the row out of the list.
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain공지O");
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain보이기O");
            var r = app.Q("amlove", "select NoticeYes, ViewYes from amlove.csBlogMain where Binc = @B", "@B", binc).Rows[0];
            Assert.Equal("1", r["NoticeYes"].ToString());
            Assert.Equal("1", r["ViewYes"].ToString());
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain공지X");
            Assert.Equal("0", app.Q("amlove", "select NoticeYes from amlove.csBlogMain where Binc = @B", "@B", binc).Rows[0][0].ToString());
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain삭제하기", DialogResult.Yes, DialogResult.Yes);
            Assert.Empty(app.RowsWith("lvwBlogMain", binc));
        }

        [Fact]
        public void Reset_ClearsTheFormForANewPost()
        {
            string title = Ui.Id("blog");
            string binc = SaveNew(title);
            // After picking fills the form, the reset must blank the keyword, title and link and
            // return the key label to "준비".
            app.Pick("lvwBlogMain", binc);
            app.Click("btnBlogMain초기화");
            Assert.Equal("준비", app.Text("lblBlogMainBinc"));
            Assert.Equal(new[] { "", "", "" }, new[] { app.Text("txtBlogMainKeyword"), app.Text("txtBlogMainTitleTxt"), app.Text("txtBlogMainLinkTxt") });
        }

        [Fact]
        public void Notice_LogsNoRowForThePostOpenOnTheWorkTab()
        {
            // A customer-board post is open on the WORK tab (its key in lblWorkTechBinc).
            string ctitle = Ui.Id("고객글");
            // The board post is inserted directly, and its Binc is read back by its unique title.
            app.Q("zenlebex", "insert into amseed.dnBoardCust (Title, CustID, NewYes, DeleteYes, AnswerYes) values (@T, 'c', 0, 0, 0)", "@T", ctitle);
            string cbinc = app.Q("zenlebex", "select Binc from amseed.dnBoardCust where Title = @T", "@T", ctitle).Rows[0][0].ToString();
            // Writing the key into lblWorkTechBinc makes the WORK tab show this post as open while
            // the blog notice buttons run.
            app.Set("lblWorkTechBinc", cbinc);

            string binc = SaveNew(Ui.Id("blog"));
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain공지O");
            app.CheckRows("lvwBlogMain", binc);
            app.Click("btnBlogMain공지X");
            // The label goes back to "준비" before the assert so that later tests sharing the form
            // do not see the post as open. No dnDenielLog row may carry the post's key.
            app.Set("lblWorkTechBinc", "준비");
            Assert.Equal(0, app.Q("zenlebex", "select Linc from amseed.dnDenielLog where BoardInc = @B", "@B", cbinc).Rows.Count);
        }
    }

    // 영업정책: 견적서관리 (tbpEstimate)
    [Collection("app")]
    public class EstimateTests
    {
        readonly AppFixture app;
        public EstimateTests(AppFixture app) { this.app = app; }

        string SaveNew(string cust)
        {
            app.Click("btnEstimateMain초기화");
            app.Set("txtEstimateMainCustID", cust);
            app.Set("txtEstimateMainCustName", "견적고객");
            app.Set("txtEstimateMainCustKind", "SHOP");
            app.Set("txtEstimateMainPrice", "770000");
            app.Set("txtEstimateMainMemo", "메모");
            // Success is read from the label, not from returned texts. Column 1 of the listed row,
            // the estimate key Einc, is returned.
            app.Click("btnEstimateMain저장하기");
            Assert.Equal("입력하신 항목이 정상적으로 저장되었습니다.", app.Text("lblEstimateMainMsg"));
            app.Set("txtEstimateMainKeyword", cust);
            app.Click("btnEstimateMain목록보기");
            return app.RowsWith("lvwEstimateMain", cust).Single()[1];
        }

        [Fact]
        public void SaveSelectAndUpdate()
        {
            string cust = Ui.Id("est");
            string einc = SaveNew(cust);
            // Pick here also takes the handler name lvwEstimateMain_Click. With it, the row's key
            // and price reach the form, and saving the new price leaves a single row for cust
            // holding 880000.
            app.Pick("lvwEstimateMain", einc, "lvwEstimateMain_Click");
            Assert.Equal(einc, app.Text("lblEstimateMainEinc"));
            Assert.Equal("770000", app.Text("txtEstimateMainPrice"));
            app.Set("txtEstimateMainPrice", "880000");
            app.Click("btnEstimateMain저장하기");
            var t = app.Q("zenlebex", "select Price from amseed.csEstimateMain where CustID = @C", "@C", cust);
            Assert.Equal(new[] { "880000" }, t.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void DoneNotDoneAndDelete_ActOnCheckedRows()
        {
            string cust = Ui.Id("est");
            // The keys cust + "b" and cust share a prefix, so the later listing by cust and the
            // pattern cust + "%" both match two rows.
            SaveNew(cust + "b");
            string einc = SaveNew(cust);
            // Both checked rows are marked.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwEstimateMain").Items) i.Checked = true; });
            // The count confirms that both estimates are listed and checked before 완료 sets DoneYes
            // to 1 on each.
            Assert.Equal(2, app.Get(() => app.C<ListView>("lvwEstimateMain").CheckedItems.Count));
            app.Click("btnEstimateMain완료");
            var done = app.Q("zenlebex", "select DoneYes from amseed.csEstimateMain where CustID like @C", "@C", cust + "%");
            Assert.Equal(new[] { "1", "1" }, done.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            // Only the second estimate is checked for 미완료, which sets its DoneYes back to 0.
            app.CheckRows("lvwEstimateMain", einc);
            app.Click("btnEstimateMain미완료");
            Assert.Equal("0", app.Q("zenlebex", "select DoneYes from amseed.csEstimateMain where Einc = @E", "@E", einc).Rows[0][0].ToString());
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwEstimateMain").Items) i.Checked = true; });
            // Delete acts on every checked row, and a relist with the same keyword must then
            // report that nothing was found.
            app.Click("btnEstimateMain삭제하기");
            Assert.Empty(app.RowsWith("lvwEstimateMain", einc));
            app.Click("btnEstimateMain목록보기");
            Assert.Equal("검색된 항목이 없습니다.", app.Text("lblEstimateMainMsg"));
        }

        [Fact]
        public void NothingChecked_IsRefused()
        {
            // All checks are cleared so 완료 has no rows to act on and must show its warning in the
            // label.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwEstimateMain").Items) i.Checked = false; });
            app.Click("btnEstimateMain완료");
            Assert.Equal("완료처리하실 항목을 1 개 이상 선택해 주세요", app.Text("lblEstimateMainMsg"));
        }

        [Fact]
        public void Reset_ClearsTheFormForANewEstimate()
        {
            string cust = Ui.Id("est");
            string einc = SaveNew(cust);
            app.Pick("lvwEstimateMain", einc, "lvwEstimateMain_Click");
            app.Click("btnEstimateMain초기화");
            Assert.Equal("준비", app.Text("lblEstimateMainEinc"));
            // Select(app.Text) reads the four boxes in order, and the reset must have emptied each
            // one.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "txtEstimateMainCustID", "txtEstimateMainCustName", "txtEstimateMainPrice", "txtEstimateMainMemo" }.Select(app.Text));
        }

        [Fact]
        public void CustomerPicker_CopiesIdAndName()
        {
            string cust = Ui.Id("ecu");
            // Only a login row is seeded here. The picker copies its LoginID into the customer-ID
            // box and its Lkname into the name box.
            app.Q("zenlebex", "insert into amseed.csLoginMain (LoginID, Lkname, ViewYes, DeleteYes) values (@L, '견적상호', 1, 0)", "@L", cust);
            app.Set("txtEstimateCustKeyword", cust);
            app.Click("btnEstimateMain고객사보기");
            app.Pick("lvwEstimateCust", cust, "lvwEstimateCust_Click");
            Assert.Equal(cust, app.Text("txtEstimateMainCustID"));
            Assert.Equal("견적상호", app.Text("txtEstimateMainCustName"));
        }
    }

    // 영업정책: 견적관리 (tbpEstimateCust)
    [Collection("app")]
    public class EstimateCustTests
    {
        readonly AppFixture app;
        public EstimateCustTests(AppFixture app) { this.app = app; }

        [Fact]
        public void StandardEstimate_SaveListCopyToCustomerFormAndDelete()
        {
            string name = Ui.Id("표준");
            // The standard-estimate form is filled with NewYes "0" and saved with no returned text
            // allowed. It is then listed by name, and column 1 of the row is its Einc.
            app.Click("btnEstimateCustR초기화");
            app.Set("cboEstimateCustRNewYes", "0");
            app.Set("txtEstimateCustREname", name);
            app.Set("txtEstimateCustREkind", "SHOP");
            app.Set("txtEstimateCustRMaxCnt", "5000");
            app.Set("txtEstimateCustREstFee", "300000");
            app.Set("txtEstimateCustREstTxt", "설명");
            app.Set("txtEstimateCustREstMemo", "메모");
            var b = app.Click("btnEstimateCustR저장하기");
            Assert.True(b.Count == 0, string.Join(" | ", b));
            app.Set("txtEstimateCustRKeyword", name);
            app.Click("btnEstimateCustR목록보기");
            string einc = app.RowsWith("lvwEstimateCustR", name).Single()[1];

            // Picking a standard estimate copies its name, fee and NewYes into the
            // customer-estimate detail form. NewYes is read as the combo's SelectedValue and must
            // be "0", as saved.
            app.Pick("lvwEstimateCustR", einc);
            Assert.Equal(name, app.Text("txtEstimateCustDetailEname"));
            Assert.Equal("300000", app.Text("txtEstimateCustDetailEstFee"));
            Assert.Equal("0", app.Get(() => app.C<ComboBox>("cboEstimateCustDetailNewYes").SelectedValue.ToString()));

            // Delete hides the row from the list and sets DeleteYes to 1 in
            // renlefen.csEstimateCust.
            app.CheckRows("lvwEstimateCustR", einc);
            app.Click("btnEstimateCustR삭제하기");
            Assert.Empty(app.RowsWith("lvwEstimateCustR", einc));
            Assert.Equal("1", app.Q("renlefen", "select DeleteYes from renlefen.csEstimateCust where Einc = @E", "@E", einc).Rows[0][0].ToString());
        }

        [Fact]
        public void StandardEstimate_SaveAfterSelectingUpdatesItAndAfterResetInserts()
        {
            string name = Ui.Id("표준");
            app.Click("btnEstimateCustR초기화");
            app.Set("cboEstimateCustRNewYes", "1");
            app.Set("txtEstimateCustREname", name);
            app.Set("txtEstimateCustREkind", "SHOP");
            app.Set("txtEstimateCustRMaxCnt", "100");
            app.Set("txtEstimateCustREstFee", "1000");
            app.Set("txtEstimateCustREstTxt", "설명");
            app.Set("txtEstimateCustREstMemo", "메모");
            app.Click("btnEstimateCustR저장하기");
            app.Set("txtEstimateCustRKeyword", name);
            app.Click("btnEstimateCustR목록보기");
            string einc = app.RowsWith("lvwEstimateCustR", name).Single()[1];

            // Selecting loads the row into the standard form; saving updates that row.
            app.Set("txtEstimateCustREstFee", "");
            // Fee and text are blanked first, so the values asserted after picking can only come
            // from the stored row.
            app.Set("txtEstimateCustREstTxt", "");
            app.Pick("lvwEstimateCustR", einc);
            Assert.Equal(einc, app.Text("lblEstimateCustREinc"));
            Assert.Equal("1000", app.Text("txtEstimateCustREstFee"));
            Assert.Equal("설명", app.Text("txtEstimateCustREstTxt"));
            app.Set("txtEstimateCustREstFee", "2000");
            app.Set("txtEstimateCustREname", name + "수정");
            app.Click("btnEstimateCustR저장하기");
            var t = app.Q("renlefen", "select EstFee, EstTxt, EstMemo, NewYes, Ename from renlefen.csEstimateCust where Ename like @N", "@N", name + "%");
            Assert.Equal(1, t.Rows.Count);
            // A single row under the name prefix proves an update. ItemArray follows the select
            // order: the fee is now 2000, the text, memo and NewYes keep their saved values, and
            // the name carries "수정".
            Assert.Equal(new[] { "2000", "설명", "메모", "1", name + "수정" }, t.Rows[0].ItemArray.Select(v => v.ToString()));

            // 초기화 returns the key to "준비": the next save is a new standard estimate.
            app.Click("btnEstimateCustR초기화");
            Assert.Equal("준비", app.Text("lblEstimateCustREinc"));
            Assert.Equal("", app.Text("txtEstimateCustRKeyword"));
            app.Click("btnEstimateCustR저장하기");
            // Two rows under the name prefix after the save that follows the reset show it
            // inserted and did not overwrite the picked estimate.
            Assert.Equal(2, app.Q("renlefen", "select Einc from renlefen.csEstimateCust where Ename like @N", "@N", name + "%").Rows.Count);
        }

        [Fact]
        public void CustomerEstimate_OneRowPerCustomerKeepsPayDone()
        {
            string cust = Ui.Id("ecd");
            app.Set("txtEstimateCustDetailCustID", cust);
            app.Set("txtEstimateCustDetailCustName", "상세고객");
            app.Set("cboEstimateCustDetailNewYes", "1");
            app.Set("txtEstimateCustDetailEname", "기본");
            app.Set("txtEstimateCustDetailEkind", "SHOP");
            app.Set("txtEstimateCustDetailMaxCnt", "100");
            app.Set("txtEstimateCustDetailEstFee", "1000");
            app.Set("txtEstimateCustDetailEstFeeCust", "900");
            app.Set("txtEstimateCustDetailEstFeeIncome", "0");
            app.Set("cboEstimateCustDetailPayDone", "1");
            app.Set("txtEstimateCustDetailEstMemoDetail", "처음");
            app.Set("txtEstimateCustDetailKeyword", cust);
            // The customer-estimate form has no key label to reset. With no row yet for cust, this
            // save inserts one and stores PayDone "1" as chosen.
            app.Click("btnEstimateCustDetail저장하기");
            Assert.StartsWith("입력하신 항목이 정상적으로 저장되었습니다.", app.Text("lblEstimateCustDetailMsg"));
            // The chosen 결제여부 is kept on the first save.
            Assert.Equal("1", app.Q("renlefen", "select PayDone from renlefen.csEstimateCust_Detail where CustID = @C", "@C", cust).Rows[0][0].ToString());

            // A second save for the same customer updates its row.
            app.Set("txtEstimateCustDetailEstFeeIncome", "900");
            app.Set("cboEstimateCustDetailPayDone", "0");
            app.Click("btnEstimateCustDetail저장하기");
            // One row for cust, holding the new EstFeeIncome 900 and PayDone 0, shows that the
            // second save changed the same row.
            var t = app.Q("renlefen", "select EstFeeIncome, PayDone from renlefen.csEstimateCust_Detail where CustID = @C", "@C", cust);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("900", t.Rows[0]["EstFeeIncome"].ToString());
            Assert.Equal("0", t.Rows[0]["PayDone"].ToString());

            // The saves leave the row in lvwEstimateCustDetail without a list click. The memo is
            // blanked so that picking must bring back "처음" and the customer name from the stored
            // row.
            string einc = app.RowsWith("lvwEstimateCustDetail", cust).Single()[1];
            app.Set("txtEstimateCustDetailEstMemoDetail", "");
            app.Pick("lvwEstimateCustDetail", einc);
            Assert.Equal("처음", app.Text("txtEstimateCustDetailEstMemoDetail"));
            Assert.Equal("상세고객", app.Text("txtEstimateCustDetailCustName"));

            // After the checked row is deleted, a relist by the keyword must find nothing.
            app.CheckRows("lvwEstimateCustDetail", einc);
            app.Click("btnEstimateCustDetail삭제하기");
            app.Click("btnEstimateCustDetail목록보기");
            Assert.Equal("검색된 항목이 없습니다.", app.Text("lblEstimateCustDetailMsg"));

            // Saving again for that customer gives a new estimate that is listed.
            app.Click("btnEstimateCustDetail저장하기");
            // The form still holds the customer's values, so this save adds a new row, and it is
            // the only one listed for cust.
            Assert.Single(app.RowsWith("lvwEstimateCustDetail", cust));
        }

        [Fact]
        public void CustomerEstimate_ResetClearsTheKeyword()
        {
            app.Set("txtEstimateCustDetailKeyword", "x");
            // The reset must blank the keyword box.
            app.Click("btnEstimateCustDetail초기화");
            Assert.Equal("", app.Text("txtEstimateCustDetailKeyword"));
        }

        [Fact]
        public void CustomerEstimate_EmptyCustIdIsRefused()
        {
            app.Set("txtEstimateCustDetailCustID", "");
            // With no customer ID, the save returns no texts and writes its refusal to the label.
            Assert.Empty(app.Click("btnEstimateCustDetail저장하기"));
            Assert.Equal("고객사를 입력해주세요.", app.Text("lblEstimateCustDetailMsg"));
        }
    }
}
