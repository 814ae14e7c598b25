using System;
using System.Windows.Forms;

namespace pelroVio
{
    static class Program
    {
        /// <summary>
        /// args[0] is the operator's ID (the sign-in that chose it is not part of this program).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                norteDex.norteDexLogin.gsLoginID = args[0];
            }
            Application.Run(new dsMain());
        }
    }
}
