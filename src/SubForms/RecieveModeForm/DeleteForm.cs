/*
 * Modal dialog that asks whether to delete the selected items or all of them. OK turns the
 * radio-button state into a DeleteAct, and Cancel leaves None. The caller reads the answer through
 * GetDeleteAct once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.CustomTool;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    public partial class DeleteForm : CanEditorBaseForm
    {
        private DeleteAct m_DeleteAct;

        public enum DeleteAct
        {
            None,
            Selected,
            All
        }

        public DeleteForm()
        {

            InitializeComponent();

            // Starts as None, so closing the dialog without pressing OK reports that nothing
            // should be deleted.
            m_DeleteAct = DeleteAct.None;

            // Select is preselected, so pressing OK straight away yields Selected.
            radioButtonSelect.Checked = true;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            m_DeleteAct = DeleteAct.None;
            Close();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            SetDeleteAct();
            Close();
        }

        public DeleteAct GetDeleteAct()
        {
            return m_DeleteAct;
        }

        private void SetDeleteAct()
        {
            // Any state where Select is not checked maps to All.
            if (radioButtonSelect.Checked)
            {
                m_DeleteAct = DeleteAct.Selected;
            }
            else
            {
                m_DeleteAct = DeleteAct.All;
            }
        }
    }
}
