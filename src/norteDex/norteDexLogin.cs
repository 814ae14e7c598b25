/*
 * Keeps the logged-in ID in a static field shared by every instance; GetLoginID reads it.
 */
namespace pelroVio.norteDex
{
    class norteDexLogin
    {
        public static string gsLoginID = string.Empty;

        public string GetLoginID()
        {
            return gsLoginID;
        }//func


    }//class
}//namespace
