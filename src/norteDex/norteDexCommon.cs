using System;
using System.Globalization;

namespace pelroVio.norteDex
{
    /// <summary>
    /// Number and flag helpers shared by the modules.
    /// </summary>
    class norteDexCommon
    {
        norteDexField field = new norteDexField();

        /// <summary>
        /// True when the text is a number, a leading sign included ("-3", "165000"); "" is not.
        /// </summary>
        public bool IsNumeric(string sValue)
        {
            double dValue;
            return double.TryParse(sValue, NumberStyles.Number, CultureInfo.InvariantCulture, out dValue);
        }//func

        /// <summary>
        /// "12345" gives "12,345". Text that is not a whole number comes back unchanged.
        /// </summary>
        public string IntToCurrency(string sValue)
        {
            long lValue;
            if (!long.TryParse(sValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lValue))
            {
                return sValue;
            }

            return lValue.ToString("#,##0", CultureInfo.InvariantCulture);
        }//func

        public string ChangeO1ToXO(string sValue)
        {
            return field.Chang01ToXO(sValue);
        }//func

        public string ChangeO1ToOX(string sValue)
        {
            return field.NewSecretYes(sValue);
        }//func

    }//class
}//namespace
