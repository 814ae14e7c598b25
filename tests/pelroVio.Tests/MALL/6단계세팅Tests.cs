/*
 * Tests the step-6 template tab: saving stores the template text, the info button reads it back,
 * and run fills the template with a mall ID, a developer ID and today's date.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL6단계세팅: save the template, show it, fill it for a mall.</summary>
    [Collection("app")]
    public class 단계세팅Tests : MallTestBase
    {
        public 단계세팅Tests(AppFixture app) : base(app) { }

        [Fact]
        public void SaveShowAndRun_Template()
        {
            string mark = Uid("t");
            // The template puts the placeholders 00mall_US, Today8 and DevID after a mark.
            app.Set("richStep6MainResult", mark + " 00mall_US Today8 DevID");
            Assert.Contains(app.Click("btnStep6Main저장하기", DialogResult.Yes), b => b.Contains("정상적으로 저장되었습니다"));
            app.Set("richStep6MainResult", "");
            app.Click("btnStep6Main정보보기");
            Assert.Equal(mark + " 00mall_US Today8 DevID", Text("richStep6MainResult"));
            app.Set("txtStep6MainMallID", "zara_UK");
            app.Set("cboStep6MainDevID", "staff03");
            // An empty result means run raised no message box.
            Assert.Empty(app.Click("btnStep6Main실행하기"));
            // Running replaces 00mall_US with zara_UK, Today8 with today as yyyyMMdd and DevID
            // with staff03, and leaves the mark as it was.
            Assert.Equal(mark + " zara_UK " + DateTime.Today.ToString("yyyyMMdd") + " staff03", Text("richStep6MainResult"));
        }

        [Fact]
        public void Run_WithoutMall_Warns()
        {
            // An empty mall box makes run warn instead of filling the template.
            app.Set("txtStep6MainMallID", "");
            Assert.Contains(app.Click("btnStep6Main실행하기"), b => b.Contains("쇼핑몰_국가를 입력해주세요"));
        }
    }
}
