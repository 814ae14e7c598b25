using System;

namespace pelroVio.renbelixTake
{
    /// <summary>
    /// Text cutting for fetched pages and templates.
    /// </summary>
    class renbelixTakeCommon
    {
        /// <summary>
        /// The text between the first sStart and the next sEnd after it, both marks left out.
        /// Without sStart it is ""; without a later sEnd it runs to the end of the text.
        /// </summary>
        public string StartEnd(string sSrc, string sStart, string sEnd)
        {
            int iStart = sSrc.IndexOf(sStart);
            if (iStart < 0)
            {
                return string.Empty;
            }
            iStart += sStart.Length;

            int iEnd = sSrc.IndexOf(sEnd, iStart);
            if (iEnd < 0)
            {
                iEnd = sSrc.Length;
            }

            return sSrc.Substring(iStart, iEnd - iStart);
        }//func

    }//class
}//namespace
