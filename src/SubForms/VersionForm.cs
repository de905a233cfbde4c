using System;
using System.ComponentModel;
using System.Windows.Forms;
using CanEditor.Src.CustomTool;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    internal partial class VersionForm : CanEditorBaseForm
    {
        public VersionForm()
        {
            InitializeComponent();

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            
            // These texts are set at run time and override the placeholder texts that
            // InitializeComponent assigned just before.
            this.labelVersion.Text =  "CAN Editor V" + "1.50";
            this.labelCopyright.Text = "© " + "2021 Example Instruments Co., Ltd.";
        }

        private void grayTileCustom1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
