namespace TELTATRO.EquationEditorKit.Example
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Threading;


    /// <summary>
    /// A host program that opens the equation editor dialog.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the service proxy and the dialog, sends the dialog one equation once its page has
        /// loaded, prints what the dialog submits and runs the dialog as the program's window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var proxy = new EquationEditorServiceProxy();
            var view = new EquationEditorView(proxy);

            proxy.Submit += (sender, e) =>
            {
                var submitted = (EquationEditorMiscEvent)e;
                Console.WriteLine("MathML: {0}", submitted.MathML);
                Console.WriteLine("Screen tip: {0}", submitted.ScreenTip);
                Console.WriteLine("Alternative text: {0}", submitted.AltText);
                view.Close();
            };
            proxy.Shutdown += (sender, e) => Console.WriteLine("The equation editor shut down.");

            // The window takes the page's title once the page is there; its fields follow the title,
            // so the contents go in when the window is next idle.
            DependencyPropertyDescriptor.FromProperty(Window.TitleProperty, typeof(Window)).AddValueChanged(view, (sender, e) =>
            {
                if (view.Title == "Equation Editor")
                {
                    view.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() => proxy.OnSendDisplayContents(
                        new EquationEditorContents("<math><mi>x</mi><mo>=</mo><mn>2</mn></math>", "x equals 2", "x = 2"))));
                }
            });

            new Application().Run(view);
        }
    }
}
