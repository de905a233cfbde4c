using System;
using CanEditor.Src.Connect;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 送受信の進捗表示
    /// </summary>
    public partial class ProgressForm : CanEditorBaseForm
    {
        public ProgressForm(string title)
        {
            InitializeComponent();

            labelTitle.Text = title;
            progressBar1.Value = DataExchange.GetProgress();
            timer1.Start();
        }

        /// <summary>
        /// The transfer thread fills the progress to its maximum when the job ends, successful or
        /// not, and then sets the status back to Idle; the form closes only when both are seen,
        /// so the caller reads the final result.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int progress = DataExchange.GetProgress();
            progressBar1.Value = Math.Min(Math.Max(progress, 0), 100);
            if (progress >= 100 && Connects.IsIdle())
            {
                timer1.Stop();
                Close();
            }
        }
    }
}
