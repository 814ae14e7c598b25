/*
 * Drives the notice, manual and homepage pages and the FAQ, canned accept and guide pages of the
 * shared main form. A typical round trip fills the detail controls and saves, then reads the new
 * key from column 1 of the list row holding the test's title. It loads that row back with Pick,
 * then hides, restores or deletes the checked rows, with selects on the amseed tables confirming
 * what was stored. SaveManual, SaveFaq and SaveGuide hold the save steps several tests share. All
 * tests in the "app" collection share one form, so filters, checks and keys they rely on are reset
 * first or restored at their end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.SHTBD
{
    // 홈페이지관리: 공지목록관리, 메뉴얼관리, 홈페이지관리
    [Collection("app")]
    public class HomeTests
    {
        readonly AppFixture app;
        public HomeTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Notice_SaveListSelectUpdateAndDelete()
        {
            string title = Ui.Id("공지");
            // The reset puts the key label at 준비, so this save adds a new notice.
            app.Click("btnNoticeList초기화");
            app.Set("txtNoticeListNoticeKind", "CS");
            app.Set("txtNoticeListTitleTxt", title);
            app.Set("txtNoticeListLinkTxt", "http://n.example/1");
            app.Set("txtNoticeListContentTxt", "내용 " + title);
            app.Set("txtNoticeListKeyword", title);
            app.Click("btnNoticeList수정하기", DialogResult.Yes);
            Assert.Equal("공지내용이 정상적으로 저장되었습니다.", app.Text("lblNoticeListMsg"));
            // Column 1 of the row that holds the title is the new notice's key, used for every
            // later step.
            string ninc = app.RowsWith("lvwNoticeList", title).Single()[1];

            // Blanking the title first shows that picking the row fills it back in from the list.
            app.Set("txtNoticeListTitleTxt", "");
            app.Pick("lvwNoticeList", ninc, "lvwNoticeList_Click");
            Assert.Equal(ninc, app.Text("lblNoticeListNinc"));
            Assert.Equal(title, app.Text("txtNoticeListTitleTxt"));
            app.Set("txtNoticeListContentTxt", "고친내용");
            // With the key now in lblNoticeListNinc the save changes the same notice: the select
            // by title returns one row holding the new content, not two notices.
            app.Click("btnNoticeList수정하기", DialogResult.Yes);
            var t = app.Q("zenlebex", "select ContentTxt from amseed.csNoticeList where TitleTxt = @T", "@T", title);
            Assert.Equal(new[] { "고친내용" }, t.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));

            // 초기화 returns the key to "준비": the next save is a new notice.
            app.Click("btnNoticeList초기화");
            Assert.Equal("준비", app.Text("lblNoticeListNinc"));

            app.Set("txtNoticeListKeyword", title);
            app.Click("btnNoticeList목록보기");
            app.CheckRows("lvwNoticeList", ninc);
            app.Click("btnNoticeList삭제하기");
            Assert.Empty(app.RowsWith("lvwNoticeList", ninc));
        }

        [Fact]
        public void Notice_DeleteWithNothingCheckedIsRefused()
        {
            // Earlier tests may leave rows checked in the shared list, so all of them are cleared
            // before the refusal is checked.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwNoticeList").Items) i.Checked = false; });
            Assert.Equal(new[] { "선택않됨: 삭제할 항목을 선택해주세요" }, app.Click("btnNoticeList삭제하기"));
        }

        /// <summary>
        /// Saves a manual with fixed fields, Pos 7 and the movie box ticked, and returns its key
        /// from column 1 of the list row whose text holds the title; Single throws if no row, or
        /// more than one, matches.
        /// </summary>
        string SaveManual(string title, string cname1)
        {
            // The reset puts the key at 준비, so the save adds a row instead of changing a loaded
            // one.
            app.Click("btnHomeManu초기화");
            app.Set("txtHomeManuCname1", cname1);
            app.Set("txtHomeManuCname2", "중분류");
            app.Set("txtHomeManuPos", "7");
            app.Set("txtHomeManuFname", "a.pdf");
            app.Set("txtHomeManuFpath", "/manual/");
            app.Set("richHomeManuTitle", title);
            app.Tick("chkHomeManuMovie", true);
            app.Set("txtHomeManuKeyword", title);
            app.Click("btnHomeManu저장");
            Assert.StartsWith("정상적으로 저장되었습니다.", app.Text("lblHomeManuMsg2"));
            return app.RowsWith("lvwHomeManu", title).Single()[1];
        }

        [Fact]
        public void Manual_SaveSelectAndHide()
        {
            string title = Ui.Id("메뉴얼");
            string minc = SaveManual(title, "대분류");
            // The stored row shows the ticked movie box as 1 and the Pos text as 7.
            var r = app.Q("zenlebex", "select MovieYes, Pos, ViewYes from amseed.csManuMain where Minc = @M", "@M", minc).Rows[0];
            Assert.Equal("1", r["MovieYes"].ToString());
            Assert.Equal("7", r["Pos"].ToString());

            // Resetting before the pick shows that the loaded values come from the row and not
            // from what was typed.
            app.Click("btnHomeManu초기화");
            app.Pick("lvwHomeManu", minc);
            Assert.Equal(minc, app.Text("lblHomeManuMinc"));
            Assert.Equal("a.pdf", app.Text("txtHomeManuFname"));
            Assert.True(app.Checked("chkHomeManuMovie"));

            // The keyword still holds the title, so the position-order list finds only this
            // manual.
            app.Click("btnHomeManu위치순보기");
            Assert.StartsWith("1건이 검색되었습니다.", app.Text("lblHomeManuMsg"));

            // This delete only hides the manual: DeleteYes becomes 1 and the row stays in
            // csManuMain.
            app.Click("btnHomeManu삭제", DialogResult.Yes);
            Assert.Equal("1", app.Q("zenlebex", "select DeleteYes from amseed.csManuMain where Minc = @M", "@M", minc).Rows[0][0].ToString());
            // Filter on hidden manuals only: it is there; on shown ones: it is not.
            app.Set("cboHomeManuDeleteYes", "0");
            app.Click("btnHomeManu최신순보기");
            Assert.Empty(app.RowsWith("lvwHomeManu", minc));
            app.Set("cboHomeManuDeleteYes", "1");
            app.Click("btnHomeManu최신순보기");
            Assert.Single(app.RowsWith("lvwHomeManu", minc));
            // Puts the filter back to all for later tests on the shared form.
            app.Set("cboHomeManuDeleteYes", "all");
        }

        [Fact]
        public void Manual_CodeResetSavesACopyAndResetClearsTheForm()
        {
            string title = Ui.Id("메뉴얼");
            string minc = SaveManual(title, "대분류");
            app.Pick("lvwHomeManu", minc);
            // The fields stay and the key returns to 준비, so the next save adds a copy and two rows
            // then share the title.
            app.Click("btnHomeManu코드초기화");
            Assert.Equal("준비", app.Text("lblHomeManuMinc"));
            Assert.Equal(title, app.Text("richHomeManuTitle"));
            app.Click("btnHomeManu저장");
            Assert.Equal(2, app.RowsWith("lvwHomeManu", title).Count);

            app.Click("btnHomeManu초기화");
            Assert.Equal(new[] { "준비", "", "", "", "0" }, new[] { "lblHomeManuMinc", "txtHomeManuCname1", "txtHomeManuFname", "richHomeManuTitle", "txtHomeManuPos" }.Select(app.Text));
            Assert.False(app.Checked("chkHomeManuMovie"));
        }

        [Fact]
        public void Manual_CheckRefusesMissingFieldsAndDeleteNeedsASelection()
        {
            // An empty 대분류 is the first thing refused; the text goes to the second message label
            // and is not returned from the click.
            app.Click("btnHomeManu초기화");
            app.Click("btnHomeManu저장");
            Assert.Equal("대분류가 입력되지 않았습니다. 입력해주세요", app.Text("lblHomeManuMsg2"));
            // With the key at 준비 nothing is selected, so the delete refuses.
            Assert.Equal(new[] { "선택안됨: 항목이 선택되지 않았습니다" }, app.Click("btnHomeManu삭제"));
        }

        [Fact]
        public void Manual_CategoryComboRefreshAndFilter()
        {
            string cname = Ui.Id("분류");
            string title = Ui.Id("메뉴얼");
            string minc = SaveManual(title, cname);
            // The category is new to csManuMain, so the combo is refreshed before it is chosen;
            // with the keyword empty, the category alone filters the list, which then holds
            // exactly this manual.
            app.Click("btnHomeManuCname1새로고침");
            app.Set("cboHomeManuCname1", cname);
            app.Set("txtHomeManuKeyword", "");
            app.Click("btnHomeManu최신순보기");
            Assert.Equal(new[] { minc }, app.Rows("lvwHomeManu").Select(r => r[1]));
            app.Set("cboHomeManuCname1", "all");
        }

        [Fact]
        public void HomePost_SaveSelectHideRestoreAndPurge()
        {
            string title = Ui.Id("홈");
            // The kind is K plus the last six characters of the title; Substring throws if the
            // title is shorter than six.
            string kind = "K" + title.Substring(title.Length - 6);
            app.Click("btnHomeDetail초기화");
            app.Set("txtHomeDetailBkind", kind);
            app.Set("txtHomeDetailPos", "3");
            app.Set("txtHomeDetailTitle", title);
            app.Set("richHomeDetailContents", "본문");
            app.Set("richHomeDetailRemark", "비고");
            app.Set("txtHOME_Keyword", title);
            app.Click("btnHomeDetail저장");
            Assert.StartsWith("정상적으로 저장되었습니다.", app.Text("lblHomeDetailMsg"));
            // The list is shown again so the new post's key can be read from column 1.
            app.Click("btnHOME목록보기");
            string hinc = app.RowsWith("lvwHomeMain", title).Single()[1];

            // The new kind shows up in the kind filter after "+".
            app.Click("btnHOME_Bkind새로고침");
            app.Set("cboHOME_Bkind", kind);
            // Emptying the keyword leaves the kind as the only filter, so only this post matches.
            app.Set("txtHOME_Keyword", "");
            app.Click("btnHOME목록보기");
            Assert.Equal(new[] { hinc }, app.Rows("lvwHomeMain").Select(r => r[1]));
            app.Click("btnHOME전체");
            Assert.Equal("all", app.Get(() => app.C<ComboBox>("cboHOME_Bkind").SelectedValue.ToString()));

            app.Click("btnHomeDetail초기화");
            // Reset then pick, so the loaded key and contents come from the list row.
            app.Pick("lvwHomeMain", hinc);
            Assert.Equal(hinc, app.Text("lblHomeDetailHinc"));
            Assert.Equal("본문", app.Text("richHomeDetailContents"));

            app.Set("txtHOME_Keyword", title);
            // The all filter keeps the post listed after it is hidden, so it can be checked again
            // for the restore.
            app.Set("cboHOME_DeleteYN", "all");
            app.CheckRows("lvwHomeMain", hinc);
            app.Click("btnHOME삭제", DialogResult.Yes);
            Assert.Equal("1", app.Q("zenlebex", "select DeleteYes from amseed.dnBoardHome where Hinc = @H", "@H", hinc).Rows[0][0].ToString());
            app.CheckRows("lvwHomeMain", hinc);
            app.Click("btnHOME복원");
            Assert.Equal("0", app.Q("zenlebex", "select DeleteYes from amseed.dnBoardHome where Hinc = @H", "@H", hinc).Rows[0][0].ToString());

            // 상세정보 삭제 hides it and stamps Modify*, leaving Create* as it was.
            app.Pick("lvwHomeMain", hinc);
            app.Click("btnHomeDetail삭제", DialogResult.Yes);
            // CreateDate8 still holds today's yyyyMMdd date from the first save, while ModifyOper
            // holds the operator who ran the detail delete.
            var r = app.Q("zenlebex", "select DeleteYes, CreateDate8, CreateOper, ModifyOper from amseed.dnBoardHome where Hinc = @H", "@H", hinc).Rows[0];
            Assert.Equal("1", r["DeleteYes"].ToString());
            Assert.Equal("staff01", r["ModifyOper"].ToString());
            Assert.Equal(System.DateTime.Now.ToString("yyyyMMdd"), r["CreateDate8"].ToString());

            app.Click("btnHOME목록보기");
            app.CheckRows("lvwHomeMain", hinc);
            // Two Yes results are passed for this purge, which removes the row from dnBoardHome
            // and from the list.
            app.Click("btnHOME완전삭제", DialogResult.Yes, DialogResult.Yes);
            Assert.Equal(0, app.Q("zenlebex", "select Hinc from amseed.dnBoardHome where Hinc = @H", "@H", hinc).Rows.Count);
            Assert.StartsWith("1건이 완전삭제되었습니다.", app.Text("lblHomeMain메시지"));
            Assert.Empty(app.RowsWith("lvwHomeMain", hinc));
        }

        [Fact]
        public void HomePost_ResetKeepsTheKindAndClearsTheRest()
        {
            // A key in the label stands for a loaded post; the reset has to bring it back to 준비
            // while keeping the kind WORK.
            app.Set("lblHomeDetailHinc", "12");
            app.Set("txtHomeDetailBkind", "WORK");
            app.Set("txtHomeDetailTitle", "제목");
            app.Set("richHomeDetailContents", "본문");
            app.Click("btnHomeDetail초기화");
            Assert.Equal(new[] { "준비", "WORK", "", "" }, new[] { "lblHomeDetailHinc", "txtHomeDetailBkind", "txtHomeDetailTitle", "richHomeDetailContents" }.Select(app.Text));
        }

        [Fact]
        public void HomePost_KeywordReset()
        {
            app.Set("txtHOME_Keyword", "x");
            app.Click("btnHOME초기화");
            Assert.Equal("", app.Text("txtHOME_Keyword"));
        }

        [Fact]
        public void HomePost_EmptyKindIsRefused()
        {
            app.Click("btnHomeDetail초기화");
            // The reset keeps the kind, so it is emptied by hand to reach this refusal.
            app.Set("txtHomeDetailBkind", "");
            app.Click("btnHomeDetail저장");
            Assert.Equal("구분이 입력되지 않았습니다. 입력해주세요", app.Text("lblHomeDetailMsg"));
        }
    }

    // 기술정책: 기술지원 (FAQ) and 메뉴얼관리 (guides)
    [Collection("app")]
    public class TechTests
    {
        readonly AppFixture app;
        public TechTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Saves an FAQ of kind W and returns its key from column 1 of the list row holding the
        /// question; the W kind button, the all delete filter and the question as keyword narrow
        /// the list to that row, and Single throws otherwise.
        /// </summary>
        string SaveFaq(string question)
        {
            // The reset first puts the key at 준비, so the save adds a new FAQ.
            app.Click("btnTechFaqDetail초기화");
            app.Set("txtTechFaqDetailFkind", "W");
            app.Set("txtTechFaqDetailQuestion", question);
            app.Set("richTechFaqDetailAnswer", "답변 " + question);
            app.Click("btnTECH_FaqFkindW");
            app.Set("cboTECH_FaqDeleteYN", "all");
            app.Set("txtTECH_FaqKeyword", question);
            app.Click("btnTechFaqDetail저장");
            Assert.StartsWith("정상적으로 저장되었습니다", app.Text("lblTechFaqDetailMsg"));
            return app.RowsWith("lvwTECH_Faq", question).Single()[1];
        }

        /// <summary>
        /// Returns one FAQ's DeleteYes as text, 1 when hidden and 0 when shown; Rows[0] throws once
        /// the row has been purged.
        /// </summary>
        string Deleted(string finc) => app.Q("zenlebex", "select DeleteYes from amseed.csFaqMain where Finc = @F", "@F", finc).Rows[0][0].ToString();

        [Fact]
        public void Faq_SaveSelectDeleteRestoreAndPurge()
        {
            string q = Ui.Id("질문");
            string finc = SaveFaq(q);
            // Reset then pick, so the answer and kind shown come from the saved row.
            app.Click("btnTechFaqDetail초기화");
            app.Pick("lvwTECH_Faq", finc);
            Assert.Equal("답변 " + q, app.Text("richTechFaqDetailAnswer"));
            Assert.Equal("W", app.Text("txtTechFaqDetailFkind"));

            app.CheckRows("lvwTECH_Faq", finc);
            // Keyword delete hides the FAQ, restore shows it again and purge removes the row; the
            // row is checked again before each of these list actions.
            app.Click("btnTECH_FaqKeyword삭제", DialogResult.Yes);
            Assert.Equal("1", Deleted(finc));
            app.CheckRows("lvwTECH_Faq", finc);
            app.Click("btnTECH_FaqKeyword복원");
            Assert.Equal("0", Deleted(finc));
            app.CheckRows("lvwTECH_Faq", finc);
            app.Click("btnTECH_FaqKeyword완전삭제", DialogResult.Yes);
            Assert.Equal(0, app.Q("zenlebex", "select Finc from amseed.csFaqMain where Finc = @F", "@F", finc).Rows.Count);
        }

        [Fact]
        public void Faq_QuickKindButtonsPickTheirKind()
        {
            // Reads the filter's SelectedValue, so each button is checked for the value it sets
            // and not for the text shown.
            string Kind() => app.Get(() => app.C<ComboBox>("cboTECH_FaqFkind").SelectedValue.ToString());
            foreach (var k in new[] { "AD", "CS", "WORK", "W" })
            {
                app.Click("btnTECH_FaqFkind" + k);
                Assert.Equal(k, Kind());
            }
            app.Click("btnTECH_FaqFkind전체");
            Assert.Equal("all", Kind());
            app.Click("btnTECH_FaqFkindAD");
            // Picking AD first means 전체1 has to change the value for the assertion to pass.
            app.Click("btnTECH_FaqFkind전체1");
            Assert.Equal("all", Kind());
        }

        [Fact]
        public void CannedAccept_TheTeamLeadButtonWritesTheAcceptText()
        {
            // The WORK board's staff buttons take their accept text from TECH_Faq by caption.
            string title = Ui.Id("고객글");
            // A customer board row to accept; its Binc goes into the label the accept button works
            // on.
            app.Q("zenlebex", "insert into amseed.dnBoardCust (Title, CustID, NewYes, DeleteYes, AnswerYes) values (@T, 'c', 0, 0, 0)", "@T", title);
            app.Set("lblWorkTechBinc", app.Q("zenlebex", "select Binc from amseed.dnBoardCust where Title = @T", "@T", title).Rows[0][0].ToString());
            app.Set("richWorkTechAccept", "");
            var boxes = app.Click("btnWorkTechAcceptGreat");
            // The label returns to 준비 before the assertions, so a failing assertion cannot leave
            // this row selected on the shared form.
            app.Set("lblWorkTechBinc", "준비");
            Assert.Empty(boxes);
            Assert.Contains("문의하신 내용을 확인하고 있습니다.", app.Text("richWorkTechAccept"));
        }

        [Fact]
        public void Faq_KeywordReset()
        {
            app.Set("txtTECH_FaqKeyword", "x");
            app.Click("btnTECH_FaqKeyword초기화");
            Assert.Equal("", app.Text("txtTECH_FaqKeyword"));
        }

        [Fact]
        public void Faq_RestoreWithNothingCheckedStops()
        {
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwTECH_Faq").Items) i.Checked = false; });
            // Emptying the message label first shows that this refusal leaves the label untouched.
            app.Set("lblTECH_FaqMsg", "");
            Assert.Equal(new[] { "항목확인: 복원할 항목을 한개이상 선택해주세요" }, app.Click("btnTECH_FaqKeyword복원"));
            Assert.Equal("", app.Text("lblTECH_FaqMsg"));
        }

        [Fact]
        public void FaqDetail_EmptyAnswerIsRefusedAndDeleteSavesFirst()
        {
            string q = Ui.Id("질문");
            app.Click("btnTechFaqDetail초기화");
            app.Set("txtTechFaqDetailQuestion", q);
            // A question alone is not enough: an empty answer is refused.
            Assert.Equal(new[] { "입력오류: 답변이 입력되지 않았습니다." }, app.Click("btnTechFaqDetail저장"));

            string finc = SaveFaq(q);
            app.Pick("lvwTECH_Faq", finc);
            // The answer edited just before the detail delete is stored with it, so the row ends
            // up hidden and holding 마지막답변.
            app.Set("richTechFaqDetailAnswer", "마지막답변");
            app.Click("btnTechFaqDetail삭제", DialogResult.Yes);
            var r = app.Q("zenlebex", "select DeleteYes, Answer from amseed.csFaqMain where Finc = @F", "@F", finc).Rows[0];
            Assert.Equal("1", r["DeleteYes"].ToString());
            Assert.Equal("마지막답변", r["Answer"].ToString());

            // 제목제외초기화 keeps the question and starts a new entry.
            app.Click("btnTechFaqDetail제목제외초기화");
            Assert.Equal("준비", app.Text("lblTechFaqDetailFinc"));
            Assert.Equal(q, app.Text("txtTechFaqDetailQuestion"));
            Assert.Equal("", app.Text("richTechFaqDetailAnswer"));
        }

        [Fact]
        public void FaqDetail_NotepadOpensTheAnswer()
        {
            app.Set("richTechFaqDetailAnswer", "메모장으로 " + Ui.Id("x"));
            string answer = app.Text("richTechFaqDetailAnswer");
            app.Click("btnTechFaqDetail메모장");
            // The notepad button writes the answer to QuickNote.txt in the folder the fixture's
            // Out names; Trim drops surrounding whitespace and line breaks before the comparison.
            Assert.Equal(answer, System.IO.File.ReadAllText(System.IO.Path.Combine(app.Out, "QuickNote.txt")).Trim());
        }

        // Types the kinds into the edit combos (they need not be in their lists) and saves a new
        // guide; the list then shows the guides whose name holds the tag.
        void SaveGuide(string appKind, string gkind, string fname, string tag)
        {
            // The key has to be at 준비, or the save would change the loaded guide instead of adding
            // one.
            app.Click("btnGuideMainSv초기화");
            Assert.Equal("준비", app.Text("lblGuideMainGinc"));
            app.Do(() => { app.C<ComboBox>("cboGuideMainAppKind").Text = appKind; app.C<ComboBox>("cboGuideMainGkind").Text = gkind; });
            app.Set("txtGuideMainKeyword", fname);
            // Both kind filters are opened to all and only the tag narrows the list, so it then
            // shows just the tagged guides.
            app.Set("cboGuideMainAppKindS", "all");
            app.Set("cboGuideMainGkindS", "all");
            app.Set("txtGuideMainKeywordS", tag);
            Assert.Empty(app.Click("btnGuideMain저장하기"));
        }

        [Fact]
        public void Guide_FirstOfAnEmptyTableIsSavedListedAndLoaded()
        {
            string akind = Ui.Id("A"), gkind = Ui.Id("G"), fname = Ui.Id("guide") + ".pdf";
            // An empty table, and the kind combos bound from it as Load binds them: no kind to pick.
            app.Q("zenlebex", "delete from amseed.csGuideMain");
            app.Do(() =>
            {
                var select = new norteDex.norteDexSelect();
                select.SelectDistinct(app.C<ComboBox>("cboGuideMainAppKind"), null, null, 0, "zenlebex", "csGuideMain", "AppKind", false);
                select.SelectDistinct(app.C<ComboBox>("cboGuideMainGkind"), null, null, 0, "zenlebex", "csGuideMain", "Gkind", false);
            });
            // No items means the combos offer no kind, so the save has to take the kind text typed
            // into them.
            Assert.Equal(0, app.Get(() => app.C<ComboBox>("cboGuideMainAppKind").Items.Count));

            SaveGuide(akind, gkind, fname, fname);
            var row = app.Rows("lvwGuideMain").Single();
            // Columns 2 to 5 of the row hold the app kind, the guide kind, the text test and the
            // file name.
            Assert.Equal(new[] { akind, gkind, "test", fname }, row.Skip(2).Take(4));
            Assert.StartsWith("정상적으로 저장되었습니다.", app.Text("lblGuideMainMsg"));

            // Blanking the kinds and the name before the pick shows that the loaded values come
            // from the row.
            app.Do(() => { app.C<ComboBox>("cboGuideMainAppKind").Text = ""; app.C<ComboBox>("cboGuideMainGkind").Text = ""; });
            app.Set("txtGuideMainKeyword", "");
            app.Pick("lvwGuideMain", fname);
            Assert.Equal(row[1], app.Text("lblGuideMainGinc"));
            Assert.Equal(akind, app.Text("cboGuideMainAppKind"));
            Assert.Equal(gkind, app.Text("cboGuideMainGkind"));
            Assert.Equal(fname, app.Text("txtGuideMainKeyword"));
        }

        [Fact]
        public void Guide_SelectLoadsThatRowSaveUpdatesAndDeleteRemoves()
        {
            string tag = Ui.Id("guide");
            // Two guides share the tag but differ in guide kind and file name, so the list then
            // holds two rows.
            SaveGuide("APP", "G1", tag + "a.pdf", tag);
            SaveGuide("APP", "G2", tag + "b.pdf", tag);
            var rows = app.Rows("lvwGuideMain");
            Assert.Equal(2, rows.Count);
            string ga = rows.Single(r => r.Contains(tag + "a.pdf"))[1], gb = rows.Single(r => r.Contains(tag + "b.pdf"))[1];

            // Selecting the second row loads that row, not the first.
            app.Pick("lvwGuideMain", tag + "b.pdf");
            Assert.Equal(tag + "b.pdf", app.Text("txtGuideMainKeyword"));
            app.Pick("lvwGuideMain", tag + "a.pdf");
            Assert.Equal("G1", app.Text("cboGuideMainGkind"));
            // Renaming a to c and saving changes the loaded guide: the list still has two rows, b
            // and c, compared after sorting by the file name in column 5.
            app.Set("txtGuideMainKeyword", tag + "c.pdf");
            app.Click("btnGuideMain저장하기");
            Assert.Equal(new[] { tag + "b.pdf", tag + "c.pdf" }, app.Rows("lvwGuideMain").Select(r => r[5]).OrderBy(x => x));

            app.CheckRows("lvwGuideMain", tag + "c.pdf");
            // Guide delete removes the row outright: the row with key ga, renamed to c, is gone
            // from csGuideMain, not just flagged.
            app.Click("btnGuideMain삭제하기", DialogResult.Yes);
            Assert.Equal(0, app.Q("zenlebex", "select Ginc from amseed.csGuideMain where Ginc = @G", "@G", ga).Rows.Count);
            Assert.StartsWith("1건이 정상적으로 삭제되었습니다.", app.Text("lblGuideMainMsg"));
            Assert.Equal(new[] { gb }, app.Rows("lvwGuideMain").Select(r => r[1]));

            app.Click("btnGuideMain초기화");
            Assert.Equal("", app.Text("txtGuideMainKeywordS"));
        }

        [Fact]
        public void Guide_DeleteWithNothingCheckedIsRefused()
        {
            // Unchecks rows left by earlier tests; this refusal is written to lblGuideMainMsg and
            // is not returned from the click.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwGuideMain").Items) i.Checked = false; });
            app.Click("btnGuideMain삭제하기");
            Assert.Equal("삭제하실 항목을 한개이상 선택해주세요.", app.Text("lblGuideMainMsg"));
        }
    }
}
