/*
 * Copies the filter settings from ConfigBase into the controls when constructed and writes every
 * control back only on OK; Cancel or the close box leaves ConfigBase as it was.
 */
using System;
using CanEditor.Src.Config;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// DBCインポートのフィルター設定画面。決定でConfigBaseのフィルター設定に書き込む。
    /// </summary>
    public partial class FilterForm : CanEditorBaseForm
    {
        public FilterForm()
        {
            InitializeComponent();

            ConfigBase cb = MainForm.GetConfP().GetBaseP();
            checkBoxFilter.Checked = (ConfigBase.EFilter.On == cb.GetFilter());
            radioButtonOr.Checked = (ConfigBase.EFilterCond.Or == cb.GetFilterCondition());
            // AND is simply the opposite of OR, so any condition other than Or shows as AND.
            radioButtonAnd.Checked = !radioButtonOr.Checked;
            checkBoxDistinction.Checked = (ConfigBase.EFilterDistinction.On == cb.GetFilterDistinction());
            textBoxMsg.Text = cb.GetFilterMessage();
            // Text set in code is not cut to the boxes' MaxLength; only typed input is limited.
            textBoxSig.Text = cb.GetFilterSignal();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            ConfigBase cb = MainForm.GetConfP().GetBaseP();
            cb.SetFilter(checkBoxFilter.Checked ? ConfigBase.EFilter.On : ConfigBase.EFilter.Off);
            // Any state where OR is unchecked saves as And.
            cb.SetFilterCondition(radioButtonOr.Checked ? ConfigBase.EFilterCond.Or : ConfigBase.EFilterCond.And);
            cb.SetFilterDistinction(checkBoxDistinction.Checked ? ConfigBase.EFilterDistinction.On : ConfigBase.EFilterDistinction.Off);
            cb.SetFilterMessage(textBoxMsg.Text);
            cb.SetFilterSignal(textBoxSig.Text);
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
