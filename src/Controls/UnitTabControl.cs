/*
 * Shows and edits the CAN settings of the unit selected by the static UnitListControl.g_UnitNo,
 * reading and writing the shared configuration returned by MainForm.GetConfP(). UpdateItem picks a
 * layout from the logger series and the unit's mode: the receive layout shows the tab control with
 * the input and event lists plus the update-rate box, and the send layout shows the output list.
 * The mode buttons, the Edit button and the rate box write to the configuration first and then
 * refresh the views. Every UpdateItem ends by raising listUpdate, and showInfo notices from the
 * output list are passed on to this control's own subscribers.
 */
using CanEditor.Src.CustomTool;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.Controls
{
    public partial class UnitTabControl : MetroUserControl
    {
        //イベント列挙
        public delegate void UpdateHandler();
        /// <summary>
        /// Raised at the end of every UpdateItem call without a null check, so a handler must be
        /// attached before UpdateItem first runs.
        /// </summary>
        public event UpdateHandler listUpdate;
        public delegate void ShowInfo(StrTblIDErr tag);
        /// <summary>
        /// Carries the tag from outputListControl1's showInfo event, which setEvent forwards here;
        /// it is also invoked without a null check.
        /// </summary>
        public event ShowInfo showInfo;

        public UnitTabControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because outputListControl1 only exists once the
            // designer code has created it.
            setEvent();
        }

        /// <summary>
        /// Refreshes each child view first and then calls UpdateItem, so the visibility choices and
        /// the listUpdate notice reflect the refreshed children.
        /// </summary>
        public void updateAllTable()
        {
            inputListControl1.UpdateItem();
            eventListControl1.UpdateItem();
            unitIfView1.UpdateItem();
            outputListControl1.UpdateItem();
            UpdateItem();
        }

        /// <summary>
        /// Item positions 0 to 9 run from 10 ms to 10 s and are the same indices that
        /// comboBoxUpdate_SelectedIndexChanged maps to rates, so any change in order must be
        /// matched there. UpdateItem sets SelectedIndex, which needs these items to be present.
        /// </summary>
        private void UnitTabControl_Load(object sender, EventArgs e)
        {
            //アップデートリストの初期設定
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_10ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_20ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_50ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_100ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_200ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_500ms));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_1s));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_2s));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_5s));
            comboBoxUpdate.Items.Add(StrLib.GetStr(StrTblID.Interval_10s));

        }

        /// <summary>
        /// 表示データの更新
        /// </summary>
        public void UpdateItem()
        {
            // LR8100s always gets the fixed send-only layout. Every other series takes the
            // per-unit path, which depends on the unit's CAN setting.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                //LR8100の場合の処理
                UpdateLR8100Item();
            }
            else
            {
                //LR8450の場合の処理
                UpdateLR8450Item();
            }
            // Runs after either branch, including the early return in UpdateLR8450Item, because
            // that return only leaves the helper.
            listUpdate();
        }

        /// <summary>
        /// LR8100用の処理
        /// </summary>
        private void UpdateLR8100Item()
        {
            //CAN入力設定を隠し
            metroPanel1.Visible = false;

            //CAN設定がされていない場合の表示を隠す
            NotCanLabel.Visible = false;

            //送信モードに設定
            Recievebtn.BackColor = Color.FromArgb(0xC7, 0xC7, 0xCD);
            Sendbtn.BackColor = Color.FromArgb(0x4B, 0x82, 0xD5);

            //タブを非表示に
            tabControl1.Visible = false;
            // With LR8100s the output list is the only list shown, whatever mode the unit has
            // stored.
            outputListControl1.Visible = true;
            outputListControl1.UpdateP2Label();

            unitIfView1.setAckON();

            //モード変更の有り無しのUI部分を非表示
            comboBoxUpdate.Visible = false;
            // dummyBox has the same position and size as comboBoxUpdate (105,21, 85x23), so it
            // fills that slot whenever the combo is hidden.
            dummyBox.Visible = true;
        }

        /// <summary>
        /// LR8450用の処理
        /// </summary>
        private void UpdateLR8450Item()
        {
            //CAN入力設定を表示
            metroPanel1.Visible = true;


            // The selected unit number is cast to int and used as the index for every per-unit
            // configuration lookup below.
            int unitNo =(int)UnitListControl.g_UnitNo;

            labelIdentifier.Visible = true;
            identifierLabel.Visible = true;
            identifierLabel.Text = MainForm.GetConfP().GetLr8450P().GetUnitP().GetIdentifier(unitNo);

            // When CAN is off for this unit, both lists are hidden and the method returns before
            // the mode handling. Button colours and combo visibility stay as they were last set.
            if (MainForm.GetConfP().GetCanUnitP(unitNo).GetUseCan() == LgDt.OnOff.Off)
            {
                //CAN設定がされていない場合の表示
                NotCanLabel.Visible = true;
                tabControl1.Visible = false;
                outputListControl1.Visible = false;
                return;
            }

            NotCanLabel.Visible = false;

            ConfigCanUnit.EMode mode = MainForm.GetConfP().GetCanUnitP(unitNo).GetMode();

            if (mode == ConfigCanUnit.EMode.Receive)
            {
                //受信モードに設定
                Recievebtn.BackColor = Color.FromArgb(0x4A, 0x82, 0xD5);
                Sendbtn.BackColor = Color.FromArgb(0xC7, 0xC7, 0xCD);

                tabControl1.Visible = true;
                outputListControl1.Visible = false;

                unitIfView1.UpdateItem();

                //モード変更の有り無しのUI部分を表示
                comboBoxUpdate.Visible = true;
                dummyBox.Visible = false;
                // The None setting selects index 0, the 10 ms item.
                if (MainForm.GetConfP().GetLr8450P().GetUnitP().GetUpdate(unitNo) == ConfigLoggerUnit.EUpdateRate.None)
                {
                    comboBoxUpdate.SelectedIndex = 0;
                }
                else
                {
                    // The stored rate's enum value minus 2, floored at 0, minus 1 gives the index.
                    // For example, an enum value of 5 gives rate 3 and index 2, and a value of 2
                    // or less gives index -1, which clears the selection. A changed index raises
                    // comboBoxUpdate_SelectedIndexChanged, which writes a rate back to the
                    // configuration.
                    int rate = Math.Max((int)MainForm.GetConfP().GetLr8450P().GetUnitP().GetUpdateRate(unitNo) - 2, 0);
                    comboBoxUpdate.SelectedIndex = rate - 1;
                }
            }
            else if (mode == ConfigCanUnit.EMode.Send)
            {
                //送信モードに設定
                Recievebtn.BackColor = Color.FromArgb(0xC7, 0xC7, 0xCD);
                Sendbtn.BackColor = Color.FromArgb(0x4B, 0x82, 0xD5);

                tabControl1.Visible = false;
                outputListControl1.Visible = true;
                outputListControl1.UpdateP2Label();

                unitIfView1.setAckON();

                //モード変更の有り無しのUI部分を非表示
                comboBoxUpdate.Visible = false;
                dummyBox.Visible = true;
            }
        }

        /// <summary>
        /// Stores Receive for the selected unit, refreshes the input list, then redraws the layout
        /// through UpdateItem.
        /// </summary>
        private void Recievebtn_Click(object sender, EventArgs e)
        {
            //モードを受信に
            MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).SetMode(ConfigCanUnit.EMode.Receive);
            //受信モードに設定
            inputListControl1.UpdateItem();
            UpdateItem();
        }

        private void Sendbtn_Click(object sender, EventArgs e)
        {
            //送信モードは1ユニットのみ
            for (int i = 0; i < LgDt.kMaxNumWiredUnit; ++i)
            {
                if (i == (int)UnitListControl.g_UnitNo)
                {
                    continue;
                }

                if (MainForm.GetConfP().GetCanUnitP(i).GetMode() == ConfigCanUnit.EMode.Send)
                {
                    //ダイアログ表示
                    WarningDialog form = new WarningDialog(StrTblIDErr.ModeSwitchErr);
                    form.ShowDialog(this);
                    return;
                }
            }
            //モードを送信に
            MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).SetMode(ConfigCanUnit.EMode.Send);


            //送信モードに設定した場合
            outputListControl1.UpdateItem();
            UpdateItem();
        }

        private void settingButton_Click(object sender, EventArgs e)
        {
            bool use250kbps = false;
            // The 250 kbps flag is true for LR8100s, or for another series when the selected unit
            // is in Send mode.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                use250kbps = true;
            }
            //モードが送信に設定されていれば250kbpsを使用
            else if (MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetMode() == ConfigCanUnit.EMode.Send)
            {
                use250kbps = true;
            }

            UnitIfaceSetting form = new UnitIfaceSetting(use250kbps);

            form.setVal();
            // The dialog is modal, and the views below are refreshed after it closes however it
            // was closed.
            form.ShowDialog(this);
            unitIfView1.UpdateItem();

            outputListControl1.UpdateCheck();

            eventListControl1.UpdateItem();

            UpdateItem();
        }

        /// <summary>
        /// 更新レートが変更された
        /// </summary>
        private void comboBoxUpdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            //インターバルレートを変更
            switch (comboBoxUpdate.SelectedIndex)
            {
                // Maps indices 0 to 9 to the rates in the order they were added on load. The
                // default case, which covers -1 for a cleared selection, stores 20 ms. Every path
                // then rebuilds the input list.
                case 0:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_10ms);
                    break;
                case 1:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_20ms);
                    break;
                case 2:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_50ms);
                    break;
                case 3:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_100ms);
                    break;
                case 4:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_200ms);
                    break;
                case 5:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_500ms);
                    break;
                case 6:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_1s);
                    break;
                case 7:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_2s);
                    break;
                case 8:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_5s);
                    break;
                case 9:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_10s);
                    break;
                default:
                    MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdateRate((int)UnitListControl.g_UnitNo, ConfigLoggerUnit.EUpdateRate.R_20ms);
                    break;
            }

            //入力リストの書き換え
            inputListControl1.UpdateItemControl();
        }

        /// <summary>
        /// Delegates to the output list, passing the unit number unchanged.
        /// </summary>
        public byte getOutputStatus(int unit)
        {
            //出力アウト状態を返す
            return outputListControl1.getLevel(unit);
        }

        /// <summary>
        /// 出力ボタン表記の変更
        /// </summary>
        public void outBtnVisibleChange()
        {
            // LR8100s shows only the send button. Other series always show the receive button, and
            // show the send button only when the selected unit index is below kMaxNumWiredUnit.
            if(MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                //CAN受信ボタン非表示
                Recievebtn.Visible = false;

                //CAN送信ボタン表示
                Sendbtn.Visible = true;
                return;
            }
            //CAN受信ボタン表示
            Recievebtn.Visible = true;

            //CAN送信ボタン走査
            Sendbtn.Visible = (int)UnitListControl.g_UnitNo < LgDt.kMaxNumWiredUnit? true: false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is hidden by the designer, but any change to it still triggers a full
            // refresh.
            UpdateItem();
        }

        //UnitOutputListのShowInfo通知を受け取り転送
        private void setEvent()
        {
            // The lambda re-raises each output-list notice with the same tag through this
            // control's showInfo.
            this.outputListControl1.showInfo +=
                new OutputListControl.ShowInfo((tag) =>
                {
                    this.showInfo(tag);
                });


        }

        /// <summary>
        /// Hides the three main areas so that nothing shows until UpdateItem chooses a layout.
        /// </summary>
        public void preLoad()
        {
            NotCanLabel.Visible = false;
            tabControl1.Visible = false;
            outputListControl1.Visible = false;
        }
    }
}
