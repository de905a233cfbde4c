using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    /// <summary>
    /// Group box whose frame is drawn in BorderColor.
    /// </summary>
    class GroupBoxCustom: GroupBox {
        public Color BorderColor { get; set; } = Color.Gray;
        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            Size text = TextRenderer.MeasureText(Text, Font);
            Rectangle frame = new Rectangle(0, text.Height / 2, Width - 1, Height - text.Height / 2 - 1);
            g.Clear(BackColor);
            using (Pen pen = new Pen(BorderColor)) {
                g.DrawRectangle(pen, frame);
            }
            // The title interrupts the top line of the frame.
            Rectangle title = new Rectangle(6, 0, text.Width, text.Height);
            using (SolidBrush back = new SolidBrush(BackColor)) {
                g.FillRectangle(back, title);
            }
            TextRenderer.DrawText(g, Text, Font, title, ForeColor);
        }
    }
}
