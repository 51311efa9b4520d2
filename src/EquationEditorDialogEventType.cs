namespace TELTATRO.EquationEditorKit
{
    /// <summary>
    /// Defines the event types that may be emitted by the service proxy.
    /// </summary>
    public enum EquationEditorDialogEventType
    {
        /// <summary>
        /// The final event emitted by the proxy.
        /// </summary>
        SHUTDOWN,

        /// <summary>
        /// Notification of dialog activation indicating the user has
        /// completed the process of editing the object. The dialog is in
        /// the process of closing.
        /// </summary>
        SUBMIT,

        /// <summary>
        /// Notification that a variable should be inserted into corresponding TextBox.
        /// </summary>
        INSERTVARIABLE,
    }
}
