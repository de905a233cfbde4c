using System;
using System.Windows.Forms;
using CanEditor.Src.Controls;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// DBCファイルインポート画面。ImportControl を載せ、決定で確定、キャンセルで元に戻す。
    /// </summary>
    public partial class ImportForm : CanEditorBaseForm
    {
        /// <summary>
        /// Set only by OK. Closing any other way (Cancel, the close box) puts the unit's inputs
        /// back from the backup ImportControl took when it loaded.
        /// </summary>
        private bool m_IsOk;

        public ImportForm()
        {
            InitializeComponent();
            m_IsOk = false;
            importControl1.SetDbcMaxLabel(ref labelDbcNum);
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            importControl1.SetDbcComment();
            m_IsOk = true;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ImportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!m_IsOk)
            {
                MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput()
                    .CopyTbl(ref importControl1.GetBackUpDt());
            }
        }
    }
}
