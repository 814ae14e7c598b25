/*
 * Drives the customer login account tab: accounts are typed into the form and saved, then found
 * again through the search box or the view filter, and checked both in the list and in
 * csLoginMain. NewAccount clears the record number and the form before each save, so the save
 * inserts, and lists the new account by its unique id. Tests that change the view filter set it
 * back to all, since the form is shared across the collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST고객계정관리: customer login accounts (csLoginMain through the dsmMainCUST_Login_* procedures).
    [Collection("app")]
    public class LoginTests
    {
        readonly AppFixture app;
        public LoginTests(AppFixture app) { this.app = app; }

        const string L = "lvwCUST_Login";

        // Saves a new account with a unique LoginID and lists it through the search box's Enter.
        string NewAccount()
        {
            string id = U.Id("LG");
            // Clearing the record number first makes the save an insert even if an earlier test
            // left an account open.
            app.Click("btnCUST_Login글번호초기화");
            app.Click("btnCUST_Login초기화");
            app.Set("txtCUST_LoginLoginID", id);
            app.Set("txtCUST_LoginLoginPwd", "pw1");
            app.Set("txtCUST_LoginLoginKind", "COSMOS");
            app.Set("txtCUST_LoginFeeDate8", DateTime.Today.AddDays(20).ToString("yyyyMMdd"));
            // A count of 2 is stored as 20000, while the list shows 2.
            app.Set("txtCUST_LoginMaxCnt", "2");
            app.Set("txtCUST_LoginCustFee", "55000");
            app.Set("txtCUST_LoginSellFee", "11000");
            app.Set("txtCUST_LoginMallLkname", "상호" + id);
            app.Click("btnCUST_Login저장", DialogResult.Yes);
            // The filter goes to all so the search finds the account whatever its ViewYes.
            app.Set("cboCUST_LoginViewYes", "all");
            app.Set("txtCUST_LoginSearch", id);
            U.Enter(app, "txtCUST_LoginSearch", "txtCUST_LoginSearch_KeyDown");
            return id;
        }

        [Fact]
        public void Save_InsertsAndSearchListsIt_OpenFillsForm()
        {
            string id = NewAccount();
            var rows = app.Rows(L);
            Assert.Single(rows);
            // Columns 2 to 7 are id, password, kind, count, customer fee and sell fee; column 1 is
            // the record number.
            Assert.Equal(new[] { id, "pw1", "COSMOS", "2", "55000", "11000" }, rows[0].Skip(2).Take(6).ToArray());
            Assert.Equal("55000", app.Sql("zenlebex", "select CustFee from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
            Assert.Equal("20000", app.Sql("zenlebex", "select MaxCnt from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
            // The form is cleared first, so it is the selection that must refill it, the record
            // number label included.
            app.Click("btnCUST_Login초기화");
            U.Select(app, L, id);
            Assert.Equal(rows[0][1], U.Text(app, "lblCUST_LoginLinc"));
            Assert.Equal(id, U.Text(app, "txtCUST_LoginLoginID"));
            Assert.Equal("상호" + id, U.Text(app, "txtCUST_LoginMallLkname"));
        }

        [Fact]
        public void List_KeepsAnAccountThatNeverSignedIn()
        {
            string id = NewAccount();
            // The nulls are written behind the form; the search box still holds the id, so Enter
            // relists and must raise no message box.
            app.Sql("zenlebex", "update amseed.csLoginMain set LoginDate = null, MaxCnt = null where LoginID=@L", "@L", id);
            Assert.Empty(U.Enter(app, "txtCUST_LoginSearch", "txtCUST_LoginSearch_KeyDown"));
            Assert.Single(app.Rows(L));
        }

        [Fact]
        public void SaveOpenedAccount_UpdatesAndKeepsMallFee()
        {
            string id = NewAccount();
            // MallFee and AddTax are set in the table only; saving the opened account must keep
            // 777 and 70 and must not add a row.
            app.Sql("zenlebex", "update amseed.csLoginMain set MallFee = 777, AddTax = 70 where LoginID=@L", "@L", id);
            U.Select(app, L, id);
            app.Set("txtCUST_LoginLoginPwd", "pw2");
            app.Click("btnCUST_Login저장", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select LoginPwd, MallFee, AddTax from amseed.csLoginMain where LoginID=@L", "@L", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(new object[] { "pw2", "777", "70" }, t.Rows[0].ItemArray.Select(x => (object)x.ToString()).ToArray());
        }

        [Fact]
        public void ResetNumber_ThenSave_InsertsANewAccount()
        {
            string id = NewAccount();
            U.Select(app, L, id);
            // Resetting the number after opening turns the next save into an insert, so both ids
            // end up with one row each.
            app.Click("btnCUST_Login글번호초기화");
            app.Set("txtCUST_LoginLoginID", id + "B");
            app.Click("btnCUST_Login저장", DialogResult.Yes);
            Assert.Single(app.Sql("zenlebex", "select Linc from amseed.csLoginMain where LoginID=@L", "@L", id).Rows);
            Assert.Single(app.Sql("zenlebex", "select Linc from amseed.csLoginMain where LoginID=@L", "@L", id + "B").Rows);
        }

        [Fact]
        public void SaveWithoutLoginID_Warns()
        {
            app.Click("btnCUST_Login초기화");
            // The cleared form has no LoginID, so the save must warn.
            var boxes = app.Click("btnCUST_Login저장", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("고객사 아이디를 입력해주세요"));
        }

        [Fact]
        public void HideThenShow_FollowsTheViewFilter()
        {
            string id = NewAccount();
            U.Check(app, L, id);
            // A hidden account leaves the visible list (1) and shows in the hidden list (0); after
            // it is shown again, the hidden list refreshes empty.
            app.Click("btnCUST_Login감추기");
            app.Set("cboCUST_LoginViewYes", "1");
            app.Click("btnCUST_Login목록보기");
            Assert.Empty(app.Rows(L));
            app.Set("cboCUST_LoginViewYes", "0");
            app.Click("btnCUST_Login목록보기");
            Assert.Single(app.Rows(L));
            U.Check(app, L, id);
            app.Click("btnCUST_Login보이기");
            Assert.Empty(app.Rows(L));
            app.Set("cboCUST_LoginViewYes", "all");
        }

        [Fact]
        public void DeleteChecked_HidesTheAccount()
        {
            string id = NewAccount();
            U.Check(app, L, id);
            // The delete is soft: DeleteYes becomes 1 and the row leaves the list.
            app.Click("btnCUST_Login삭제", DialogResult.Yes);
            Assert.Empty(app.Rows(L));
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
        }

        [Fact]
        public void Backup_CopiesTheTable()
        {
            // The success text must appear, and no box may mention an error.
            var boxes = app.Click("btnCUST_Login백업", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("정상적으로 백업되었습니다."));
            Assert.DoesNotContain(boxes, b => b.Contains("오류") || b.Contains("Error"));
        }
    }
}
