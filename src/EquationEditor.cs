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
    }
}
