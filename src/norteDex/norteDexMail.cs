/*
 * Supplies SMTP settings from App.config and starts Outlook. Setting changes an SmtpClient only
 * when SmtpHost is configured. RunOutlook starts outlook.exe, blocks for up to 30 seconds waiting
 * for it to exit, and returns a Korean status text.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace pelroVio.norteDex
{
    class norteDexMail
    {
        /// <summary>
        /// SmtpHost/SmtpPort/SmtpSsl (App.config), when set, take the place of the mail server
        /// that the sender names.
        /// </summary>
        public static void Setting(System.Net.Mail.SmtpClient smtp)
        {
            string sHost = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"];
            if (string.IsNullOrEmpty(sHost))
            {
                // An absent or empty SmtpHost leaves the client's host, port and SSL setting as
                // they were.
                return;
            }
            smtp.Host = sHost;
            // SmtpPort must then be present and numeric; otherwise int.Parse throws and the
            // exception reaches the caller.
            smtp.Port = int.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]);
            // Only the exact string true enables SSL; True or 1 turns it off.
            smtp.EnableSsl = System.Configuration.ConfigurationManager.AppSettings["SmtpSsl"] == "true";
        }//func

        public string RunOutlook(string sMailAddr)
        {
            string sRtn = "Outlook이 정상적으로 실행되었습니다.";
            try
            {
                Process myProcess = Process.Start(new ProcessStartInfo()
                          {
                              FileName = "outlook.exe"
                              ,WorkingDirectory = System.IO.Directory.GetCurrentDirectory()
                              ,WindowStyle = ProcessWindowStyle.Normal
                              ,ErrorDialog = true
                          }
                        );

                
                Console.WriteLine("Waiting 30 seconds for process to finish.");
                // The returned text reports success whether Outlook exits within 30000 ms or not.
                // Only a thrown exception changes it.
                if (myProcess.WaitForExit(30000))
                {
                    Console.WriteLine("Process terminated.");
                }
                else
                {
                    Console.WriteLine("Timed out waiting for process to end.");
                }

            }
            catch (Exception ex)
            {
                sRtn = "Outlook실행시 오류가 발생하였습니다.";
                Console.WriteLine("Could not start process.");
                Console.WriteLine(ex);
            }

            return sRtn;
        }//func


    }//class
}//namespace
