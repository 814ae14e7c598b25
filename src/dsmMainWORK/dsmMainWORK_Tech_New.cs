/*
 * Declares an empty class with no members or behaviour.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Tech_New
    {


    }
}
