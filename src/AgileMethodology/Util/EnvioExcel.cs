using System.Windows.Forms;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using AgileMethodology.Entities;
using AgileMethodology.Model;
using Microsoft.Office.Tools.Excel;
using AgileMethodology.Forms;
using NReco.Linq;
using NReco.Data;



namespace AgileMethodology.Util
{
    internal partial class EnvioExcel
    {
        /// <summary>
        /// Takes no arguments and initialises nothing, so creating an instance has no side effects.
        /// </summary>
        public EnvioExcel()
        {
        }

    }
}
