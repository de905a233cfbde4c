using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace CanEditor.Src.CustomTool {
    /// <summary>
    /// Flat tile in the colours the designer gives it. Being a button, a tile can be a form's
    /// AcceptButton or CancelButton and hands its DialogResult to the form.
    /// </summary>
    class CustomTile: MetroTile {
        public CustomTile() : this(Color.FromArgb(229, 229, 235), Color.Black) {
        }
        protected CustomTile(Color back, Color fore) {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = back;
            ForeColor = fore;
        }
    }

    /// <summary>
    /// Gray tile, used for the ordinary commands of a form.
    /// </summary>
    class GrayTileCustom: CustomTile {
    }

    /// <summary>
    /// Blue tile, used for the command that carries out a form.
    /// </summary>
    class BlueTileCutom: CustomTile {
        public BlueTileCutom() : base(Color.FromArgb(74, 130, 213), Color.White) {
        }
    }
}
