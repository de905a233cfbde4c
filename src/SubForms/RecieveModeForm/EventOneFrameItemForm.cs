/*
 * Modal dialog hosting the event output control for one frame. ShowFormAdd builds it from pos,
 * port, frame and isStop, which the control loads. OK asks the control to write its settings and
 * closes only if that succeeds. On load, the title shows the localized form name and a 1-based
 * frame number.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Controls.RecieveModeItem;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    public partial class EventOneFrameItemForm : CanEditorBaseForm
    {
        /// <summary>
        /// Zero-based frame number, used only for the title. The parameterless constructor leaves
        /// it at 0.
        /// </summary>
        int m_Frame;

        // ---------------------------------------------
        // 新規設定用
        // ---------------------------------------------
        public EventOneFrameItemForm(int pos, int port, int frame, bool isStop)
        {
            InitializeComponent();

            // Must come after InitializeComponent, because that is where the control instance is
            // created.
            eventOutOneFrameControl1.OpenControl(pos, port, frame, isStop);

            m_Frame = frame;

        }

        public EventOneFrameItemForm()
        {
            InitializeComponent();
        }


        public static void ShowFormAdd(int pos, int port, int frame, bool isStop)
        {
            EventOneFrameItemForm dlg = new EventOneFrameItemForm(pos, port, frame, isStop);

            dlg.StartPosition = FormStartPosition.CenterParent;

            // Blocks until the dialog closes. It is then disposed explicitly, since closing a
            // modal form does not dispose it.
            dlg.ShowDialog();
            dlg.Dispose();
        }


        // -----------------------------------------------
        // Button
        // -----------------------------------------------
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When WriteSettings returns false, the dialog stays open so the input can be
            // corrected.
            if (eventOutOneFrameControl1.WriteSettings())
            {
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the control's settings.
            Close();
        }

        private void EventOneFrameItemForm_Load(object sender, EventArgs e)
        {
            // The frame is shown 1-based after two spaces. For example, m_Frame 0 gives the table
            // text followed by "  1".
            titleLabel.Text = String.Table.StrLib.GetStr(String.Table.StrTblID.FormEventFrame) + "  " + (m_Frame + 1).ToString();

        }
    }
}
