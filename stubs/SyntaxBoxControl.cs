// Stand-in for the SyntaxBox editor control (Alsing.Windows.Forms), which NuGet does not serve
// here: an editable multi-line text box with the properties that SQLWriteControl's designer sets.
// It highlights nothing.
namespace Alsing.Windows.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Alsing.SourceCode;

    /// <summary>
    /// The view of a split editor that is active.
    /// </summary>
    public enum ActiveView
    {
        /// <summary>The bottom right view.</summary>
        BottomRight,
    }

    /// <summary>
    /// The border of the editor.
    /// </summary>
    public enum BorderStyle
    {
        /// <summary>No border.</summary>
        None,
    }

    /// <summary>
    /// A source code editor.
    /// </summary>
    public class SyntaxBoxControl : TextBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyntaxBoxControl"/> class.
        /// </summary>
        public SyntaxBoxControl()
        {
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.AcceptsTab = true;
            this.Document = new SyntaxDocument(this);
        }

        /// <summary>Gets the document whose text the editor shows.</summary>
        public SyntaxDocument Document { get; }

        /// <summary>Gets or sets the active view.</summary>
        public ActiveView ActiveView { get; set; }

        /// <summary>Gets or sets a value indicating whether break points may be set.</summary>
        public bool AllowBreakPoints { get; set; }

        /// <summary>Gets or sets the position of the auto list.</summary>
        public Point? AutoListPosition { get; set; }

        /// <summary>Gets or sets the text selected in the auto list.</summary>
        public string AutoListSelectedText { get; set; }

        /// <summary>Gets or sets a value indicating whether the auto list is shown.</summary>
        public bool AutoListVisible { get; set; }

        /// <summary>Gets or sets the border of the editor.</summary>
        public new BorderStyle BorderStyle { get; set; }

        /// <summary>Gets or sets a value indicating whether a copy is made as RTF.</summary>
        public bool CopyAsRTF { get; set; }

        /// <summary>Gets or sets the name of the editor's font.</summary>
        public string FontName
        {
            get
            {
                return this.Font.Name;
            }
            set
            {
                this.Font = new Font(value, this.Font.Size);
            }
        }

        /// <summary>Gets or sets the size of the editor's font.</summary>
        public float FontSize
        {
            get
            {
                return this.Font.Size;
            }
            set
            {
                this.Font = new Font(this.Font.FontFamily, value);
            }
        }

        /// <summary>Gets or sets the number of info tips.</summary>
        public int InfoTipCount { get; set; }

        /// <summary>Gets or sets the position of the info tip.</summary>
        public Point? InfoTipPosition { get; set; }

        /// <summary>Gets or sets the index of the info tip shown.</summary>
        public int InfoTipSelectedIndex { get; set; }

        /// <summary>Gets or sets a value indicating whether the info tip is shown.</summary>
        public bool InfoTipVisible { get; set; }

        /// <summary>Gets or sets a value indicating whether cursor updates are held back.</summary>
        public bool LockCursorUpdate { get; set; }

        /// <summary>Gets or sets a value indicating whether pasted text is parsed.</summary>
        public bool ParseOnPaste { get; set; }

        /// <summary>Gets or sets a value indicating whether the gutter margin is shown.</summary>
        public bool ShowGutterMargin { get; set; }

        /// <summary>Gets or sets a value indicating whether line numbers are shown.</summary>
        public bool ShowLineNumbers { get; set; }

        /// <summary>Gets or sets a value indicating whether the scope indicator is shown.</summary>
        public bool ShowScopeIndicator { get; set; }

        /// <summary>Gets or sets a value indicating whether tab guides are shown.</summary>
        public bool ShowTabGuides { get; set; }

        /// <summary>Gets or sets a value indicating whether white space is shown.</summary>
        public bool ShowWhitespace { get; set; }

        /// <summary>Gets or sets a value indicating whether the editor scrolls smoothly.</summary>
        public bool SmoothScroll { get; set; }

        /// <summary>Gets or sets a value indicating whether the view is split.</summary>
        public bool SplitView { get; set; }

        /// <summary>Gets or sets the position of the horizontal split.</summary>
        public int SplitviewH { get; set; }

        /// <summary>Gets or sets the position of the vertical split.</summary>
        public int SplitviewV { get; set; }

        /// <summary>Gets or sets the color of the tab guides.</summary>
        public Color TabGuideColor { get; set; }

        /// <summary>Gets or sets the color of shown white space.</summary>
        public Color WhitespaceColor { get; set; }
    }
}
