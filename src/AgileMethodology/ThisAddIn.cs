using AgileMethodology.Util;
using Microsoft.Office.Interop.MSProject;

namespace AgileMethodology
{
    /// <summary>
    /// The add-in's start. Project creates it with its Application and calls ThisAddIn_Startup
    /// once the add-in is loaded, which configures the active project.
    /// </summary>
    public partial class ThisAddIn
    {
        public Application Application;

        public ThisAddIn(Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        public void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            new ConfigurarProyecto();
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn;
    }
}
