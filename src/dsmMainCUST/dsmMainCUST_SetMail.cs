/*
 * Declares an empty class whose constructor does nothing.
 */
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_SetMail
    {
        public dsmMainCUST_SetMail()
        {
        }
    }
}
