using System;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainDEV
{
    class dsmMainDEV_Col
    {
    }
}
