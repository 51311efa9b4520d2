/*
 * Hosts a Windows Forms browser inside a WPF window, loads a local editor page from the program's
 * own folder, and gives that page a service object once the window has loaded. Equation contents go
 * into the page as one script call built from three escaped strings. The window title copies the
 * page title.
 */
using TELTATRO.AppKit;
using System;
using System.IO;
using System.Web;
using System.Windows;

namespace TELTATRO.EquationEditorKit
{
    public partial class EquationEditorView : Window, IDisposable
    {
        public EquationEditorView()
        {
            InitializeComponent();

            string programDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The path comes from the program's own folder, so the page loads wherever the program is started.
            string eqnEditorHomePage = new Uri(Path.Combine(programDirectory, "Resources/ClientApp/math-editor/index.html")).AbsoluteUri;

            _clientApp = (this.ClientApp.Child as System.Windows.Forms.WebBrowser);
            _clientApp.Navigate(eqnEditorHomePage);
        }

        public void Dispose()
        {
            if (_clientApp != null)
                _clientApp.Dispose();
        }

        public EquationEditorView(EquationEditorServiceProxy serviceProxy) : this()
        {
            _serviceProxy = serviceProxy;
            _serviceProxy.SendDisplayContents += this.SendMathML;
        }

        private void SendMathML(object sender, EventArgs e)
        {
            var eqnContents = e as EquationEditorContents;
            string mathml = eqnContents.MathML;
            string tip = eqnContents.ScreenTip;
            string altText = eqnContents.AlternateText;

            // Escaping stops quotes or backslashes in the markup from ending the double-quoted
            // script arguments early.
            mathml = HttpUtility.JavaScriptStringEncode(mathml);
            tip = HttpUtility.JavaScriptStringEncode(tip);
            altText = HttpUtility.JavaScriptStringEncode(altText);
            string scriptSend = "app.SendDisplayContents(\"" + mathml + "\",\"" + tip + "\",\"" + altText + "\")";
            _clientApp.Document.InvokeScript("eval", new[] { scriptSend });
        }

        private void OnWindowLoadComplete(object sender, EventArgs e)
        {
            // If the parameterless constructor was used, this proxy is null.
            _clientApp.ObjectForScripting = this._serviceProxy;
        }

        /// <summary>
        /// Tells the host through the proxy that the dialog has closed.
        /// </summary>
        private void OnWindowClosed(object sender, EventArgs e)
        {
            // If the parameterless constructor was used, there is no proxy to tell.
            if (this._serviceProxy != null)
            {
                this._serviceProxy.OnShutdown();
            }
        }

        private void wbWinForms_DocumentTitleChanged(object sender, EventArgs e)
        {
            this.Title = (sender as System.Windows.Forms.WebBrowser).DocumentTitle;
        }

        private System.Windows.Forms.WebBrowser _clientApp;
        private EquationEditorServiceProxy _serviceProxy;
    }
}
