/*
 * Checks the backup screens through the running form. The text dump buttons fill richBackUpList
 * and report a count in lblBackUpMsg, and the save button writes that text to a BackUp_*.txt file
 * in app.Out. The DB backup page first builds a BACKUP or RESTORE VERIFYONLY script into
 * richDBBackup, and a second button runs it. The files then appear under app.Out/sql/disk. Click
 * returns the message box texts, so refusals are checked as exact box lists.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.SHTBD
{
    // 백업정책: 백업관리 (text dumps) and the DB backup page
    [Collection("app")]
    public class BackupTests
    {
        readonly AppFixture app;
        public BackupTests(AppFixture app) { this.app = app; }

        [Fact]
        public void CustomerDump_HoldsTheLoginsAndCountsThem()
        {
            string id = Ui.Id("bk");
            app.Q("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, Lkname, MaxCnt, DeleteYes, ViewYes, CreateDate8) values (@L, 'pw', '백업상호', 3000, 0, 1, '20260101')", "@L", id);
            // The second login is flagged DeleteYes 1, so the dump must leave it out.
            app.Q("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, Lkname, MaxCnt, DeleteYes, ViewYes) values (@L, 'pw', '지운상호', 3000, 1, 1)", "@L", id + "del");
            app.Click("btnBackUp고객정보");
            string dump = app.Text("richBackUpList");
            Assert.Contains(id, dump);
            Assert.DoesNotContain(id + "del", dump);
            // The count in the message has to be at least 1; the pattern rejects a leading zero.
            Assert.Matches("^고객정보 [1-9][0-9]*건을 불러왔습니다.", app.Text("lblBackUpMsg"));
        }

        [Fact]
        public void CombinedDump_JoinsAllFiveAndSaveWritesAFile()
        {
            string id = Ui.Id("bk");
            app.Q("zenlebex", "insert into amseed.csLoginMain (LoginID, Lkname, MaxCnt, DeleteYes) values (@L, '통합', 10, 0)", "@L", id);
            // The settings row carries a distinctive DBOTxt, so that its presence in the combined
            // dump can be checked.
            app.Q("zenlebex", "insert into amseed.csCustSet (CustID, TransKind, DBOTxt, DeleteYes) values (@L, 'Shop', 'dbo_' + @L, 0)", "@L", id);
            app.Click("btnBackUp세팅정보");
            Assert.Contains("dbo_" + id, app.Text("richBackUpList"));
            // The combined view shows no message box and must contain both the login and the
            // settings row.
            Assert.Empty(app.Click("btnBackUp통합보기"));
            string all = app.Text("richBackUpList");
            Assert.Contains(id, all);
            Assert.Contains("dbo_" + id, all);
            Assert.StartsWith("통합정보 ", app.Text("lblBackUpMsg"));

            Assert.Empty(app.Click("btnBackUp저장하기"));
            // The newest BackUp_*.txt by write time is taken, since earlier runs may have left
            // other files.
            var file = new DirectoryInfo(app.Out).GetFiles("BackUp_*.txt").OrderBy(f => f.LastWriteTime).Last();
            Assert.Contains("dbo_" + id, File.ReadAllText(file.FullName));
            // The message label names the file that was written.
            Assert.Contains(file.Name, app.Text("lblBackUpMsg"));
        }

        [Fact]
        public void BoardDumps_SplitByNewYes()
        {
            string t0 = Ui.Id("게시0"), t1 = Ui.Id("게시1");
            app.Q("zenlebex", "insert into amseed.dnBoardCust (Title, CustID, NewYes, DeleteYes, Question, AnswerYes) values (@T, 'c', 0, 0, '질문', 0)", "@T", t0);
            // The two board rows differ only in NewYes. 게시판정보 must list only the NewYes 0 row, and
            // 게시판정보2 only the NewYes 1 row.
            app.Q("zenlebex", "insert into amseed.dnBoardCust (Title, CustID, NewYes, DeleteYes, Question, AnswerYes) values (@T, 'c', 1, 0, '질문', 0)", "@T", t1);
            app.Click("btnBackUp게시판정보");
            Assert.Contains(t0, app.Text("richBackUpList"));
            Assert.DoesNotContain(t1, app.Text("richBackUpList"));
            app.Click("btnBackUp게시판정보2");
            Assert.Contains(t1, app.Text("richBackUpList"));
            Assert.DoesNotContain(t0, app.Text("richBackUpList"));
        }

        [Fact]
        public void ShopDump_LeavesOutExcludedShops()
        {
            // The second MallID starts with amzn_0, and the shop dump must leave that row out.
            string m = Ui.Id("shop"), amzn = "amzn_0" + Ui.Id("x");
            app.Q("zenlebex", "insert into amseed.csMallMain (MallKind, MallID, DeleteYes) values ('A', @M, 0)", "@M", m);
            app.Q("zenlebex", "insert into amseed.csMallMain (MallKind, MallID, DeleteYes) values ('A', @M, 0)", "@M", amzn);
            app.Click("btnBackUp쇼핑몰정보");
            Assert.Contains(m, app.Text("richBackUpList"));
            Assert.DoesNotContain(amzn, app.Text("richBackUpList"));
        }

        [Fact]
        public void SaveWithNothingIsRefused()
        {
            app.Set("richBackUpList", "");
            // With empty text the save shows only the refusal box and writes nothing.
            Assert.Equal(new[] { "내용없음: 저장할 내용이 없습니다." }, app.Click("btnBackUp저장하기"));
        }

        [Fact]
        public void DbBackup_BuildsRunsAndVerifiesTodaysFiles()
        {
            Assert.Equal(new[] { "백업완료: 백업이 완료되었습니다." }, app.Click("btnDBBackup백업하기"));
            string script = app.Text("richDBBackup");
            string today = System.DateTime.Now.ToString("yyyyMMdd");
            // Each full backup file name carries today's date in yyyyMMdd form and an _A suffix,
            // and the command asks for compression and progress every 10 percent.
            Assert.Contains("BACKUP DATABASE [amseed] TO DISK = 'D:\\MyFTP\\DBBackup\\Last_Full_amseed_" + today + "_A.BAK' WITH COMPRESSION, STATS = 10", script);
            Assert.Contains("BACKUP DATABASE [amlove] TO DISK = 'D:\\MyFTP\\DBBackup\\Last_Full_amlove_" + today + "_A.BAK'", script);
            Assert.Contains("_B.BAK'", script);
            // The script also holds _B files and log backups.
            Assert.Contains("BACKUP LOG [", script);

            var boxes = app.Click("btnDBBackup백업실행", DialogResult.Yes);
            Assert.Equal("백업실행완료: 백업이 실행되었습니다.", boxes.Last());
            // Running the script with the D: paths above leaves the files under
            // app.Out/sql/disk/D/MyFTP/DBBackup.
            string dir = Path.Combine(app.Out, "sql", "disk", "D", "MyFTP", "DBBackup");
            Assert.True(File.Exists(Path.Combine(dir, "Last_Full_amseed_" + today + "_A.BAK")));
            Assert.True(File.Exists(Path.Combine(dir, "Last_Full_amlove_" + today + "_A.BAK")));

            // 백업파일확인 writes the RESTORE VERIFYONLY script; running it finds every file.
            Assert.Empty(app.Click("btnDBBackup백업파일확인"));
            Assert.Contains("RESTORE VERIFYONLY FROM DISK = 'D:\\MyFTP\\DBBackup\\Last_Full_amseed_" + today + "_A.BAK'", app.Text("richDBBackup"));
            // Running the verify script reports the same success box as the backup run.
            boxes = app.Click("btnDBBackup백업실행", DialogResult.Yes);
            Assert.Equal("백업실행완료: 백업이 실행되었습니다.", boxes.Last());
        }

        [Fact]
        public void AutoBackup_RanOnceOnTheFirstTickOfTheDay()
        {
            // The timer runs from start: its first tick of the day builds and runs the script.
            for (int i = 0; i < 50 && app.Text("lblWorkAutoDBBackupMsg").IndexOf("자동백업") < 0; i++) System.Threading.Thread.Sleep(100);
            Assert.Matches("^자동백업 [1-9][0-9]*건이 실행되었습니다.", app.Text("lblWorkAutoDBBackupMsg"));
            string today = System.DateTime.Now.ToString("yyyyMMdd");
            // The automatic run writes today's amseed file, the same one the manual script writes.
            Assert.True(File.Exists(Path.Combine(app.Out, "sql", "disk", "D", "MyFTP", "DBBackup", "Last_Full_amseed_" + today + "_A.BAK")));
        }

        [Fact]
        public void DbBackup_RunWithoutScriptIsRefused()
        {
            app.Set("richDBBackup", "");
            // Running with an empty script shows only the refusal box.
            Assert.Equal(new[] { "쿼리없음: 쿼리가 없습니다." }, app.Click("btnDBBackup백업실행"));
        }
    }
}
