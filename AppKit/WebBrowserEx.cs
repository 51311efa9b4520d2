namespace TELTATRO.AppKit
{
    using System.Windows.Forms;


    /// <summary>
    /// The browser control that hosts a local page in a Windows Forms host.
    /// </summary>
    public class WebBrowserEx : WebBrowser
    {
    }
}
