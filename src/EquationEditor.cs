namespace TELTATRO.EquationEditorKit
{
    using System;
    using System.Windows.Controls;
    using TELTATRO.AppKit;


    /// <summary>
    /// Supports events emitted on the proxy that implements the equation editing service.
    /// </summary>
    public class EquationEditorMiscEvent : EventArgs
    {
        /// <summary>
        /// Gets the dialog event type.
        /// </summary>
        public EquationEditorDialogEventType Type { get; private set; }

        /// <summary>
        /// Hold mathml.
        /// </summary>
        public string MathML;

        /// <summary>
        /// Hold screen tip
        /// </summary>
        public string ScreenTip;

        /// <summary>
        /// Hold alternative text.
        /// </summary>
        public string AltText;

        /// <summary>
        /// Holds the text box in which the variable was selected and dropped.
        /// </summary>
        public TextBox VariableSelected;

        /// <summary>
        /// Initializes a new instance of the <see cref="EquationEditorMiscEvent"/> class.
        /// </summary>
        /// <param name="type">The dialog event type.</param>
        internal EquationEditorMiscEvent(EquationEditorDialogEventType type)
        {
            this.Type = type;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquationEditorMiscEvent"/> class.
        /// </summary>
        /// <param name="type">The dialog event type.</param>
        /// <param name="mathML">Hold mathml string.</param>
        /// <param name="screenTip">Hold screen tip string.</param>
        /// <param name="altText">Hold alternative string.</param>
        internal EquationEditorMiscEvent(EquationEditorDialogEventType type, string mathML, string screenTip, string altText)
        {
            this.MathML = mathML;
            this.ScreenTip = screenTip;
            this.AltText = altText;
            this.Type = type;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquationEditorMiscEvent"/> class.
        /// </summary>
        /// <param name="type">The dialog event type.</param>
        /// <param name="textBoxToInsertVariableInto">Text box into which the variable must be inserted.</param>
        internal EquationEditorMiscEvent(EquationEditorDialogEventType type, TextBox textBoxToInsertVariableInto)
        {
            this.Type = type;
            this.VariableSelected = textBoxToInsertVariableInto;
        }
    }


    /// <summary>
    /// Defines the script type that implements the service proxy interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EquationEditorServiceProxy : WebBrowserScript
    {
        /// <summary>
        /// Event raised when the insert variable is handled.
        /// </summary>
        public event EventHandler InsertVariable;

        /// <summary>
        /// Event raised when equation contents are sent to the dialog's page.
        /// </summary>
        public event EventHandler SendDisplayContents;

        /// <summary>
        /// Event raised when the user submits the equation from the dialog's page.
        /// </summary>
        public event EventHandler Submit;

        /// <summary>
        /// Event raised when the dialog has closed; the final event of the proxy.
        /// </summary>
        public event EventHandler Shutdown;


        /// <summary>
        /// Called to notify the dialog to insert variable text into corresponding text box.
        /// </summary>
        /// <param name="textBox">The text box into which the variable is inserted.</param>
        public void OnInsertVariable(TextBox textBox)
        {
            if (this.InsertVariable != null)
            {
                this.InsertVariable(this, new EquationEditorMiscEvent(EquationEditorDialogEventType.INSERTVARIABLE, textBox));
            }
        }

        /// <summary>
        /// Called to send equation contents to the dialog's page.
        /// </summary>
        /// <param name="contents">The MathML, screen tip and alternative text to show.</param>
        public void OnSendDisplayContents(EquationEditorContents contents)
        {
            if (this.SendDisplayContents != null)
            {
                this.SendDisplayContents(this, contents);
            }
        }

        /// <summary>
        /// Called by the dialog's page when the user submits the equation.
        /// </summary>
        /// <param name="mathML">The mathml string.</param>
        /// <param name="screenTip">The screen tip string.</param>
        /// <param name="altText">The alternative text string.</param>
        public void OnSubmit(string mathML, string screenTip, string altText)
        {
            if (this.Submit != null)
            {
                this.Submit(this, new EquationEditorMiscEvent(EquationEditorDialogEventType.SUBMIT, mathML, screenTip, altText));
            }
        }

        /// <summary>
        /// Called to notify the host that the dialog has closed.
        /// </summary>
        public void OnShutdown()
        {
            if (this.Shutdown != null)
            {
                this.Shutdown(this, new EquationEditorMiscEvent(EquationEditorDialogEventType.SHUTDOWN));
            }
        }
    }
}
