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
        public void PopupChrome(string sUrl)
        {
            try
            {
                Process.Start(new ProcessStartInfo()
                {
                    FileName = "chrome.exe",
                    Arguments = sUrl,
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
