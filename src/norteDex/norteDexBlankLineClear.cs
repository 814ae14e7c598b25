using System;
using System.Linq;

namespace pelroVio.norteDex
{
    class norteDexBlankLineClear
    {
        /// <summary>
        /// Drops the lines that hold nothing but white space.
        /// </summary>
        public string BlankLineClear(string sSrc)
        {
            string[] saLine = sSrc.Replace("\r", string.Empty).Split('\n');
            return string.Join("\n", saLine.Where(l => l.Trim().Length > 0));
        }//func

    }//class
}//namespace
