/*
 * Covers the 카페2FTP관리 screen over csMyCafeV2_FTPMain. Fill is the shared setup: it puts every
 * editor field in place and sets the keyword to the CustID, so listing shows only that customer.
 * The tests save twice to show an upsert and clear the editor before reloading a row. They also
 * leave the password empty to get the missing-field warning, and soft-delete a checked row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 마이카페 > 카페2FTP관리: save (upsert by CustID), list by keyword, soft delete, missing-field warning.
    [Collection("app")]
    public class Cafe2FTPTests
    {
        readonly AppFixture app;
        public Cafe2FTPTests(AppFixture app) { this.app = app; }

        // For use inside app.Run (already on the UI thread).
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];

        /// <summary>
        /// Derives every field from the CustID, so each test's values are unique. Setting the
        /// keyword to the same ID narrows 목록보기 to this row.
        /// </summary>
        void Fill(string sCustID, string sPwd)
        {
            app.Set("txtCafe2FTPCustID", sCustID);
            app.Set("txtCafe2FTPCafeMallID", "mall" + sCustID);
            app.Set("txtCafe2FTPCafeUrl", "http://img/" + sCustID);
            app.Set("txtCafe2FTPPathS", "/web/img");
            app.Set("txtCafe2FTPFTPID", "ftp" + sCustID);
            app.Set("txtCafe2FTPPwd", sPwd);
            app.Set("txtCafe2FTPKeyword", sCustID);
        }

        [Fact]
        public void Save_TwiceUpdatesOneRowAndLists()
        {
            string id = "ft" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(id, "pw1");
            app.Click("btnCafe2FTP저장하기");
            Fill(id, "pw2");
            // Same CustID with only the password changed; exactly one row holding "pw2" shows the
            // second save updated the first.
            app.Click("btnCafe2FTP저장하기");
            var t = app.Sql("zenlebex", "select FTPPwd from [amseed].csMyCafeV2_FTPMain where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("pw2", t.Rows[0][0].ToString());
            app.Click("btnCafe2FTP목록보기");
            Assert.Single(app.Rows("lvwCafe2FTP"));
        }

        // 초기화 empties the editor; a listed row loads into it.
        [Fact]
        public void ClearThenSelect_LoadsRow()
        {
            string id = "fs" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(id, "pw");
            // Turns passive mode on before saving, so the reload check at the end shows that the
            // flag round-trips through the table.
            app.Run("chkCafe2FTPPassiveMode", () => ((CheckBox)app.Form.Controls.Find("chkCafe2FTPPassiveMode", true)[0]).Checked = true);
            app.Click("btnCafe2FTP저장하기");
            app.Click("btnCafe2FTP초기화");
            // "||" means CustID, FTPID and keyword are all empty after 초기화.
            Assert.Equal("||", MyHelp.Text(app, "txtCafe2FTPCustID") + "|" + MyHelp.Text(app, "txtCafe2FTPFTPID") + "|" + MyHelp.Text(app, "txtCafe2FTPKeyword"));
            app.Run("lvwCafe2FTP", () => Lvw("lvwCafe2FTP").Items[0].Selected = true);
            // Expected text is CustID|"ftp"+CustID|password, for example
            // "fsab12cd34|ftpfsab12cd34|pw".
            Assert.Equal(id + "|ftp" + id + "|pw", MyHelp.Text(app, "txtCafe2FTPCustID") + "|" + MyHelp.Text(app, "txtCafe2FTPFTPID") + "|" + MyHelp.Text(app, "txtCafe2FTPPwd"));
            Assert.True(app.Get(() => ((CheckBox)app.Form.Controls.Find("chkCafe2FTPPassiveMode", true)[0]).Checked));
        }

        [Fact]
        public void Save_MissingFieldWarnsAndStoresNothing()
        {
            string id = "fm" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // An empty password is enough to trigger the 입력누락 warning.
            Fill(id, "");
            var boxes = app.Click("btnCafe2FTP저장하기");
            Assert.Contains("입력누락: 입력값을 빠짐없이 입력해주세요.", boxes);
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csMyCafeV2_FTPMain where CustID=@C", "@C", id).Rows.Count);
        }

        [Fact]
        public void Delete_HidesCheckedRow()
        {
            string id = "fd" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(id, "pw");
            app.Click("btnCafe2FTP저장하기");
            app.Click("btnCafe2FTP목록보기");
            app.Run("lvwCafe2FTP", () => Lvw("lvwCafe2FTP").Items[0].Checked = true);
            app.Click("btnCafe2FTP삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwCafe2FTP"));
            // Delete sets DeleteYes to 1 rather than removing the row.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from [amseed].csMyCafeV2_FTPMain where CustID=@C", "@C", id).Rows[0][0].ToString());
        }
    }
}
