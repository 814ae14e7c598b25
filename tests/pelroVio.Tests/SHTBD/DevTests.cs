/*
 * Drives the developer page of the shared main form and checks what each generator writes, mostly
 * by setting text boxes, ticks and list checks and comparing the result boxes; the procedure
 * runner also adds csCustSet rows and waits on a private timer. Every class in the xUnit "app"
 * collection gets the same AppFixture and form, and those tests do not run in parallel, so control
 * state one test changes is still there for the next. Tests that depend on a state set it first,
 * or put it back in a finally block or at their end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.SHTBD
{
    // 여리고 (tbpDEV): the source generators need no database; the procedure runner does.
    [Collection("app")]
    public class DevTests
    {
        readonly AppFixture app;
        public DevTests(AppFixture app) { this.app = app; }

        [Fact]
        public void CodeGenerate_WritesOneSectionPerCheckedKind()
        {
            // With these three columns the SelectedItem lines read Ginc, the first, from
            // SubItems[1] and Lprice, the third, from SubItems[3], one past each column's
            // zero-based position.
            app.Set("txtDEVCodeCol", "Ginc,Gname,Lprice");
            app.Set("txtDEVCodeInit", "");
            app.Set("txtDEVCodeName", "Guide");
            app.Set("txtDEVCodeFormat", "");
            // The Display and SelectedItem sections appear only while their kinds are checked in
            // lvwDEVCodeKind, which the Format test puts back in its finally block.
            app.Click("btnDEVCode코드생성");
            string s = app.Text("richDEVCodeResult");
            Assert.Contains("=========== Display ===================", s);
            Assert.Contains("string sGname = sReader[\"Gname\"].ToString().Trim();", s);
            Assert.Contains("itmx.SubItems.Add(sLprice);", s);
            // SelectedItem: a first column holding "inc" goes to a label, the rest to text boxes,
            // reading SubItems[start + position].
            Assert.Contains("lblGuideGinc.Text = lvwMain.SelectedItems[0].SubItems[1]", s);
            Assert.Contains("txtGuideLprice.Text = lvwMain.SelectedItems[0].SubItems[3]", s);
            Assert.Contains("@Lprice decimal(9,2),", s);
            Assert.Contains("System.Data.SqlDbType.Int).Value = sGinc;", s);
            // An empty format box leaves the Format section out.
            Assert.DoesNotContain("=========== Format", s);
        }

        [Fact]
        public void CodeGenerate_FormatNumbersFromTheStartValueAndKeepsOnlyCheckedKinds()
        {
            // The empty middle entry is dropped, so with start value 3 the format is written for a
            // as number 3 and for B as number 4.
            app.Set("txtDEVCodeCol", "a,,B");
            app.Set("txtDEVCodeInit", "3");
            // Traced on column a: (_num_) gives 3, (_col_) gives a as typed, (_colu_) gives A,
            // (_coll_) gives a and (_blank_) a space, which makes p3=a/A/a followed by a space.
            app.Set("txtDEVCodeFormat", "p(_num_)=(_col_)/(_colu_)/(_coll_)(_blank_)");
            app.Do(() =>
            {
                var l = (ListView)app.Form.Controls.Find("lvwDEVCodeKind", true).Single();
                // Leaves only the Format kind checked, so the result holds that one section and
                // its exact text can be compared.
                foreach (ListViewItem i in l.Items) i.Checked = i.SubItems[1].Text == "Format";
            });
            // Unticked, the formatted entries follow each other on one line; ticked, as in the
            // second run, each one ends with its own line break.
            app.Tick("chkDEVCodeCR", false);
            try
            {
                app.Click("btnDEVCode코드생성");
                Assert.Equal("=========== Format ===================\np3=a/A/a p4=B/B/b \n", app.Text("richDEVCodeResult").Replace("\r", ""));
                // The non-numeric start value falls back to 0.
                app.Set("txtDEVCodeInit", "x");
                app.Tick("chkDEVCodeCR", true);
                app.Click("btnDEVCode코드생성");
                Assert.Contains("p0=a/A/a \np1=B/B/b \n", app.Text("richDEVCodeResult").Replace("\r", ""));
            }
            finally
            {
                // Runs even when an assertion above fails, so every kind is checked again for the
                // other tests that read the full output.
                app.Do(() =>
                {
                    foreach (ListViewItem i in ((ListView)app.Form.Controls.Find("lvwDEVCodeKind", true).Single()).Items) i.Checked = true;
                });
            }
            app.Click("btnDEVCode결과초기화");
            app.Click("btnDEVCode포맷포기화");
            app.Click("btnDEVCode컬럼초기화");
            Assert.Equal("", app.Text("richDEVCodeResult"));
            Assert.Equal("", app.Text("txtDEVCodeFormat"));
            Assert.Equal("", app.Text("txtDEVCodeCol"));
        }

        [Fact]
        public void CodeKinds_FirstColumnClickTogglesEveryKind()
        {
            List<bool> Checks() => app.Get(() => app.C<ListView>("lvwDEVCodeKind").Items.Cast<ListViewItem>().Select(i => i.Checked).ToList());
            // Invokes the form's private column click handler through reflection with column 0; if
            // no non-public instance method has that name, GetMethod returns null and Invoke
            // throws.
            void ClickColumn0() => app.Do(() => typeof(dsMain).GetMethod("lvwDEVCodeKind_ColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(app.Form, new object[] { app.C<ListView>("lvwDEVCodeKind"), new ColumnClickEventArgs(0) }));
            // Starting with every kind checked makes each click's outcome known: the first
            // unchecks them all, the second checks them all again.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwDEVCodeKind").Items) i.Checked = true; });
            ClickColumn0();
            Assert.All(Checks(), c => Assert.False(c));
            ClickColumn0();
            Assert.All(Checks(), c => Assert.True(c));
        }

        [Fact]
        public void ColumnPage_CommaListToColumnLinesAndBack()
        {
            // Each name goes on its own line with a type and a trailing comma: Pname varchar(200),
            // Lprice decimal(9,2), ViewYes tinyint.
            app.Set("txtDEVColCol", "Pname,Lprice,ViewYes");
            app.Click("btnDEVCol컬럼생성");
            Assert.Equal("Pname varchar(200),\nLprice decimal(9,2),\nViewYes tinyint,\n", app.Text("richDEVColSrc").Replace("\r", ""));

            // The reverse direction drops brackets, types, NULL, a leading @, indentation,
            // trailing commas and the blank line, so three differently written lines come back as
            // the same three names.
            app.Set("richDEVColSrc", "[Pname] [varchar](200) NULL,\n\n  @Lprice decimal(9,2),\nViewYes\n");
            app.Click("btnDEVColt세로컬럼을컬럼으로");
            Assert.Equal("Pname,Lprice,ViewYes", app.Text("txtDEVColCol"));

            app.Click("btnDEVCol코드준비");
            app.Click("btnDEVCol프로시저준비");
            Assert.Equal("Pname,Lprice,ViewYes", app.Text("txtDEVCodeCol"));
            Assert.Equal("Pname,Lprice,ViewYes", app.Text("txtDEVProcMakeColList"));

            // 컬럼초기화 clears this page's own column box (not the code page's).
            app.Click("btnDEVCol컬럼초기화");
            Assert.Equal("", app.Text("txtDEVColCol"));
            Assert.Equal("Pname,Lprice,ViewYes", app.Text("txtDEVCodeCol"));
            app.Click("btnDEVCol소스초기화");
            Assert.Equal("", app.Text("richDEVColSrc"));
        }

        [Fact]
        public void QueryStringBuilder_BuildsAndReadsBackCode()
        {
            app.Set("richDEVSBQuerySrc", "select a\n  from t where b = 'x\"y'\n");
            app.Tick("chkDEVSBQueryOneQuery", true);
            app.Tick("chkDEVSBQueryRowChange", true);
            app.Click("btnDEVSBQuery변경하기");
            // Each source line is trimmed, given one leading space and wrapped in sb.AppendLine;
            // the inner double quote becomes backslash plus quote so the generated C# literal
            // stays valid.
            Assert.Equal("StringBuilder sb = new StringBuilder();\nsb.AppendLine(\" select a\");\nsb.AppendLine(\" from t where b = 'x\\\"y'\");\nsQuery = sb.ToString();\n",
                app.Text("richDEVSBQueryResult").Replace("\r", ""));

            // Without 단독쿼리 and 줄바꾸기: one line that adds to an existing sQuery.
            app.Tick("chkDEVSBQueryOneQuery", false);
            app.Tick("chkDEVSBQueryRowChange", false);
            app.Click("btnDEVSBQuery문자열변경하기");
            // Unticked, both source lines are joined by one space into a single literal that is
            // added to sQuery.
            Assert.Equal("sQuery = sQuery + \" select a from t where b = 'x\\\"y'\";\n", app.Text("richDEVSBQueryResult").Replace("\r", ""));

            // The C# source to read back mixes AppendLine calls with an unrelated statement and a
            // literal built around sDBO.
            app.Set("richDEVSBQuerySrc", "sb.AppendLine(\" select Finc\");\nint i = 0;\nsb.AppendLine(\" from [\" + sDBO + \"].csFaqMain\");");
            app.Click("btnDEVSBQueryC소스변경");
            // Only AppendLine contents are kept: the int line is dropped, the leading space is
            // trimmed, and the quote, plus sDBO, plus quote sequence is reduced to the bare name
            // sDBO inside the brackets.
            Assert.Equal("select Finc\nfrom [sDBO].csFaqMain\n", app.Text("richDEVSBQueryResult").Replace("\r", ""));

            app.Click("btnDEVSBQuery초기화");
            Assert.Equal("", app.Text("richDEVSBQuerySrc") + app.Text("richDEVSBQueryResult"));
        }

        [Fact]
        public void HtmlString_BreaksLinesAndDropsBlankOnes()
        {
            // An empty line and a line of spaces sit between two text lines; both are removed,
            // leaving two lines.
            app.Set("richDEVHtmlStringValue", "가\n\n   \n나");
            app.Click("btnDEVHtmlString빈줄지우기");
            Assert.Equal("가\n나", app.Text("richDEVHtmlStringValue").Replace("\r", "").TrimEnd('\n'));
            app.Click("btnDEVHtmlString실행하기");
            // Each line gets <br> at its end; StartsWith leaves whatever follows the last line out
            // of the comparison.
            Assert.StartsWith("가<br>\n나", app.Text("richDEVHtmlStringResult").Replace("\r", ""));
            app.Click("btnDEVHtmlStringClear");
            Assert.Equal("", app.Text("richDEVHtmlStringValue") + app.Text("richDEVHtmlStringResult"));
        }

        [Fact]
        public void EventSource_TidiesListsAndWritesHandlerPieces()
        {
            app.Set("txtDEVEventSrcPname", "Guide");
            app.Set("txtDEVEventSrcKeyCol", "Ginc");
            // Spaces around names and empty trailing entries are removed, and the save list, one
            // name per line, becomes a comma list.
            app.Set("txtDEVEventSrcDetailColList", " Ginc , Gname,,");
            app.Set("txtDEVEventSrcInitColList", "Ginc,Gname");
            app.Set("txtDEVEventSrcCheckColList", "Gname");
            app.Set("txtDEVEventSrcSaveColList", "Ginc\nGname");
            app.Set("txtDEVEventSrcDisplayColList", "Ginc,Gname");
            app.Click("btnDEVEventSrc칼럼정리");
            Assert.Equal("Ginc,Gname", app.Text("txtDEVEventSrcDetailColList"));
            Assert.Equal("Ginc,Gname", app.Text("txtDEVEventSrcSaveColList"));

            app.Click("btnDEVEventSrc코드생성");
            string s = app.Text("richDEVEventSrcSrc");
            // The handler reads the key column Ginc from lvwGuide, named after Pname, while the
            // selection code fills lblGuideGinc and txtGuideGname from lvwMain at SubItems 1 and
            // 2.
            Assert.Contains("string sGinc = lvwGuide.SelectedItems[0].SubItems[1].Text.ToString().Trim();", s);
            Assert.Contains("lblGuideGinc.Text = lvwMain.SelectedItems[0].SubItems[1]", s);
            Assert.Contains("txtGuideGname.Text = lvwMain.SelectedItems[0].SubItems[2]", s);
            // The save code takes the key from the label and the other columns from text boxes,
            // trimming each one.
            Assert.Contains("string sGinc = lblGuideGinc.Text.ToString().Trim();", s);
            Assert.Contains("string sGname = txtGuideGname.Text.ToString().Trim();", s);
            Assert.Contains("msgbox.Exclamation(", s);

            app.Click("btnDEVEventSrc칼럼초기화");
            Assert.Equal("", app.Text("txtDEVEventSrcDetailColList") + app.Text("txtDEVEventSrcDisplayColList"));
        }

        [Fact]
        public void ProcMake_SaveProcUpdatesOnKeyAndDeleteProcFollowsTheCheck()
        {
            app.Set("txtDEVProcMakeTable", "csToyMain");
            // Tinc, the first column, acts as the key: it is the int parameter tested against 0,
            // and it is not among the columns the update sets.
            app.Set("txtDEVProcMakeColList", "Tinc,Tname,ViewYes,CreateDate8");
            // Unticked, the delete procedure only sets DeleteYes = 1.
            app.Tick("chkDEVProcMakeAllDelete", false);
            app.Click("btnDEVProcMake코드생성");
            string p = app.Text("richDEVProcMakeProc").Replace("\r", "");
            // @Oper varchar(12) follows the column parameters, and a @Tinc of 0 takes the insert
            // branch.
            Assert.StartsWith("create proc csToyMain_Save_Main\n@Tinc int,\n@Tname varchar(30),\n@ViewYes tinyint,\n@CreateDate8 char(8),\n@Oper varchar(12)\nas\nif @Tinc = 0\n", p);
            // In the insert, CreateDate8 is filled with convert(varchar,getdate(),112), the
            // yyyyMMdd text of the current date, and not with its parameter.
            Assert.Contains("values (@Tname, @ViewYes, convert(varchar,getdate(),112), 0, getdate()", p);
            Assert.Contains("update csToyMain set\nTname = @Tname,\n", p);
            Assert.Contains("create proc csToyMain_Delete_Main\n", p);
            Assert.Contains("set DeleteYes = 1", p);

            // Ticked, the delete procedure gets the _All suffix and deletes the row by its key.
            app.Tick("chkDEVProcMakeAllDelete", true);
            app.Click("btnDEVProcMake코드생성");
            p = app.Text("richDEVProcMakeProc").Replace("\r", "");
            Assert.Contains("create proc csToyMain_Delete_Main_All\n@Tinc int,\n@Oper varchar(12)\nas\ndelete csToyMain where Tinc = @Tinc", p);
            Assert.Contains("@ViewYes tinyint,", app.Text("richDEVProcMakeSrcCol"));
            Assert.Contains("string sTname = txtTname.Text", app.Text("richDEVProcMakeSrc"));

            app.Click("btnDEVProcMake결과초기화");
            Assert.Equal("create proc ", app.Text("richDEVProcMakeProc"));
            // Nothing but the designer text: the run stops with a message.
            var boxes = app.Click("btnDEVProcMake실행");
            Assert.Equal(new[] { "쿼리없음: 쿼리가 없습니다." }, boxes);

            foreach (var b in new[] { "소스초기화", "컬럼초기화", "테이블초기화", "컬럼생성초기화" }) app.Click("btnDEVProcMake" + b);
            Assert.Equal(new[] { "", "", "", "" }, new[] { "richDEVProcMakeSrc", "txtDEVProcMakeColList", "txtDEVProcMakeTable", "richDEVProcMakeSrcCol" }.Select(app.Text));
        }

        [Fact]
        public void ProcRunner_ListsCustomersOfAKindAndRunsOnEachChecked()
        {
            string kind = Ui.Id("K");
            string good = Ui.Id("pc"), bad = Ui.Id("pc");
            // The good customer's ConString is the one norteDexDB returns for zenlebex; the bad
            // customer gets an empty ConString, which the runner writes to its log instead of
            // running.
            string conString = app.Get(() => new norteDex.norteDexDB().GetConString("zenlebex"));
            app.Q("zenlebex", "insert into amseed.csCustSet (CustID, TransKind, ConString, DBOTxt, DeleteYes) values (@A, @K, @C, 'amseed', 0)", "@A", good, "@K", kind, "@C", conString);
            app.Q("zenlebex", "insert into amseed.csCustSet (CustID, TransKind, ConString, DBOTxt, DeleteYes) values (@A, @K, '', 'amseed', 0)", "@A", bad, "@K", kind);
            // The kind combo is filled at start: add this kind the way Load does.
            app.Do(() => new norteDex.norteDexSelect().SelectDistinct(app.C<ComboBox>("cboDEV_ProcCustKind"), "전체", "all", 0, "zenlebex", "csCustSet", "TransKind", false));
            app.Set("cboDEV_ProcCustKind", kind);
            app.Click("btnDEVProc고객사목록");
            var rows = app.Rows("lvwDEVProc_Mall");
            Assert.Equal(2, rows.Count);
            Assert.All(rows, r => Assert.Equal(kind, r[1]));

            app.CheckRows("lvwDEVProc_Mall", kind);
            // The update matches only the good customer's csCustSet row, which the log reports as
            // one row for that customer.
            app.Set("txtDEVProc", "update [pspansy].csCustSet set DBOTxt = 'amseed' where CustID = '" + good + "'");
            // The timer runs one customer per tick, then reports; the UI is pumped until it stops.
            var timer = (Timer)typeof(dsMain).GetField("tmrDEVProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app.Form);
            // The Yes result goes with the first box, whose text holds 실행확인; the loop then pumps
            // messages every 10 ms until the timer is disabled, giving up after 20 seconds so a
            // timer that keeps running cannot hang the test.
            var boxes = app.Run("btnDEVProc프로시저실행", () =>
            {
                app.C<Button>("btnDEVProc프로시저실행").PerformClick();
                var sw = System.Diagnostics.Stopwatch.StartNew();
                while (timer.Enabled && sw.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            }, DialogResult.Yes);
            Assert.Contains("실행확인", boxes[0]);
            // Two customers were checked and only the one with a connection string succeeded,
            // which gives the counts in the last text.
            Assert.Equal("정상처리: 2고객사 중 1고객사에서 정상적으로 실행되었습니다.", boxes.Last());
            var log = app.Rows("lvwDEVProc_Log");
            Assert.Contains(log, r => r[1] == good && r[2] == "정상실행 (1건)");
            Assert.Contains(log, r => r[1] == bad && r[2] == "접속정보(ConString)가 없습니다.");
            // A customer that ran without error is coloured YellowGreen in the customer list.
            Assert.Equal(System.Drawing.Color.YellowGreen, app.Get(() => app.C<ListView>("lvwDEVProc_Mall").Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == good).BackColor));

            Assert.Equal(new[] { "실행중단: 실행이 정상적으로 중단되었습니다." }, app.Click("btnDEVProc실행중단"));
            Assert.Empty(app.Rows("lvwDEVProc_Log"));
            app.Click("btnDEVProc색상지우기");
            Assert.All(app.Get(() => app.C<ListView>("lvwDEVProc_Mall").Items.Cast<ListViewItem>().Select(i => i.BackColor).ToList()), c => Assert.Equal(System.Drawing.Color.White, c));
            app.Click("btnDEVProc입력내용지우기");
            Assert.Equal("", app.Text("txtDEVProc"));
        }

        [Fact]
        public void ProcRunner_NothingCheckedIsRefused()
        {
            // Unchecks every customer that earlier tests on the shared form left checked, so the
            // refusal path is the one taken.
            app.Do(() => { foreach (ListViewItem i in app.C<ListView>("lvwDEVProc_Mall").Items) i.Checked = false; });
            var boxes = app.Click("btnDEVProc프로시저실행");
            Assert.Equal(new[] { "선택않됨: 실행하실 고객사를 선택해주세요" }, boxes);
        }
    }
}
