/*
 * Declares an internal partial class with an empty parameterless constructor.
 */
using System.Windows.Forms;



namespace AgileMethodology.Util
{
    internal partial class EnvioExcel
    {
        public EnvioExcel()
        {
        }

    }
}
