/*
 * Tests the detail page for one application from the application list. Seed inserts an application
 * row, lists it by keyword and selects it, which fills the detail page. The tests then save edits,
 * clear the page and save a new application, copy the application into the login accounts, and
 * check the warnings.
 */
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST나우앤신청 → tabControl5 / tabPage6: the detail of one Nowand application (csDallefenJoin).
    [Collection("app")]
    public class DallefenDetailTests
    {
        readonly AppFixture app;
        public DallefenDetailTests(AppFixture app) { this.app = app; }

        string Seed()
        {
            // PayDone is seeded as 1 so the test can see the checkbox change once it is cleared
            // and saved.
            string id = U.Id("DD");
            app.Sql("zenlebex", "insert into amseed.csDallefenJoin (CustID, LoginPwd, Cname, Ceo, Cell, Email, SerCom, SerID, SerPwd, RemoteIP, RemoteID, RemotePwd, Memo, PayDone, DeleteYes, CreateDate8, CreateDate, CreateOper) values (@C, 'pw', '나우상호', '대표', '010', 'a@b.example', '', '', '', '1.2.3.4', '', '', '메모', 1, 0, '20240101', getdate(), 'staff01')", "@C", id);
            app.Set("txtCustDallefenKeyword", id);
            app.Click("btnCustNowand목록보기");
            U.Select(app, "lvwCustDallefen", id);
            return id;
        }

        [Fact]
        public void OpenRow_FillsDetail_ThenSaveUpdates()
        {
            string id = Seed();
            Assert.Equal(id, U.Text(app, "txtCustDallefenDetailCustID"));
            Assert.Equal("나우상호", U.Text(app, "txtCustDallefenDetailCname"));
            Assert.Equal("1.2.3.4", U.Text(app, "txtCustDallefenDetailRemoteIP"));
            // Any record number other than "준비" shows that the page is bound to an existing row,
            // so the save that follows updates rather than inserts.
            Assert.NotEqual("준비", U.Text(app, "lblCustDallefenDetailNinc"));
            Assert.True(app.Get(() => app.C<CheckBox>("chkCustDallefenDetailPayDone").Checked));

            app.Set("txtCustDallefenDetailCname", "바뀐상호");
            app.Do(() => app.C<CheckBox>("chkCustDallefenDetailPayDone").Checked = false);
            app.Click("btnCustDallefenDetail수정저장", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select Cname, PayDone from amseed.csDallefenJoin where CustID=@C", "@C", id);
            Assert.Single(t.Rows);
            Assert.Equal("바뀐상호", t.Rows[0]["Cname"].ToString());
            // The update keeps one row for the id, holding the new name and PayDone 0 from the
            // cleared checkbox.
            Assert.Equal("0", t.Rows[0]["PayDone"].ToString());
            Assert.StartsWith("정상적으로 저장", U.Text(app, "lblCustDallefenDetailMsg"));
        }

        [Fact]
        public void Clear_ThenSave_InsertsNewApplication()
        {
            Seed();
            app.Click("btnCustDallefenDetail초기화");
            // After the clear the label reads "준비" and the boxes are empty, so the save inserts a
            // new row under the new id.
            Assert.Equal("준비", U.Text(app, "lblCustDallefenDetailNinc"));
            Assert.Equal("", U.Text(app, "txtCustDallefenDetailCustID"));
            Assert.Equal("", U.Text(app, "txtCustDallefenDetailCname"));

            string id = U.Id("DN");
            app.Set("txtCustDallefenDetailCustID", id);
            app.Set("txtCustDallefenDetailCname", "새상호");
            app.Click("btnCustDallefenDetail수정저장", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select Cname, DeleteYes from amseed.csDallefenJoin where CustID=@C", "@C", id);
            Assert.Single(t.Rows);
            Assert.Equal("새상호", t.Rows[0]["Cname"].ToString());
        }

        [Fact]
        public void CopyToLoginMain_Once_ThenWarnsDuplicate()
        {
            string id = Seed();
            // Copying creates a login account with LoginKind "Dallefen" and the application's
            // company name in Lkname.
            app.Click("btnCustDallefenDetail고객정보에올리기", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select LoginKind, Lkname from amseed.csLoginMain where LoginID=@C", "@C", id);
            Assert.Single(t.Rows);
            Assert.Equal("Dallefen", t.Rows[0]["LoginKind"].ToString());
            Assert.Equal("나우상호", t.Rows[0]["Lkname"].ToString());
            Assert.StartsWith("고객계정에 정상적으로", U.Text(app, "lblCustDallefenDetailUpdateMsg"));

            // A second copy of the same id is refused with a warning, and no second account row is
            // added.
            var boxes = app.Click("btnCustDallefenDetail고객정보에올리기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("이미 반영된 고객사"));
            Assert.Single(app.Sql("zenlebex", "select Linc from amseed.csLoginMain where LoginID=@C", "@C", id).Rows);
        }

        [Fact]
        public void CopyWithNoCustID_Warns()
        {
            Seed();
            app.Click("btnCustDallefenDetail초기화");
            // With the page cleared there is no id to copy, so a warning asks for a selection from
            // the list.
            var boxes = app.Click("btnCustDallefenDetail고객정보에올리기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("반영하실 항목을 목록에서 선택해주세요"));
        }
    }
}
