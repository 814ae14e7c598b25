/*
 * Presses each link button on the 정산확인 screen and checks that the matching page opened in the
 * browser. The first three pages sit under a base address read from configuration. The rest are
 * fixed external addresses. Each click must show no message box. The fixture's opened.log must
 * then hold a "chrome.exe" line with that button's address.
 */
using System;
using System.Configuration;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 정산정책 > 정산확인: each button opens its page in the browser; the company server's pages at its setting's base.
    [Collection("app")]
    public class AccountLinkTests
    {
        readonly AppFixture app;
        public AccountLinkTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Links_OpenPagesInBrowser()
        {
            // Base address for the company's own settlement pages, read from the test's app
            // settings.
            string web = ConfigurationManager.AppSettings["http://203.0.113.50:8017"];
            var links = new[]
            {
                ("btnAccountLink카페24정산보기", web + "/wcmCafe/wcmCafeAccMain.aspx"),
                ("btnAccountLink샵링커정산보기", web + "/wcmLinker/wcmLinkerAccMain"),
                ("btnAccountLinkRU정산보기", web + "/wcmRU/wcmRUAccMain"),
                ("btnAccountLinkCafe24관리자", "http://eclogin.cafe24.com/Shop/"),
                ("btnAccountLink샵링커관리자", "http://www.shoplinker.co.kr/"),
                ("btnAccountLink샵링커api키발급", "http://apiweb.shoplinker.co.kr/ShoplinkerApi/ver3/index.html"),
                ("btnAccountLink페이팔", "http://www.paypal.com/"),
            };
            // The pairs are checked in order, one click and one log line per button.
            foreach (var (button, url) in links)
            {
                Assert.Empty(app.Click(button));
                // The expected line is passed to MyHelp.Out as well, and the trailing "\n" keeps
                // one address from matching the start of a longer one.
                Assert.Contains("chrome.exe " + url + "\n", MyHelp.Out(app, "opened.log", "chrome.exe " + url + "\n"));
            }
        }
    }
}
