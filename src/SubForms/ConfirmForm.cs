using System;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 確認メッセージ (二択)
    /// </summary>
    public partial class ConfirmForm : CanEditorBaseForm
    {
        /// <summary>
        /// Result1 is the first (left, blue) button, Result2 the second one.
        /// </summary>
        public enum EResult
        {
            Result1,
            Result2
        }

        private EResult m_Result;

        public ConfirmForm(string message, string button1Text, string button2Text)
        {
            InitializeComponent();

            // Stays Result2 unless the first button is pressed, so closing the form any other way
            // counts as the second choice.
            m_Result = EResult.Result2;

            labelMessage.Text = message;
            Button1.Text = button1Text;
            Button2.Text = button2Text;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            m_Result = EResult.Result1;
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            m_Result = EResult.Result2;
            Close();
        }

        public EResult GetResult()
        {
            return m_Result;
        }
    }
}
