using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
}
