using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    class PanelTitleCustom: Panel {
        public Color ColorTop { get; set; }
        public Color ColorBottom { get; set; }
        public Color ColorFont { get; set; }
        public string Title { get; set; }
        public StringAlignment titleAlignment { get; set; }
        public StringAlignment titleLineAlignment { get; set; }
        protected override void OnPaint(PaintEventArgs e) {
            // The angle of 90 degrees makes the fade run from ColorTop at the top to ColorBottom
            // at the bottom.
            LinearGradientBrush panelBrush = new LinearGradientBrush(this.ClientRectangle, ColorTop, ColorBottom, 90);
            Graphics g = e.Graphics;
            g.FillRectangle(panelBrush, this.ClientRectangle);
            // Paint handlers draw after the fill but before the title, so the title sits above
            // their output.
            base.OnPaint(e);
            StringFormat setting = new StringFormat();
            setting.Alignment = titleAlignment;
            setting.LineAlignment = titleLineAlignment;
            SolidBrush fontBrush = new SolidBrush(ColorFont.IsEmpty ? ForeColor : ColorFont);
            // Laying the text out in the whole client rectangle lets both alignments place it
            // anywhere in the panel, in the ColorFont brush (ForeColor when ColorFont is unset).
            g.DrawString(Title, this.Font, fontBrush, this.ClientRectangle, setting);
        }
    }
}
