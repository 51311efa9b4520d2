namespace TELTATRO.EquationEditorKit
{
    using System;


    /// <summary>
    /// Contains data regarding contents of equation editing.
    /// </summary>
    public class EquationEditorContents : EventArgs
    {
        /// <summary>
        /// Gets or sets the mathML data in string format.
        /// </summary>
        public string MathML { get; private set; }

        /// <summary>
        /// Gets or sets the alternative text string.
        /// </summary>
        public string AlternateText { get; private set; }

        /// <summary>
        /// Gets or sets the screen tip string.
        /// </summary>
        public string ScreenTip { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquationEditorContents"/> class.
        /// </summary>
        /// <param name="mathMLData">Contains mathML string data.</param>
        /// <param name="screenTip">Contains screen tip string.</param>
        /// <param name="alternateText">Contains alternate string.</param>
        public EquationEditorContents(string mathMLData, string screenTip, string alternateText)
        {
            this.ScreenTip = screenTip;
            this.AlternateText = alternateText;
            this.MathML = mathMLData;
        }
    }
}
