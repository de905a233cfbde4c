// Stand-in for the third-party MetroFramework UI library: only the types and members that the
// editor uses, each a plain Windows Forms class, so every form draws with Windows Forms itself.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Yellow, Red }

    public enum MetroThemeStyle { Default, Dark }
}

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { None, AeroShadow }

    public enum MetroFormBorderStyle { None, FixedSingle }

    public class MetroForm : Form
    {
        public MetroFormBorderStyle BorderStyle { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool DisplayHeader { get; set; } = true;
    }
}

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl
    {
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }

    /// <summary>A tile is a button, so it can be a form's AcceptButton or CancelButton.</summary>
    public class MetroTile : Button
    {
        public Control ActiveControl { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container) { }
    }

    public class MetroGrid : DataGridView
    {
    }
}
