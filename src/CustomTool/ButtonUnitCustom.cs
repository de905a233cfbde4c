using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.Controls;

namespace CanEditor.Src.CustomTool {
    /// <summary>
    /// Button of one unit slot. The slot that is selected is filled with ColorSelected and
    /// marked with a bar in ColorMark on its left edge.
    /// </summary>
    class ButtonUnitCustom: Button {
        public Color ColorMark { get; set; }
        public Color ColorSelected { get; set; }
        // Slot index, compared with UnitListControl.g_UnitNo.
        public int MyNumber { get; set; }
        public bool Selectable { get; set; }
        // The slot drawn as selected last; a newly selected one redraws it.
        private static ButtonUnitCustom s_Selected;
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (Selectable && MyNumber == (int)UnitListControl.g_UnitNo) {
                if (s_Selected != this) {
                    s_Selected?.Invalidate(true);
                    s_Selected = this;
                }
                Rectangle rect = ClientRectangle;
                using (SolidBrush back = new SolidBrush(ColorSelected)) {
                    e.Graphics.FillRectangle(back, rect);
                }
                using (SolidBrush mark = new SolidBrush(ColorMark)) {
                    e.Graphics.FillRectangle(mark, 0, 0, 5, rect.Height);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, rect.Width - 8, rect.Height), ForeColor,
                    TextFormatFlags.Bottom | TextFormatFlags.Left);
            }
        }
    }
}
