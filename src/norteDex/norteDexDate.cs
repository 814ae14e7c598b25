/*
 * Date and time string helpers: checking an eight-digit date, formatting the current local time,
 * and putting dots into date strings of fixed length.
 */
using System;
using System.Text.RegularExpressions;

namespace pelroVio.norteDex
{
    internal class norteDexDate
    {
        //적합성여부
        public bool DateValidYes(string sDate8)
        {
            // Input must be exactly eight characters. The month part picks a pattern with a day
            // limit of 31, 30 or 29, and any month outside 01 to 12 leaves the result false. Only
            // years 1900 to 2099 pass, and February accepts days 01 to 29 whatever the year.
            bool bData = false;

            if (sDate8.Length != 8)
            {
                return false;
            }

            switch (sDate8.Substring(4, 2))
            {
                case "01":
                case "03":
                case "05":
                case "07":
                case "08":
                case "10":
                case "12":
                    bData = System.Text.RegularExpressions.Regex.IsMatch(sDate8, "^(19|20)\\d{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[0-1])$");
                    break;

                case "04":
                case "06":
                case "09":
                case "11":
                    bData = System.Text.RegularExpressions.Regex.IsMatch(sDate8, "^(19|20)\\d{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[0])$");
                    break;

                case "02":
                    bData = System.Text.RegularExpressions.Regex.IsMatch(sDate8, "^(19|20)\\d{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|2[0-9])$");
                    break;
            }
            return bData;
        }

        //백업시간리턴
        public string BackUPTime()
        {
            // Fourteen digits from year to second in local time, which sort in time order when
            // compared as text.
            return System.DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        //현재시간리턴
        public string GetNow()
        {
            // Local time in 24-hour form inside square brackets, with a unit character after the
            // hours, minutes and seconds.
            return System.DateTime.Now.ToString("[HH시mm분ss초]");
        }

        //SEMICOLON처리 로그취급주의
        public string SemiColon(string sValue)
        {
            // The value returned is sValue exactly as passed in.
            string[] arrStr = new string[20];

            for (int x = 0; x < sValue.Length && x < arrStr.Length; x++)
            {
                arrStr[x] = sValue;

                if (arrStr[19] == ":")
                {
                    arrStr[19] = string.Empty;
                }
            }
            return sValue;
        }

        //DATE ==> DOT포맷변경
        public string ChangeDateDot(string sValue)
        {
            // Only 19-character input is changed. The characters at positions 4, 7, 10, 13 and 16
            // are treated as separators and dropped, along with the seconds, so "YYYY-MM-DD
            // hh:mm:ss" becomes "YYYY.MM.DD.hh.mm". Input of any other length is returned
            // unchanged.
            string sReturn = sValue;
            if (sValue.Length == 19)
            {
                sReturn = sValue.Substring(0, 4) + "." + sValue.Substring(5, 2) + "." + sValue.Substring(8, 2) + "." + sValue.Substring(11, 2) + "." + sValue.Substring(14, 2);
            }
            return sReturn;
        }

        //DATE8 ==> DOT포맷변경
        public string ChangeDate8Dot(string sValue)
        {
            // "YYYYMMDD" becomes "YYYY.MM.DD", and the digits are not checked. Input of any other
            // length is returned unchanged.
            string sReturn = sValue;
            if (sValue.Length == 8)
            {
                sReturn = sValue.Substring(0, 4) + "." + sValue.Substring(4, 2) + "." + sValue.Substring(6, 2);
            }
            return sReturn;
        }
    }
}
