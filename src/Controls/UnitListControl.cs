/*
 * Shows eleven unit slots as a vertical strip of buttons, four U buttons and seven R buttons, and
 * lets the user pick one slot or copy and paste its settings. Each button carries a kind label and
 * a mode label. UpdateItem fills those labels from the shared configuration, slot by slot.
 * Clicking a button or either of its labels writes the slot to the static g_UnitNo and raises
 * UpdateEvent. The right-click menu records the slot it was opened on in currentShowStrip during
 * Opening, and the copy and paste handlers later use that slot with the shared CopyWork.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.String.Table;
using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.CustomTool;
using System.ComponentModel;

namespace CanEditor.Src.Controls
{
    public partial class UnitListControl : UserControl
    {
        // 選択ユニット
        public enum EUnitNo
        {
            /// <summary>
            /// The value order matches the slot index used by CheckUnit and getUnitNo, so No1 is
            /// slot 0 and No11 is slot 10.
            /// </summary>
            No1, No2, No3, No4, No5, No6, No7, No8, No9, No10, No11, No12
        };
        /// <summary>
        /// This field is static, so every instance of the control shares the last selection,
        /// starting at No1.
        /// </summary>
        public static EUnitNo g_UnitNo = EUnitNo.No1;
        // 選択しているストリップ
        private int currentShowStrip = -1;

        public UnitListControl()
        {
            // This call must come first, because the labels and buttons below are created inside
            // InitializeComponent.
            InitializeComponent();
            // The designer placed each label in its panel beside the button. Re-parenting puts the
            // label on the button itself, so it draws over the button face and its (45,0) location
            // is now measured from the button.
            ULabel1.Parent = buttonUnit1;
            ULabel2.Parent = buttonUnit2;
            ULabel3.Parent = buttonUnit3;
            ULabel4.Parent = buttonUnit4;
            ULabel5.Parent = buttonRemote1;
            ULabel6.Parent = buttonRemote2;
            ULabel7.Parent = buttonRemote3;
            ULabel8.Parent = buttonRemote4;
            ULabel9.Parent = buttonRemote5;
            ULabel10.Parent = buttonRemote6;
            ULabel11.Parent = buttonRemote7;


            // Mode labels are re-parented the same way and keep their (45,18) offset, so they sit
            // under the kind label.
            ModeLabel1.Parent = buttonUnit1;
            ModeLabel2.Parent = buttonUnit2;
            ModeLabel3.Parent = buttonUnit3;
            ModeLabel4.Parent = buttonUnit4;
            ModeLabel5.Parent = buttonRemote1;
            ModeLabel6.Parent = buttonRemote2;
            ModeLabel7.Parent = buttonRemote3;
            ModeLabel8.Parent = buttonRemote4;
            ModeLabel9.Parent = buttonRemote5;
            ModeLabel10.Parent = buttonRemote6;
            ModeLabel11.Parent = buttonRemote7;

            // The designer sets Selectable to false on every button, and here it is switched on at
            // runtime.
            buttonUnit1.Selectable = true;
            buttonUnit2.Selectable = true;
            buttonUnit3.Selectable = true;
            buttonUnit4.Selectable = true;
            buttonRemote1.Selectable = true;
            buttonRemote2.Selectable = true;
            buttonRemote3.Selectable = true;
            buttonRemote4.Selectable = true;
            buttonRemote5.Selectable = true;
            buttonRemote6.Selectable = true;
            buttonRemote7.Selectable = true;

            // The menu handlers below read Items[0] as copy and Items[1] as paste, so
            // CreateRightMenu must keep that order.
            CreateRightMenu();
        }
        private void CreateRightMenu()
        {
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.CopySetting));
            // The handlers are attached to MouseUp, not Click, so they run on the mouse release
            // over the item.
            metroContextMenu1.Items[0].MouseUp += new MouseEventHandler(MenuItemCopy_Click);
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.PasteSetting));
            metroContextMenu1.Items[1].MouseUp += new MouseEventHandler(MenuItemPaste_Click);
            // Paste starts hidden. The Opening handler makes it visible once CopyWork holds a
            // source slot, and no code here hides it again.
            metroContextMenu1.Items[1].Visible = false;
            // The menu is passed by ref, so SetFontContext may replace the field itself.
            LibControl.SetFontContext(ref metroContextMenu1);
        }

        public void ComboBoxInit()
        {
            ConfigLoggerUnit lgu = MainForm.GetConfP().GetLr8450P().GetUnitP();

            for (int i = 0; i < LgDt.kMaxNumUnitUsed; i++)
            {
                // Each slot below kMaxNumUnitUsed gets kind Unknown. After that, CheckUnit shows
                // an empty kind label for any such slot whose CAN use is off.
                lgu.SetKind(i, ConfigLoggerUnit.EKind.Unknown);
            }
        }

        public void UpdateItem()
        {
            ConfigBase.ELoggerSeries series = MainForm.GetConfP().GetBaseP().GetLoggerSeries();

            // The whole control is hidden for the LR8100s series and shown for any other series.
            // The labels below are still refreshed either way.
            this.Visible = series == ConfigBase.ELoggerSeries.LR8100s ? false : true;

            // The slot index order here must match getUnitNo and each button's MyNumber.
            CheckUnit(0, ULabel1, ModeLabel1);
            CheckUnit(1, ULabel2, ModeLabel2);
            CheckUnit(2, ULabel3, ModeLabel3);
            CheckUnit(3, ULabel4, ModeLabel4);

            CheckUnit(4, ULabel5, ModeLabel5);
            CheckUnit(5, ULabel6, ModeLabel6);
            CheckUnit(6, ULabel7, ModeLabel7);
            CheckUnit(7, ULabel8, ModeLabel8);
            CheckUnit(8, ULabel9, ModeLabel9);
            CheckUnit(9, ULabel10, ModeLabel10);
            CheckUnit(10, ULabel11, ModeLabel11);
            // Refresh forces a repaint so that label text changes appear at once.
            Refresh();
        }

        /// <summary>
        /// Logger側にUnit情報を設定したときのイベントハンドラ
        /// </summary>
        public delegate void UpdateEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Logger側にUnit情報を設定したときのイベント
        /// </summary>
        [Category("Update")]
        [Description("UpdateItems")]
        public event UpdateEventHandler UpdateEvent;

        /// <summary>
        /// The button and both of its labels share this handler, so clicking any part of the row
        /// selects the same slot.
        /// </summary>
        private void buttonUnit1_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No1;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonUnit2_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No2;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonUnit3_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No3;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonUnit4_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No4;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote1_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No5;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote2_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No6;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote3_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No7;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote4_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No8;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote5_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No9;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote6_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No10;
            UpdateEvent(this, new EventArgs());
        }

        private void buttonRemote7_Click(object sender, EventArgs e)
        {
            g_UnitNo = EUnitNo.No11;
            UpdateEvent(this, new EventArgs());
        }
        /// <summary>
        /// ユニットの情報を画面に表示する
        /// </summary>
        /// <param name="unit">表示するユニット番号</param>
        /// <param name="label">現在の設定を表示するラベル</param>
        private void CheckUnit(int unit, Label label, Label modeLabel)
        {
            // The logger-side kind is read up front but is only used when CAN use is off.
            ConfigLoggerUnit.EKind kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unit);

            if (MainForm.GetConfP().GetCanUnitP(unit).GetUseCan() == LgDt.OnOff.On)
            {
                // When CAN is on, the label depends only on the slot position. Slots below
                // kMaxNumWiredUnit show the U8555 text, and all later slots show the LR8535 text.
                if (unit < LgDt.kMaxNumWiredUnit)
                {
                    label.Text = StrLib.GetStr(StrTblID.UnitKindU8555);
                }
                else
                {
                    label.Text = StrLib.GetStr(StrTblID.UnitKindLR8535);
                }

                if (MainForm.GetConfP().GetCanUnitP(unit).GetMode() == ConfigCanUnit.EMode.Send)
                {
                    modeLabel.Text = StrLib.GetStr(StrTblID.OutputMode_short);
                }
                else if (MainForm.GetConfP().GetCanUnitP(unit).GetMode() == ConfigCanUnit.EMode.Receive)
                {
                    modeLabel.Text = StrLib.GetStr(StrTblID.RecieveMode);
                }
                else
                {
                    // Any mode other than Send or Receive shows the search-mode text.
                    modeLabel.Text = StrLib.GetStr(StrTblID.SearchMode);
                }

            }
            else
            {
                // This display method also changes the configuration. A slot with CAN off that is
                // still in Send mode is moved to Receive, so every UpdateItem call can rewrite
                // modes.
                if (MainForm.GetConfP().GetCanUnitP(unit).GetMode() == ConfigCanUnit.EMode.Send)
                {
                    MainForm.GetConfP().GetCanUnitP(unit).SetMode(ConfigCanUnit.EMode.Receive);
                }
                modeLabel.Text = "";

                if (kind == ConfigLoggerUnit.EKind.Unknown)
                {
                    label.Text = "";
                }
                else
                {
                    // Without CAN, the label shows the enum name of the kind the logger reports.
                    label.Text = kind.ToString();
                }
            }
        }

        private void metroContextMenu1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both items are re-enabled on every opening, because checkOnOff can only disable
            // them.
            metroContextMenu1.Items[0].Enabled = true;
            metroContextMenu1.Items[1].Enabled = true;

            // SourceControl is the control the menu was opened on. In this control, only the
            // eleven buttons use this menu.
            Control ctr = ((ContextMenuStrip)sender).SourceControl;
            //ユーザコントロールから呼び出されたコンテキスト
            if (ctr != null)
            {


                // If SourceControl is null, currentShowStrip keeps its earlier value. A name that
                // getUnitNo does not know sets it to -1.
                currentShowStrip = getUnitNo(ctr.Name);
            }

            if (currentShowStrip != -1)
            {
                // The item states are checked only for a known slot. With -1, both items stay
                // enabled, but the copy and paste handlers then do nothing.
                checkOnOff(currentShowStrip);
            }

            CopyWork ccw = MainForm.GetConfP().GetCopyWorkP();
            // コピーワークにスレーブ情報がある場合
            if (ccw.GetSrcUnit() != -1)
            {
                // The paste item appears only after some slot has been copied into the shared
                // CopyWork.
                metroContextMenu1.Items[1].Visible = true;
            }
        }

        private void checkOnOff(int unit)
        {
            // A slot with CAN off can never be a paste target. It can still be copied when the
            // logger reports it as U8555 or LR8535, but with any other kind copy is disabled as
            // well.
            if (MainForm.GetConfP().GetCanUnitP(unit).GetUseCan() == LgDt.OnOff.Off)
            {
                metroContextMenu1.Items[1].Enabled = false;
                if (MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unit) != ConfigLoggerUnit.EKind.U8555 &&
                    MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unit) != ConfigLoggerUnit.EKind.LR8535)
                {
                    metroContextMenu1.Items[0].Enabled = false;
                }
            }

        }

        // 右クリックメニューのイベントハンドラ
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            if (currentShowStrip != -1)
            {
                // The slot's settings are stored in the shared CopyWork, which becomes the source
                // for later pastes from any menu opening.
                MainForm.GetConfP().GetCopyWorkP().ExecCopyToWork(currentShowStrip);
            }

        }
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            CopyWork ccw = MainForm.GetConfP().GetCopyWorkP();

            // A paste needs both a copied source and a known target slot. UpdateEvent is then
            // raised so that listeners reload the pasted settings.
            if (ccw.GetSrcUnit() != -1 && currentShowStrip != -1)
            {
                ccw.ExecCopyFromWork(currentShowStrip);
                UpdateEvent(this, new EventArgs());
            }
        }

        // ボタンネームから、コントロールのある場所を特定
        private int getUnitNo(string name)
        {
            // These strings must match the designer's Name values exactly. Renaming a button makes
            // it map to -1, which turns copy and paste into no-ops for that button.
            switch (name)
            {
                case "buttonUnit1":
                    return 0;
                case "buttonUnit2":
                    return 1;
                case "buttonUnit3":
                    return 2;
                case "buttonUnit4":
                    return 3;
                case "buttonRemote1":
                    return 4;
                case "buttonRemote2":
                    return 5;
                case "buttonRemote3":
                    return 6;
                case "buttonRemote4":
                    return 7;
                case "buttonRemote5":
                    return 8;
                case "buttonRemote6":
                    return 9;
                case "buttonRemote7":
                    return 10;
                default:
                    return -1;
            }
        }
    }
}
