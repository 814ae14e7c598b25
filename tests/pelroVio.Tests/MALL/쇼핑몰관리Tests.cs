/*
 * Exercises the shopping-mall master screen against the zenlebex database. Tests set controls by
 * name, click buttons, read list rows and label texts, then confirm the outcome with direct SQL on
 * amseed tables. Every record key comes from Uid, so tests sharing the app collection only see
 * their own rows. SaveMall followed by List is the usual setup: it leaves the new mall as row 0,
 * which Select and Check then target. Customer tests first seed csLoginMain rows with SeedCust,
 * then link customers to malls through csMallCust.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL쇼핑몰관리: mall master list, detail, flags, delete, customers, bulk sets.</summary>
    [Collection("app")]
    public class 쇼핑몰관리Tests
    {
        /// <summary>
        /// Shared through the app collection, so control values one test sets can still be there in
        /// the next. Each test therefore sets every input it relies on.
        /// </summary>
        readonly AppFixture app;
        public 쇼핑몰관리Tests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID to the prefix. For example, "ms" becomes a
        /// 10-character key: ms followed by 8 hex digits.
        /// </summary>
        static string Uid(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // Saves a mall through the 저장 button and lists it by its ID.
        void SaveMall(string id, string url, string score = "3")
        {
            app.Set("cboMALL_MainMallKind", "US");
            app.Set("txtMALL_MainMallID", id);
            app.Set("txtMALL_MainMallUrl", url);
            app.Set("txtMALL_MainCateTxt", "cate");
            app.Set("cboMALL_MainScore", score);
            // Only texts containing 저장확인 are allowed back from the save click. Any other text,
            // such as the missing-ID warning, fails the setup at once.
            Assert.Empty(app.Click("btnMALL_Main저장", DialogResult.Yes).Where(t => !t.Contains("저장확인")));
            // Listing by the unique ID right after saving makes the new mall the only row. Later
            // Select and Check calls at index 0 depend on that.
            List(id);
        }

        void List(string id)
        {
            // All filter combos go back to all, because SaveFlags_OnCheckedMalls_AndFilterByFlag
            // leaves cboMALL_MainViewYesS at 0, which would hide a freshly saved mall.
            app.Set("cboMALL_MainMallKindS", "all");
            app.Set("cboMALL_MainDoneYesS", "all");
            app.Set("cboMALL_MainViewYesS", "all");
            app.Set("cboMALL_MainSecretYesS", "all");
            app.Set("cboMALL_MainScoreS", "all");
            app.Set("txtMALL_MainSearch", id);
            Assert.Empty(app.Click("btnMALL_Main목록보기"));
        }

        /// <summary>
        /// The selection is cleared first so that row i ends up as the only selected row. Selecting
        /// a row is what fills the detail boxes in SelectMall_LoadsDetailBoxes.
        /// </summary>
        void Select(string list, int i) => app.Run(list, () =>
        {
            // Controls.Find with true also searches nested containers. Indexing [0] throws if no
            // control has that name, so a mistyped list name fails loudly.
            var l = (ListView)app.Form.Controls.Find(list, true)[0];
            l.SelectedItems.Clear();
            l.Items[i].Selected = true;
        });

        /// <summary>
        /// Sets Checked on row i without clearing other checks. The flag-save, delete and customer
        /// buttons below are tested with exactly one checked row.
        /// </summary>
        void Check(string list, int i) => app.Run(list, () => ((ListView)app.Form.Controls.Find(list, true)[0]).Items[i].Checked = true);

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        string Opened(string expect) => MallTestBase.Opened(app, expect);

        /// <summary>
        /// Seeds a live customer: not deleted, visible, and with FeeDate8 far in the future.
        /// DeleteOld_RemovesAssignmentsOfLapsedCustomersOnly relies on this state to keep the row.
        /// </summary>
        void SeedCust(string cust) => app.Sql("zenlebex",
            "insert into amseed.csLoginMain (LoginID, DeleteYes, ViewYes, CustFee, FeeDate8) values (@ID, 0, 1, 10, '20990101')", "@ID", cust);

        [Fact]
        public void SaveMall_ListsItWithCountInLabel()
        {
            string id = Uid("ms");
            SaveMall(id, "http://" + id + ".com");
            var rows = app.Rows("lvwMALL_Main");
            Assert.Single(rows);
            // Columns 2 to 8 hold kind, ID, URL, category and three O/X marks. A freshly saved
            // mall is expected to show X, O, X.
            Assert.Equal(new[] { "US", id, "http://" + id + ".com", "cate", "X", "O", "X" }, rows[0].Skip(2).Take(7).ToArray());
            // The count label is checked by prefix, so any text after the count sentence is
            // ignored.
            Assert.StartsWith("1건이 검색되었습니다.", Text("lblMALL_MainMsg"));
        }

        [Fact]
        public void SaveMall_WithoutID_Warns()
        {
            // With the ID box empty, the save must stop at the warning text without asking
            // anything, so no answer is passed to the click.
            app.Set("txtMALL_MainMallID", "");
            var boxes = app.Click("btnMALL_Main저장");
            Assert.Contains(boxes, b => b.Contains("쇼핑몰을 입력해주세요"));
        }

        [Fact]
        public void SaveMall_Again_UpdatesNotInserts()
        {
            string id = Uid("mu");
            SaveMall(id, "http://a.com");
            // The second save reuses the ID with a new URL and score 5. The SQL check then expects
            // one row holding the new values, so a save with an existing MallID must update that
            // row.
            SaveMall(id, "http://b.com", "5");
            var dt = app.Sql("zenlebex", "select MallUrl, Score from amseed.csMallMain where MallID=@ID", "@ID", id);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("http://b.com", dt.Rows[0]["MallUrl"].ToString());
            // Trim strips any spaces stored around the score before comparing.
            Assert.Equal("5", dt.Rows[0]["Score"].ToString().Trim());
        }

        [Fact]
        public void SelectMall_LoadsDetailBoxes()
        {
            string id = Uid("md");
            SaveMall(id, "http://d.com", "4");
            // SaveMall leaves these fields empty, so they are written directly to the table.
            // Selecting the mall must then read them back from the database.
            app.Sql("zenlebex", "update amseed.csMallMain set MemoA='adm', MemoC='cus', ReqCust='rq' where MallID=@ID", "@ID", id);
            // The URL box is blanked first, so its later value can only come from the selection.
            app.Set("txtMALL_MainMallUrl", "");
            Select("lvwMALL_Main", 0);
            Assert.Equal(id, Text("txtMALL_MainMallID"));
            Assert.Equal("http://d.com", Text("txtMALL_MainMallUrl"));
            Assert.Equal("adm", Text("txtMALL_MainMemoA"));
            Assert.Equal("cus", Text("txtMALL_MainMemoC"));
            Assert.Equal("rq", Text("txtMALL_MainReqCust"));
            // Score is read through SelectedValue rather than Text, so the combo must carry 4 as
            // the item's value.
            Assert.Equal("4", app.Get(() => app.C<ComboBox>("cboMALL_MainScore").SelectedValue?.ToString()));
        }

        [Fact]
        public void SaveOtherAndMemo_StoreInMall()
        {
            string id = Uid("mo");
            SaveMall(id, "http://o.com");
            // Selecting loads the mall into the detail boxes, so the 저장하기 and 메모저장 clicks below
            // apply to this ID.
            Select("lvwMALL_Main", 0);
            app.Set("txtMALL_MainEndDate8", "20270101");
            app.Set("txtMALL_MainReqCust", "reqc");
            app.Set("txtMALL_MainAnalyOper", "staff02");
            app.Set("txtMALL_MainSecretName", "secn");
            Assert.Empty(app.Click("btnMALL_Main저장하기"));
            // This save reports through lblMALL_MainSaveMsg rather than through returned texts,
            // which are expected to be empty.
            Assert.StartsWith("입력하신 내용이 저장되었습니다.", Text("lblMALL_MainSaveMsg"));
            app.Set("txtMALL_MainMemoA", "memo a");
            app.Set("txtMALL_MainMemoC", "memo c");
            Assert.Empty(app.Click("btnMALL_Main메모저장"));
            var r = app.Sql("zenlebex", "select EndDate8, ReqCust, AnalyOper, SecretName, MemoA, MemoC from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0];
            // Both saves must land in the same csMallMain row. The six columns are read in one
            // query and trimmed before comparing.
            Assert.Equal(new[] { "20270101", "reqc", "staff02", "secn", "memo a", "memo c" }, r.ItemArray.Select(x => x.ToString().Trim()).ToArray());
        }

        [Fact]
        public void SaveFlags_OnCheckedMalls_AndFilterByFlag()
        {
            string id = Uid("mf");
            SaveMall(id, "http://f.com");
            Check("lvwMALL_Main", 0);
            // Done and Secret are set on and View off, so the stored 1, 0, 1 shows that each box
            // maps to its own column rather than to a shared value.
            app.Do(() => { app.C<CheckBox>("chkMALL_MainDoneYes").Checked = true; app.C<CheckBox>("chkMALL_MainViewYes").Checked = false; app.C<CheckBox>("chkMALL_MainSecretYes").Checked = true; });
            Assert.Empty(app.Click("btnMALL_Main항목저장"));
            Assert.StartsWith("1개의 항목이 저장되었습니다", Text("lblMALL_MainMsg"));
            var r = app.Sql("zenlebex", "select DoneYes, ViewYes, SecretYes from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0];
            Assert.Equal(new[] { "1", "0", "1" }, r.ItemArray.Select(x => x.ToString()).ToArray());
            // The search box still holds the ID from SaveMall. Filtering on ViewYes 1 must drop
            // the mall, and filtering on 0 must bring it back.
            app.Set("cboMALL_MainViewYesS", "1");
            app.Click("btnMALL_Main목록보기");
            Assert.Empty(app.Rows("lvwMALL_Main"));
            app.Set("cboMALL_MainViewYesS", "0");
            app.Click("btnMALL_Main목록보기");
            Assert.Single(app.Rows("lvwMALL_Main"));
        }

        [Fact]
        public void SaveFlags_NothingChecked_Warns()
        {
            // Listing a key that no mall has leaves nothing to check. The warning then appears in
            // lblMALL_MainMsg while the click returns no texts.
            List(Uid("none"));
            Assert.Empty(app.Click("btnMALL_Main항목저장"));
            Assert.StartsWith("항목저장하실 쇼핑몰을 선택해주세요", Text("lblMALL_MainMsg"));
        }

        [Fact]
        public void DeleteMall_SoftDeletesAndHides()
        {
            string id = Uid("mx");
            SaveMall(id, "http://x.com");
            Check("lvwMALL_Main", 0);
            // After the Yes answer the list refreshes without the mall. The row stays in
            // csMallMain with DeleteYes 1.
            var boxes = app.Click("btnMALL_Main삭제", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("삭제하시겠습니까"));
            Assert.Empty(app.Rows("lvwMALL_Main"));
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
        }

        [Fact]
        public void CancelList_ShowsMallsWithCancelMemo()
        {
            string id = Uid("mc");
            SaveMall(id, "http://c.com");
            // Setting a MallA memo of 취소 요청 is what the test expects to bring the mall into 취소목록.
            // Only the presence of some row with the ID is checked, since other malls may share
            // that list.
            app.Sql("zenlebex", "update amseed.csMallMain set MemoA='취소 요청' where MallID=@ID", "@ID", id);
            Assert.Empty(app.Click("btnMALL_Main취소목록"));
            Assert.Contains(app.Rows("lvwMALL_Main"), r => r.Contains(id));
        }

        // 최신목록 lists newest CreateDate8 first and leaves out IDs ending in 001..500 (numbered copies).
        [Fact]
        public void NewestList_NewestFirst_LeavesOutNumberedMalls()
        {
            string key = Uid("mn");
            SaveMall(key + "a", "http://a.com");
            SaveMall(key + "b", "http://b.com");
            // The _007 suffix places this ID among the numbered copies that 최신목록 leaves out.
            SaveMall(key + "_007", "http://c.com");
            // Backdating a below b fixes the expected order as b then a. Column 3 of each row
            // holds the MallID.
            app.Sql("zenlebex", "update amseed.csMallMain set CreateDate8='20200101' where MallID=@ID", "@ID", key + "a");
            app.Set("txtMALL_MainSearch", key);
            Assert.Empty(app.Click("btnMALL_Main최신목록"));
            Assert.Equal(new[] { key + "b", key + "a" }, app.Rows("lvwMALL_Main").Select(r => r[3]).ToArray());
        }

        [Fact]
        public void AssignAndUnassignCustomer_ToSelectedMall()
        {
            string id = Uid("ma"), cust = Uid("cu");
            SeedCust(cust);
            SaveMall(id, "http://a.com");
            // The assignment is later looked up under this mall's ID, so the mall selected here is
            // the target of 고객사사용.
            Select("lvwMALL_Main", 0);
            app.Set("txtMALL_Main_CustKeyword", cust);
            Assert.Empty(app.Click("btnMALL_Main_Cust목록보기"));
            var rows = app.Rows("lvwMALL_Main_Cust");
            // The customer is located by value because the list can hold other customers.
            // FindIndex returns -1 when it is absent, which the next assert rejects.
            int i = rows.FindIndex(r => r.Contains(cust));
            Assert.True(i >= 0);
            Check("lvwMALL_Main_Cust", i);
            Assert.Empty(app.Click("btnMALL_Main고객사사용"));
            Assert.Equal(1, app.Sql("zenlebex", "select * from amseed.csMallCust where CustID=@C and MallID=@M", "@C", cust, "@M", id).Rows.Count);

            // The index is looked up again after the assignment, so a rebuilt or reordered list
            // does not make the test check the wrong row.
            i = app.Rows("lvwMALL_Main_Cust").FindIndex(r => r.Contains(cust));
            Check("lvwMALL_Main_Cust", i);
            Assert.Contains(app.Click("btnMALL_Main고객사삭제", DialogResult.Yes), b => b.Contains("삭제하시겠습니까"));
            Assert.Equal(0, app.Sql("zenlebex", "select * from amseed.csMallCust where CustID=@C and MallID=@M", "@C", cust, "@M", id).Rows.Count);
        }

        [Fact]
        public void Rakuten100Set_CopiesDoneRatnMallsToCustomer()
        {
            // Both IDs begin with ratn_ plus Uid's 8 hex digits. Only id later gets DoneYes 1, and
            // only id is expected in the customer's malls after 라쿠텐50.
            string id = Uid("ratn_0"), off = Uid("ratn_1"), cust = Uid("cr");
            SeedCust(cust);
            app.Set("cboMALL_MainMallKind", "JP");
            app.Set("txtMALL_MainMallID", id);
            app.Set("txtMALL_MainMallUrl", "http://r.jp");
            app.Click("btnMALL_Main저장", DialogResult.Yes);
            app.Set("txtMALL_MainMallID", off);
            // The second save reuses the JP kind and URL still in the boxes, changing only the ID.
            app.Click("btnMALL_Main저장", DialogResult.Yes);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=1 where MallID=@ID", "@ID", id);
            // The target customer is taken from lblMALL_MainCustID, so writing the label's text is
            // enough to choose it.
            app.Do(() => app.C<Label>("lblMALL_MainCustID").Text = cust);
            var boxes = app.Click("btnMALL_Main라쿠텐50", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains(cust));
            Assert.Equal(1, app.Sql("zenlebex", "select * from amseed.csMallCust where CustID=@C and MallID=@M", "@C", cust, "@M", id).Rows.Count);
            Assert.Equal(0, app.Sql("zenlebex", "select * from amseed.csMallCust where CustID=@C and MallID=@M", "@C", cust, "@M", off).Rows.Count);
            Assert.StartsWith("[" + cust + "] 라쿠텐100이 완료되었습니다.", Text("lblMALL_MainMsg"));
        }

        [Fact]
        public void SelectMall_ShowsAssignedCustomers_AndPickingOneSetsBulkCustomer()
        {
            string id = Uid("mk"), on = Uid("ca"), off = Uid("cb");
            SeedCust(on);
            SeedCust(off);
            SaveMall(id, "http://k.com");
            // Only on is linked, with its three view flags set. The customer off has no csMallCust
            // row.
            app.Sql("zenlebex", "insert into amseed.csMallCust (CustID, MallKind, MallID, ViewYes, ViewYesF, ViewYesS) values (@C, 'US', @M, 1, 1, 1)", "@C", on, "@M", id);
            Select("lvwMALL_Main", 0);
            var rows = app.Rows("lvwMALL_Main_Cust");
            // Column 1 of the customer list holds the ID and column 2 an O/X mark. Linked
            // customers must show O and unlinked ones X.
            Assert.Equal("O", rows.Single(r => r[1] == on)[2]);
            Assert.Equal("X", rows.Single(r => r[1] == off)[2]);
            // Picking a customer row copies its ID into lblMALL_MainCustID, the label the bulk-set
            // buttons read.
            Select("lvwMALL_Main_Cust", rows.FindIndex(r => r[1] == on));
            Assert.Equal(on, Text("lblMALL_MainCustID"));
        }

        [Fact]
        public void InitialSet_ReplacesCustomerMallsWithDoneOpenUsUkMalls()
        {
            string cust = Uid("ci"), us = Uid("iu"), secret = Uid("is"), jp = Uid("ij"), old = Uid("io");
            SeedCust(cust);
            // An existing CH assignment is seeded so that its removal shows the initial set
            // replaces the customer's malls rather than adding to them.
            app.Sql("zenlebex", "insert into amseed.csMallCust (CustID, MallKind, MallID) values (@C, 'CH', @M)", "@C", cust, "@M", old);
            // Three done, visible malls are seeded: a public US one, a secret UK one and a public
            // JP one. Only the US one is expected afterwards, so secret and JP malls must be left
            // out.
            foreach (var m in new[] { new[] { "US", us, "0" }, new[] { "UK", secret, "1" }, new[] { "JP", jp, "0" } })
                app.Sql("zenlebex", "insert into amseed.csMallMain (MallKind, MallID, MallUrl, Score, DoneYes, ViewYes, SecretYes, CartYes, DeleteYes, AmazonYes, CreateDate8, CreateDate) " +
                    "values (@K, @ID, 'http://i.com', '1', 1, 1, @S, 0, 0, 0, '20260101', getdate())", "@K", m[0], "@ID", m[1], "@S", m[2]);
            app.Do(() => app.C<Label>("lblMALL_MainCustID").Text = cust);
            Assert.Contains(app.Click("btnMALL_Main초기세팅", DialogResult.Yes), b => b.Contains("초기세팅"));
            Assert.StartsWith("[" + cust + "] 초기세팅이 완료되었습니다.", Text("lblMALL_MainMsg"));
            var mine = app.Sql("zenlebex", "select MallID from amseed.csMallCust where CustID=@C", "@C", cust).Rows
                .Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            Assert.Contains(us, mine);
            Assert.DoesNotContain(secret, mine);
            Assert.DoesNotContain(jp, mine);
            Assert.DoesNotContain(old, mine);
        }

        [Fact]
        public void Popup_OpensMallUrlInBrowser()
        {
            // A loopback URL with a unique path keeps this launch apart from others. The text
            // returned by Opened must contain chrome.exe followed by the URL.
            string url = "http://127.0.0.1/" + Uid("pp");
            app.Set("txtMALL_MainMallUrl", url);
            Assert.Empty(app.Click("btnMALL_Main팝업보기"));
            Assert.Contains("chrome.exe " + url, Opened(url));
        }

        [Fact]
        public void Clear_EmptiesDetailBoxes()
        {
            app.Set("txtMALL_MainMallID", "a");
            app.Set("txtMALL_MainCateTxt", "b");
            app.Set("txtMALL_MainMallUrl", "c");
            // The label is given a non-default value so the clear can be seen resetting it to 준비.
            app.Do(() => app.C<Label>("lblMALL_MainSecretYes").Text = "공개");
            Assert.Empty(app.Click("btnMALL_MainClear"));
            Assert.Equal(new[] { "", "", "", "준비" }, new[] { "txtMALL_MainMallID", "txtMALL_MainCateTxt", "txtMALL_MainMallUrl", "lblMALL_MainSecretYes" }.Select(Text).ToArray());
        }

        [Fact]
        public void BulkSet_WithoutCustomer_Warns()
        {
            // The test expects 준비 in the customer label to count as no customer chosen.
            app.Do(() => app.C<Label>("lblMALL_MainCustID").Text = "준비");
            Assert.Contains(app.Click("btnMALL_Main초기세팅"), b => b.Contains("고객사를 선택해주세요"));
        }

        [Fact]
        public void BrandUpload_CopiesNewMallsToAmcosmos()
        {
            string id = Uid("mb");
            SaveMall(id, "http://b.com");
            var boxes = app.Click("btnMALL_Main브랜드올리기", DialogResult.Yes);
            // Exactly one text may come back: the confirmation prompt. The joined texts become the
            // failure message, so an unexpected extra text is visible in the report.
            Assert.True(boxes.Count == 1 && boxes[0].Contains("브랜드 올리기를 실행하시겠습니까"), string.Join(" | ", boxes));
            Assert.Equal("* 브랜드 올리기가 정상적으로 실행되었습니다", Text("lblMALL_MainMsg"));
            Assert.Equal(1, app.Sql("zenlebex", "select * from amcosmos.amcosmos.csMallMain where MallID=@ID", "@ID", id).Rows.Count);
            // After a second upload run the test still expects one row for the ID.
            app.Click("btnMALL_Main브랜드올리기", DialogResult.Yes);
            Assert.Equal(1, app.Sql("zenlebex", "select * from amcosmos.csMallMain where MallID=@ID", "@ID", id).Rows.Count);
        }

        [Fact]
        public void DeleteOld_RemovesAssignmentsOfLapsedCustomersOnly()
        {
            string old = Uid("co"), cur = Uid("cn"), id = Uid("mo");
            // A lapsed customer is seeded: hidden, with a past fee date. The cur customer from
            // SeedCust is visible with a far-future date, and only the lapsed one's link must go.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, DeleteYes, ViewYes, FeeDate8) values (@ID, 0, 0, '20200101')", "@ID", old);
            SeedCust(cur);
            foreach (var c in new[] { old, cur })
                app.Sql("zenlebex", "insert into amseed.csMallCust (CustID, MallKind, MallID) values (@C, 'US', @M)", "@C", c, "@M", id);
            // Two Yes answers are supplied because two texts mentioning 200일 are expected before
            // the deletion runs.
            var boxes = app.Click("btnMALL_Main오랜정보삭제", DialogResult.Yes, DialogResult.Yes);
            Assert.Equal(2, boxes.Count(b => b.Contains("200일")));
            Assert.StartsWith("오랜정보가 정상적으로 삭제 되었습니다.", Text("lblMALL_MainMsg"));
            var left = app.Sql("zenlebex", "select CustID from amseed.csMallCust where MallID=@M", "@M", id);
            Assert.Equal(1, left.Rows.Count);
            Assert.Equal(cur, left.Rows[0][0].ToString());
        }

        [Fact]
        public void Backup_CopiesMallTable()
        {
            // The backup click must return no texts and report success only in lblMALL_MainMsg.
            Assert.Empty(app.Click("btnMALL_Main백업하기"));
            Assert.Equal("쇼핑몰백업이 완료되었습니다.", Text("lblMALL_MainMsg"));
        }
    }
}
