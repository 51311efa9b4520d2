namespace TELTATRO.EquationEditorKit.Example
{
    using System;
    using System.Windows;


    /// <summary>
    /// A host program that opens the equation editor dialog.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the service proxy and the dialog, and runs the dialog as the program's window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var proxy = new EquationEditorServiceProxy();
            var view = new EquationEditorView(proxy);
            new Application().Run(view);
        }
    }
}
