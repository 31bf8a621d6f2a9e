using System.Reflection;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// A WebBrowser that can zoom the page it has loaded.
    /// </summary>
    public class MyBrowser : WebBrowser
    {
        // The optical zoom command of the browser's ExecWB, run without a prompt.
        private const int OLECMDID_OPTICAL_ZOOM = 63;
        private const int OLECMDEXECOPT_DONTPROMPTUSER = 2;

        /// <summary>
        /// Sets the zoom of the loaded page to Percent percent.
        /// </summary>
        public void Zoom(int Percent)
        {
            object Browser = this.ActiveXInstance;
            Browser.GetType().InvokeMember("ExecWB", BindingFlags.InvokeMethod, null, Browser,
                new object[] { OLECMDID_OPTICAL_ZOOM, OLECMDEXECOPT_DONTPROMPTUSER, Percent, null });
        }
    }
}
