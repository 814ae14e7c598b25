/*
 * Declares an empty class whose constructor does nothing.
 */
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_SetScript
    {
        public dsmMainCUST_SetScript()
        {
        }
    }
}
