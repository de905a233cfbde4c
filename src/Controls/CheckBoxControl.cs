using System;
using System.ComponentModel;
using System.Windows.Forms;
using CanEditor.Src.Config;

namespace CanEditor.Src.Controls
{
    /// <summary>
    /// CAN使用チェック列 (UnitListControlの左側)
    /// </summary>
    public partial class CheckBoxControl : UserControl
    {
        /// <summary>
        /// The index is the unit slot, in the order of UnitListControl: 0-3 units, 4-10 remotes.
        /// </summary>
        private readonly CheckBox[] m_CheckBoxes;
        /// <summary>
        /// Set while the boxes are written from the config, so that only the user's clicks change
        /// the config and raise UpdateEvent.
        /// </summary>
        private bool m_IsUpdating = false;

        public CheckBoxControl()
        {
            InitializeComponent();
            m_CheckBoxes = new CheckBox[] {
                checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6,
                checkBox7, checkBox8, checkBox9, checkBox10, checkBox11 };
        }

        /// <summary>
        /// CAN使用を切り替えたときのイベントハンドラ
        /// </summary>
        public delegate void UpdateEventHandler(object sender, EventArgs e);

        /// <summary>
        /// CAN使用を切り替えたときのイベント
        /// </summary>
        [Category("Update")]
        [Description("UpdateItems")]
        public event UpdateEventHandler UpdateEvent;

        /// <summary>
        /// Like UnitListControl.ComboBoxInit, this clears the config too: CAN use is switched off
        /// for every slot before new settings are made or loaded.
        /// </summary>
        public void CheckBoxInit()
        {
            for (int i = 0; i < m_CheckBoxes.Length; i++)
            {
                MainForm.GetConfP().GetCanUnitP(i).SetUseCan(LgDt.OnOff.Off);
            }
            startSetting();
        }

        /// <summary>
        /// 設定内容をチェックボックスに反映する
        /// </summary>
        public void startSetting()
        {
            m_IsUpdating = true;
            for (int i = 0; i < m_CheckBoxes.Length; i++)
            {
                m_CheckBoxes[i].Checked = MainForm.GetConfP().GetCanUnitP(i).GetUseCan() == LgDt.OnOff.On;
            }
            m_IsUpdating = false;
        }

        public void UpdateItem()
        {
            // Hidden for the LR8100s series, like the unit list beside it.
            this.Visible = MainForm.GetConfP().GetBaseP().GetLoggerSeries() != ConfigBase.ELoggerSeries.LR8100s;
            startSetting();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_IsUpdating)
            {
                return;
            }
            int unit = Array.IndexOf(m_CheckBoxes, sender);
            MainForm.GetConfP().GetCanUnitP(unit).SetUseCan(((CheckBox)sender).Checked ? LgDt.OnOff.On : LgDt.OnOff.Off);
            UpdateEvent(this, new EventArgs());
        }
    }
}
