/*
 * Dialog that shows the copy source (channel name and number) in copyChControl1 and runs the copy
 * only on OK; callers check IsExec after it closes.
 */
using System;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 選択チャネルの設定コピー
    /// </summary>
    public partial class CopyChForm : CanEditorBaseForm
    {
        // OKでコピーを実行した時だけtrue
        private bool m_IsExec = false;

        public CopyChForm(string srcChName, int ch)
        {
            InitializeComponent();

            copyChControl1.SetSourceStr(srcChName, ch);
        }

        public bool IsExec()
        {
            return m_IsExec;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // ExecCopy runs before the flag is set, so an exception there leaves IsExec false.
            copyChControl1.ExecCopy();
            m_IsExec = true;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
