/*
 * Modal dialog for one event's frame-send settings: the constructor opens eventOutFrameControl1 at
 * the given position and port, Load builds the title from a string table entry plus the target
 * text, and OK closes only when the control reports a successful write.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 任意フレーム送信設定（1イベント分）
    /// </summary>
    public partial class EventItemForm : CanEditorBaseForm
    {
        private string m_Target;

        public EventItemForm(int pos, int port, string target)
        {
            InitializeComponent();
            eventOutFrameControl1.OpenControl(pos, port);
            m_Target = target;
        }

        public static void ShowFormAdd(int pos, int port, string title)
        {
            var form = new EventItemForm(pos, port, title);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
            // ShowDialog does not dispose a form on Close, so it is disposed here once the dialog
            // returns.
            form.Dispose();
        }

        private void EventItemForm_Load(object sender, EventArgs e)
        {
            titleLabel.Text = StrLib.GetStr(StrTblID.FormEventMain) + "  " + m_Target;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // 書き込みに失敗した場合は画面を閉じない
            if (eventOutFrameControl1.WriteSettings())
            {
                Close();
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
