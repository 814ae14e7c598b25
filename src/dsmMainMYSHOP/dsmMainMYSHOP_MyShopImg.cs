/*
 * Downloads images from URLs to local files, plus a helper that creates the fixed target folder on
 * drive D if it is missing. ImgDown writes the response body to fileName only when the response is
 * an image, and reports success as a bool.
 */
using System;
using System.Windows.Forms;

using System.IO;                      // StreamReader("");
using System.Data;                    // System.Data.DataTable;
using System.Data.SqlClient;          // SqlConnection("connStr");
using System.Text.RegularExpressions; // Regex
using System.Net;                     // HTTP, DNS통신, WebClient 클래스 사용
using System.Text;                    // UTF-8
using System.Management;              // Management
using System.Drawing;                 // Image
using System.Runtime.InteropServices; // API 호출 
using System.IO;                      // 파일 스트림
using System.ServiceProcess;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYSHOP
{
    class dsmMainMYSHOP_MyShopImg
    {
        public void MakeFolder()
        {
            string szMsg = string.Empty;
            // Create is called only when the folder is missing; a missing drive throws here, and
            // this method catches nothing.
            DirectoryInfo di = new DirectoryInfo("D:\\MyShopIMg");
            if (di.Exists == false)
            {
                di.Create();
            }
        }
        public bool ImgDown(string uri, string fileName)
        {
            try
            {
                HttpWebRequest  httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // The content type is checked by prefix, so image/jpeg or image/png pass, while a
                // text/html page is rejected even with status 200.
                bool isImage = httpWebResponse.ContentType.StartsWith("image", StringComparison.OrdinalIgnoreCase);
                // HttpWebRequest follows redirects by default, so the final response is usually
                // OK; statuses such as 404 make GetResponse throw and land in the catch.
                if ((httpWebResponse.StatusCode == HttpStatusCode.OK || httpWebResponse.StatusCode == HttpStatusCode.Moved || httpWebResponse.StatusCode == HttpStatusCode.Redirect) && isImage)
                {
                    using (Stream inputStream = httpWebResponse.GetResponseStream())
                    using (Stream outputStream = File.Create(fileName))
                    {
                        byte[] buffer = new byte[4096];
                        int bytesRead;
                        do
                        {
                            // Copies in 4096-byte chunks until Read returns 0; that last pass
                            // writes zero bytes, which changes nothing.
                            bytesRead = inputStream.Read(buffer, 0, buffer.Length);
                            outputStream.Write(buffer, 0, bytesRead);
                        }
                        while (bytesRead != 0);
                    }
                    return true;
                }
                else
                {
                    httpWebResponse.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from a bad URI to a file that can't be created, is shown to the
                // user and returned as false.
                MessageBox.Show("이미지생성오류:" + ex.ToString());
                return false;
            }
        }
    }
}
