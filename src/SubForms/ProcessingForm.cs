using System;
using CanEditor.Src.Connect;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 検索中表示
    /// </summary>
    public partial class ProcessingForm : CanEditorBaseForm
    {
        public ProcessingForm()
        {
            InitializeComponent();
            timer1.Start();
        }

        /// <summary>
        /// The search thread sets the status back to Idle when the USB and LAN searches are done.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Connects.IsIdle())
            {
                timer1.Stop();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
