/*
 * Fills the panel with a vertical gradient from ColorTop at the top to ColorBottom at the bottom,
 * before the usual painting runs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool {
    class PanelCustom: Panel {
        public Color ColorTop { get; set; }
        public Color ColorBottom { get; set; }
        protected override void OnPaint(PaintEventArgs e) {
            LinearGradientBrush panelBrush = new LinearGradientBrush(this.ClientRectangle, ColorTop, ColorBottom, 90);
            e.Graphics.FillRectangle(panelBrush, this.ClientRectangle);
            // Runs after the fill, so Paint event handlers draw on top of the gradient.
            base.OnPaint(e);
        }
    }
}
