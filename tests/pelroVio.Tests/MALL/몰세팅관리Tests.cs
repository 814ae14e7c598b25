/*
 * Tests the mall-setting page and its new-request sub-page. Rows are seeded straight into
 * amseed.csMallMain or amseed.dnBoardCust, listed by their Uid, acted on through the page buttons,
 * and checked through both the message labels and the stored columns. List and Seed form the
 * shared setup. Seed inserts a mall with SeedMall, sets DoneYes to 0 and lists it by keyword with
 * every filter at "all". Each test keys on a new Uid ending in "x", so rows from other tests that
 * share the "app" fixture stay out of the single-row asserts.
 */
using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL몰세팅관리: unset malls list, operator assignment.</summary>
    [Collection("app")]
    public class 몰세팅관리Tests : MallTestBase
    {
        public 몰세팅관리Tests(AppFixture app) : base(app) { }

        /// <summary>
        /// Sets the kind and delay filters to "all" so that only the keyword narrows the list.
        /// Click must return no texts, so a listing error fails the calling test here.
        /// </summary>
        void List(string id)
        {
            app.Set("cboMallSetMallKind", "all");
            app.Set("cboMallSetDelayYes", "all");
            app.Set("txtMallSetKeyword", id);
            Assert.Empty(app.Click("btnMallSet목록보기"));
        }

        [Fact]
        public void List_ShowsVisibleNotDoneMall_AndGivesDefaultOper()
        {
            string id = Uid("st");
            SeedMall("US", id);
            // SeedMall inserts with DoneYes 1, and this update to 0 is what lets the mall appear
            // among the unset malls.
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID=@ID", "@ID", id);
            List(id);
            Assert.Single(app.Rows("lvwMallSet"));
            Assert.StartsWith("1건의 쇼핑몰이 검색되었습니다", Text("lblMallSetMsg"));
            // SeedMall sets no SetOper, so the "usoper" read back must have been written during
            // the listing of this US mall.
            Assert.Equal("usoper", app.Sql("zenlebex", "select SetOper from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
        }

        [Fact]
        public void SaveOper_KeepsChosenOperAfterRelist()
        {
            string id = Uid("so");
            SeedMall("US", id);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID=@ID", "@ID", id);
            List(id);
            // Operator saving acts on checked rows, not the selected one. The read-back of
            // "gloper" shows it replaced the value set during listing.
            Check("lvwMallSet", 0);
            app.Set("cboMallSetOperID", "gloper");
            app.Click("btnMallSet담당자저장");
            Assert.Equal("gloper", app.Sql("zenlebex", "select SetOper from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
        }

        /// <summary>
        /// The same seeding as the tests above, with kind UK. The source-generation test expects
        /// that kind in the generated method name.
        /// </summary>
        string Seed()
        {
            string id = Uid("sd");
            SeedMall("UK", id);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID=@ID", "@ID", id);
            List(id);
            return id;
        }

        [Fact]
        public void SaveDetail_OfSelectedMall()
        {
            string id = Seed();
            // Selecting the row loads its ID into the detail form, which ties the save below to
            // this mall.
            Select("lvwMallSet", 0);
            Assert.Equal(id, Text("txtMallSetCodeMallID"));
            app.Set("txtMallSetCateTxt", "cat2");
            app.Set("txtMallSetMallUrl", "http://set");
            app.Set("txtMallSetMemoA", "ma");
            app.Set("txtMallSetMemoC", "mc");
            Assert.Empty(app.Click("btnMallSet저장하기"));
            Assert.StartsWith("입력하신 내용이 저장되었습니다", Text("lblMallSetMsg"));
            var r = app.Sql("zenlebex", "select CateTxt, MallUrl, MemoA, MemoC from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0];
            // ItemArray keeps the select order, so the four strings are compared one for one with
            // CateTxt, MallUrl, MemoA and MemoC.
            Assert.Equal(new[] { "cat2", "http://set", "ma", "mc" }, r.ItemArray.Select(x => x.ToString()).ToArray());
        }

        [Fact]
        public void SetDone_AndHold_OnCheckedMalls()
        {
            string id = Seed();
            Check("lvwMallSet", 0);
            // 세팅완료 sets SetYes on the checked mall. The row is checked again before 보류건, which
            // sets LongDelayYes. After that the mall is absent under delay filter "0" and present
            // under "1", shown here through the alphabetical listing button.
            Assert.Empty(app.Click("btnMallSet세팅완료"));
            Assert.StartsWith("1개의 항목이 세팅완료처리되었습니다", Text("lblMallSetMsg"));
            Assert.Equal("1", app.Sql("zenlebex", "select SetYes from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());

            Check("lvwMallSet", 0);
            Assert.Empty(app.Click("btnMallSet보류건"));
            Assert.Equal("1", app.Sql("zenlebex", "select LongDelayYes from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
            app.Set("cboMallSetDelayYes", "0");
            app.Click("btnMallSet목록보기");
            Assert.Empty(app.Rows("lvwMallSet"));
            app.Set("cboMallSetDelayYes", "1");
            app.Click("btnMallSet알파벳순목록보기");
            Assert.Single(app.Rows("lvwMallSet"));
        }

        [Fact]
        public void SourceForCheckedMall_NamesTheMall()
        {
            string id = Seed();
            Check("lvwMallSet", 0);
            // chkMallSetOneYes is cleared through app.Do before the checked rows are turned into
            // source.
            app.Do(() => app.C<System.Windows.Forms.CheckBox>("chkMallSetOneYes").Checked = false);
            Assert.Empty(app.Click("btnMallSet일반형목록"));
            Assert.StartsWith("1건에 대한 소스가 출력되었습니다.", Text("lblMallSetCodeMsg"));
            string src = Text("richMallSetResult");
            Assert.Contains(id, src);
            // The dispatch line passes 7 arguments, so the generated method must take 7.
            Assert.Contains("tprod_", src);
            // The expected name joins the mall ID and its kind. For a Uid such as "sd1a2b3c4dx",
            // it reads TakeProd_sd1a2b3c4dx_UK.
            Assert.Contains("TakeProd_" + id + "_UK(string sMallKind, string sMallID, string sSourceHtml, string sParamTxt, string sSearchProdUrl, WebBrowser webbProd, ListView lvwProd)", src);
        }

        [Fact]
        public void SourceForCheckedMalls_KeepsOrdinaryMallSkeletonsBesideAnRsMall()
        {
            string id = Uid("rm");
            SeedMall("JP", id);
            SeedMall("JP", "rs_" + id);
            // Two JP malls are seeded: id and "rs_" + id. The pattern "%" + id matches both, so
            // both are set to not done, and the keyword listing must show two rows.
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID like @ID", "@ID", "%" + id);
            List(id);
            Assert.Equal(2, app.Rows("lvwMallSet").Count);
            Check("lvwMallSet", 0);
            Check("lvwMallSet", 1);
            app.Do(() => app.C<System.Windows.Forms.CheckBox>("chkMallSetOneYes").Checked = false);
            Assert.Empty(app.Click("btnMallSet일반형목록"));
            string src = Text("richMallSetResult");
            // With both rows checked, the ordinary mall's TakeDetailHtml skeleton must still
            // appear, and the RS-only note must not be written.
            Assert.Contains("public void TakeDetailHtml_" + id + "_JP(", src);
            Assert.DoesNotContain("RS는 CodeProd만 있습니다.", src);
        }

        [Fact]
        public void TextToCode_MakesAppendLines()
        {
            app.Set("richMallSetCodeSrc", "line one");
            // A plain text line converted to code must keep its text and be wrapped in an Append
            // call.
            Assert.Empty(app.Click("btnMallSet소스변환"));
            Assert.Contains("line one", Text("richMallSetCodeResult"));
            Assert.Contains("Append", Text("richMallSetCodeResult"));
        }

        [Fact]
        public void SourceNotepad_WritesResultAndOpensNotepad()
        {
            string mark = Uid("np");
            // The result text is padded with spaces, and the file's text, once trimmed, must equal
            // the mark. The notepad start is not awaited, so Opened reads opened.log up to 50
            // times, 100 ms apart, until the command appears.
            app.Set("richMallSetResult", "  " + mark + "  ");
            Assert.Empty(app.Click("btnMallSet메모장"));
            Assert.Equal(mark, System.IO.File.ReadAllText(System.IO.Path.Combine(app.Out, "QuickNote.txt")).Trim());
            Assert.Contains("notepad.exe QuickNote.txt", Opened("notepad.exe QuickNote.txt"));
        }

        [Fact]
        public void Reset_EmptiesDetailBoxes()
        {
            // Every detail box is set to "v" first, so an empty box afterwards can only come from
            // the reset.
            foreach (var t in new[] { "txtMallSetMallKind", "txtMallSetMallID", "txtMallSetMallUrl", "txtMallSetMemoA", "txtMallSetMemoC" }) app.Set(t, "v");
            Assert.Empty(app.Click("btnMallSet초기화"));
            Assert.All(new[] { "txtMallSetMallKind", "txtMallSetMallID", "txtMallSetMallUrl", "txtMallSetMemoA", "txtMallSetMemoC" }, t => Assert.Equal("", Text(t)));
            Assert.StartsWith("초기화되었습니다", Text("lblMallSetMsg"));
        }

        [Fact]
        public void SaveOper_NothingChecked_Warns()
        {
            // A new id matches no mall, so nothing can be checked, and operator saving must answer
            // with the selection warning in the label.
            List(Uid("none"));
            app.Click("btnMallSet담당자저장");
            Assert.StartsWith("세팅완료처리하실 항목을 선택해주세요", Text("lblMallSetMsg"));
        }
    }
}

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMallSet신규보기 (sub-page of 몰세팅관리): new requests, mark done and save title.</summary>
    [Collection("app")]
    public class 몰세팅관리신규보기Tests : MallTestBase
    {
        public 몰세팅관리신규보기Tests(AppFixture app) : base(app) { }

        [Fact]
        public void MarkDoneAndSaveTitle_UpdatesRequest()
        {
            string cust = Uid("sn");
            // A board request with NewYes 1 is inserted and found by its customer ID. 완료표시 changes
            // only the text box, adding "●" before the title, and the Title column shows that the
            // save then wrote the marked title.
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, Answer, NewYes, DeleteYes) values (@C, '요청', 'q', 'a', 1, 0)", "@C", cust);
            app.Set("txtMallSetNewKeyword", cust);
            Assert.Empty(app.Click("btnMallSetNew신규보기"));
            Assert.Single(app.Rows("lvwMallSetNew"));
            Select("lvwMallSetNew", 0);
            Assert.Equal("요청", Text("txtMallSetNewTitle"));
            app.Click("btnMallSetNew완료표시");
            Assert.Equal("●요청", Text("txtMallSetNewTitle"));
            Assert.Empty(app.Click("btnMallSetNew저장하기"));
            Assert.StartsWith("제목이 저장되었습니다", Text("lblMallSetNewSaveMsg"));
            Assert.Equal("●요청", app.Sql("zenlebex", "select Title from amseed.dnBoardCust where CustID=@C", "@C", cust).Rows[0][0].ToString());
        }
    }
}
