using MetroFramework.Controls;

namespace CanEditor.Src.CustomTool {
    /// <summary>
    /// The grid that the editor's lists use.
    /// </summary>
    public class CustomGrid: MetroGrid {
    }
}
