/*
 * Writes a string to a text file, one line per source line, and opens it in Notepad. Notepad uses
 * the fixed name QuickNote.txt and waits one second, while NotepadMain takes the file name and
 * waits up to 30 seconds. Both return a Korean status text: the success text even when the wait
 * times out, and an error text when anything in the try block throws.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace pelroVio.norteDex
{
    class norteDexNotepad
    {
        public string Notepad(string sSrc)
        {
            string sRtn = "메모장이 정상적으로 실행되었습니다.";

            // Newlines become the split marker, and CR and tab become spaces, so a\r\nb gives the
            // lines "a " and "b". A № already present in the text also splits the line there.
            string[] saSrc = sSrc.Replace("\n", "№").Replace("\t", " ").Replace("\r", " ").Split('№');

            try
            {
                // File.Create overwrites any existing QuickNote.txt. The path is relative to the
                // current directory, which is also Notepad's working directory.
                FileStream fs = File.Create("QuickNote.txt");
                StreamWriter sw = new StreamWriter(fs);
                foreach (string item in saSrc)
                {
                    if (item != null)
                    {
                        sw.WriteLine(item);
                    }//if
                }//foreach
                // Closing the writer flushes the text before Notepad opens the file.
                sw.Close();
                fs.Close();

                string DT = DateTime.Now.ToString("HH시mm분ss초");

                Process myProcess = Process.Start(new ProcessStartInfo()
                {
                    FileName = "notepad.exe",
                    Arguments = "QuickNote.txt",
                    WorkingDirectory = System.IO.Directory.GetCurrentDirectory(),
                    WindowStyle = ProcessWindowStyle.Normal,
                    ErrorDialog = true,
                }
                      );

                Console.WriteLine("Waiting 1 seconds for process to finish.");
                // Blocks the caller for up to one second. The returned text is the same whether
                // Notepad has exited or not.
                if (myProcess.WaitForExit(1000))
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
                sRtn = "메모장실행시 오류가 발생하였습니다.";
                Console.WriteLine("Could not start process.");
                Console.WriteLine(ex);
            }

            return sRtn;
        }//func

        public string NotepadMain(string sSrc, string sTxtFname)
        {
            string sRtn = "메모장이 정상적으로 실행되었습니다.";

            // Splits lines the same way as Notepad, with ♣ as the marker instead of №.
            string[] saSrc = sSrc.Replace("\n", "♣").Replace("\t", " ").Replace("\r", " ").Split('♣');

            try
            {
                // sTxtFname gets .txt appended and is resolved against the current directory
                // unless it is already a full path.
                string sTxtPathName = sTxtFname + ".txt";

                FileStream fs = File.Create(sTxtPathName);
                StreamWriter sw = new StreamWriter(fs);
                foreach (string item in saSrc)
                {
                    if (item != null)
                    {
                        sw.WriteLine(item);
                    }//if
                }//foreach
                sw.Close();
                fs.Close();



                Process myProcess = Process.Start(new ProcessStartInfo()
                {
                    FileName = "notepad.exe",
                    Arguments = sTxtPathName,
                    WorkingDirectory = System.IO.Directory.GetCurrentDirectory(),
                    WindowStyle = ProcessWindowStyle.Normal,
                    ErrorDialog = true,
                }
                      );

                Console.WriteLine("Waiting 30 seconds for process to finish.");
                // Blocks the calling thread for up to 30 seconds while Notepad stays open.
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
                sRtn = "메모장실행시 오류가 발생하였습니다.";
                Console.WriteLine("Could not start process.");
                Console.WriteLine(ex);
            }

            return sRtn;
        }//func

    }//class
}//namespace
