/*
 * Shows the global settings held in the shared base config and writes them back when OK is
 * pressed. The constructor fills each combo so that an item's index equals the value it stands
 * for, and OkBtn_Click casts those indices straight back. Confirm puts up a yes/no dialog for both
 * buttons. The two flags are set before the form closes with OK, and the caller reads them through
 * getIsIni and getIsRestart to decide whether to reset everything or restart.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using OnOff = CanEditor.Src.Config.LgDt.OnOff;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 全体設定
    /// </summary>
    public partial class SettingForm : CanEditorBaseForm
    {
        /// <summary>
        /// Set only after the user confirms the reset in IniBtn_Click.
        /// </summary>
        private bool m_IsIni = false;
        /// <summary>
        /// Set only when the chosen language differs from the running one and the user accepts the
        /// restart.
        /// </summary>
        private bool m_IsRestart = false;

        public SettingForm()
        {
            InitializeComponent();

            // OkBtn_Click writes back into this same object.
            ConfigBase conf = MainForm.GetConfP().GetBaseP();

            // Each combo's index is the value of its enum (or the digit count itself).
            for (int i = (int)ConfigBase.ELanguage.Japanese; i <= (int)ConfigBase.ELanguage.Chinese; i++)
            {
                comboBoxLanguage.Items.Add(ConfigBase.GetLanguageStr((ConfigBase.ELanguage)i));
            }
            // The language in use comes from the ini through StrLib, not from the config table.
            comboBoxLanguage.SelectedIndex = (int)StrLib.GetLanguage();

            // The range is inclusive, so the index-to-value match in OkBtn_Click holds only while
            // Min is 0.
            for (int i = (int)ConfigBase.DispFormat.Min; i <= (int)ConfigBase.DispFormat.Max; i++)
            {
                comboBoxDispFormat.Items.Add(ConfigBase.GetDispFormat((ConfigBase.DispFormat)i));
            }
            comboBoxDispFormat.SelectedIndex = (int)conf.GetDispFormat();

            for (int i = (int)LgDt.NumDigits.Min; i <= (int)LgDt.NumDigits.Max; i++)
            {
                comboBoxDigit.Items.Add(ConfigBase.GetDeciDigit((byte)i));
            }
            // The stored digit count is used as the index, so a count of 2 selects the third item,
            // provided NumDigits.Min is 0.
            comboBoxDigit.SelectedIndex = conf.GetDeciDigit();

            // NumericUpDown throws if the stored value lies outside the Minimum..Maximum set in
            // the designer.
            numericUpDownSendUpper.Value = conf.GetSendUpper();

            // Num is the count of codes and is excluded from the list.
            for (int i = (int)ConfigBase.DbcCode.SJIS; i < (int)ConfigBase.DbcCode.Num; i++)
            {
                comboBoxCharCode.Items.Add(ConfigBase.GetDbcCode((ConfigBase.DbcCode)i));
            }
            comboBoxCharCode.SelectedIndex = (int)conf.GetDbcCode();

            checkBoxChRng.Checked = conf.GetDbcChRng() == OnOff.On;
            checkBoxNotDisp.Checked = conf.GetNotDisp() == OnOff.On;
        }

        public bool getIsIni()
        {
            return m_IsIni;
        }

        public bool getIsRestart()
        {
            return m_IsRestart;
        }

        private bool Confirm(StrTblID message)
        {
            using (ConfirmForm confirmForm = new ConfirmForm(StrLib.GetStr(message), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                confirmForm.StartPosition = FormStartPosition.CenterParent;
                confirmForm.ShowDialog(this);
                // Any result other than Result1, including closing the dialog another way, counts
                // as No.
                return confirmForm.GetResult() == ConfirmForm.EResult.Result1;
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            ConfigBase.ELanguage lang = (ConfigBase.ELanguage)comboBoxLanguage.SelectedIndex;
            // A new language takes effect after a restart. Declining keeps this form open.
            if (lang != StrLib.GetLanguage())
            {
                if (!Confirm(StrTblID.RestartCheck))
                {
                    return;
                }
                m_IsRestart = true;
            }

            // The language is saved even when it is unchanged, and m_IsRestart tells the caller
            // whether it matters.
            ConfigBase conf = MainForm.GetConfP().GetBaseP();
            conf.SetLanguage(lang);
            conf.SetDispFormat((ConfigBase.DispFormat)comboBoxDispFormat.SelectedIndex);
            conf.SetDeciDigit((byte)comboBoxDigit.SelectedIndex);
            // The cast drops any fractional part of the decimal value.
            conf.SetSendUpper((ushort)numericUpDownSendUpper.Value);
            conf.SetDbcCode((ConfigBase.DbcCode)comboBoxCharCode.SelectedIndex);
            conf.SetDbcChRng(checkBoxChRng.Checked ? OnOff.On : OnOff.Off);
            conf.SetNotDisp(checkBoxNotDisp.Checked ? OnOff.On : OnOff.Off);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void IniBtn_Click(object sender, EventArgs e)
        {
            // The caller resets all settings; the other choices of this form are dropped.
            if (Confirm(StrTblID.IniAllSettings))
            {
                m_IsIni = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
