using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms.StartFormItem
{
    /// <summary>
    /// スタートフォームの使用履歴のパスを格納しているラベル
    /// </summary>
    class StartFormLabel : Label
    {
        public int ID { get; set; }

        /// <summary>
        /// フレームを描画する。
        /// </summary>
        public void SetBorder()
        {
            // Drawing through CreateGraphics does not persist. Any repaint, including
            // RefreshBorder, erases the frame, so call this again after painting.
            Graphics g = this.CreateGraphics();

            // Pixel coordinates are inclusive, so a 100x20 label frames x 0–99 and y 0–19.
            int width_i32 = ClientRectangle.Right - 1;
            int height_i32 = ClientRectangle.Bottom - 1;

            Pen pen = new Pen(Color.FromArgb(75, 130, 213), 1f);
            g.DrawLine(pen, 0, 0, width_i32, 0);
            g.DrawLine(pen, 0, 0, 0, height_i32);
            g.DrawLine(pen, width_i32, 0, width_i32, height_i32);
            g.DrawLine(pen, 0, height_i32, width_i32, height_i32);
        }
        /// <summary>
        /// 選択中の色にする
        /// </summary>
        public void changeBG_Enter()
        {
            this.BackColor = Color.Azure;
        }
        /// <summary>
        /// 選択がないときのデフォルト色
        /// </summary>
        public void changeBG_Default()
        {
            // This is the same gray as the dialog tiles' background.
            this.BackColor = Color.FromArgb(229, 229, 235);
        }

        /// <summary>
        /// 指定フレームでクリアーして、再描画する。
        /// </summary>
        public void RefreshBorder()
        {
            //指定のフレームでクリアーして、再描画。
            this.Refresh();
        }

        /// <summary>
        /// 選択中のフォントの色
        /// </summary>
        public void changeFont_Selected()
        {
            this.ForeColor = Color.FromArgb(74, 130, 213);
        }
    }
}
