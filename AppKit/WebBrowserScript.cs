namespace TELTATRO.AppKit
{
    /// <summary>
    /// Base type of the objects that a browser control hands its page for scripting.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class WebBrowserScript
    {
    }
}
