using System;
using CanEditor.Src.Config;
using CanEditor.Src.File;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 読み込む設定の選択. The unit configuration of the file is always loaded; the user picks what
    /// is loaded with it.
    /// </summary>
    public partial class SelectLoadType : CanEditorBaseForm
    {
        public SelectLoadType(string filePath, bool isRecieve)
        {
            InitializeComponent();

            // The file is checked again here only to learn its sections: the logger's own settings
            // (DtMain, in .set files and received files) and the editor settings (CanApp, in files
            // saved by the editor; a logger sends none).
            CheckFile check = new CheckFile();
            check.IsLoadable(filePath);
            checkBoxExceptCAN.Enabled = check.IsExistType(ESectionType.DtMain);
            checkBoxApp.Enabled = !isRecieve && check.IsExistType(ESectionType.CanApp);

            // IsLoadable has set the series of the file.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                checkBoxCAN.Tag = "SelectCANLR8102";
            }
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only the items the file has follow "All".
            checkBoxCAN.Checked = checkBoxAll.Checked;
            checkBoxExceptCAN.Checked = checkBoxAll.Checked && checkBoxExceptCAN.Enabled;
            checkBoxApp.Checked = checkBoxAll.Checked && checkBoxApp.Enabled;
        }

        public bool getCANChecked()
        {
            return checkBoxCAN.Checked;
        }

        /// <summary>
        /// LoadConfig.ELoadItem bits of the chosen items; 0 loads the unit configuration only.
        /// </summary>
        public int getSelectType()
        {
            LoadConfig.ELoadItem item = 0;
            if (checkBoxCAN.Checked)
            {
                item |= LoadConfig.ELoadItem.CanMain;
            }
            if (checkBoxExceptCAN.Checked && checkBoxExceptCAN.Enabled)
            {
                item |= LoadConfig.ELoadItem.DtMain;
            }
            if (checkBoxApp.Checked && checkBoxApp.Enabled)
            {
                item |= LoadConfig.ELoadItem.CanApp;
            }
            return (int)item;
        }
    }
}
