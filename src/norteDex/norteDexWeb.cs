using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace pelroVio.norteDex
{
    /// <summary>
    /// Opens pages: in Chrome, or in a WebBrowser control of the form.
    /// </summary>
    class norteDexWeb
    {
        /// <summary>
        /// A page on a server the settings point elsewhere (App.config: key = fixed base such as
        /// "http://203.0.113.10:8008", value = the base to use) gets that base; others stay.
        /// </summary>
        public static string MapUrl(string sUrl)
        {
            string sTrim = sUrl.Trim();
            foreach (string sKey in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
            {
                if (sKey.StartsWith("http://") && sTrim.StartsWith(sKey))
                {
                    return System.Configuration.ConfigurationManager.AppSettings[sKey] + sTrim.Substring(sKey.Length);
                }
            }
            return sUrl;
        }//func

        public void PopupChrome(string sUrl)
        {
            try
            {
                Process.Start(new ProcessStartInfo()
                {
                    FileName = "chrome.exe",
                    Arguments = MapUrl(sUrl),
                    UseShellExecute = false
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("크롬 실행시 오류발생:" + ex.Message);
            }
        }//func

        public void NaviageUrl(WebBrowser webbMain, string sUrl)
        {
            webbMain.Navigate(sUrl);
        }//func

        public void InitWebBlank(WebBrowser webbMain)
        {
            webbMain.Navigate("about:blank");
        }//func

    }//class
}//namespace
