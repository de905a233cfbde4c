/*
 * Edits one frame of a CAN send event for the unit selected in UnitListControl.g_UnitNo, addressed
 * by row m_No and frame index m_FrameNo in that unit's ConfigCanUnitEvent. OpenControl fills the
 * combo boxes, numbers the eight data rows and then calls ReadSettings, whose SelectedIndex
 * assignments fire the change handlers that redraw the DLC label, the row visibility and the ID
 * check. The TextChanged handlers range-check the ID and delay boxes through LibControl, which
 * leaves an alert color on bad input. WriteSettings parses every field, rejects the lot if any
 * parse fails, any row reports a forbidden value or any box still has the alert color, and only
 * then writes everything back.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// 受信時動作のCAN送信イベントフレーム編集コンポーネント
    /// </summary>
    public partial class EventOutOneFrameControl : UserControl
    {
        /// <summary>
        /// Row position; the first index of every Get/Set call on the event config.
        /// </summary>
        private int m_No;
        /// <summary>
        /// Frame index within the row; frame 0 may have a delay of 0 and gets a different
        /// delay-range text, while later frames need at least 1.
        /// </summary>
        private int m_FrameNo;

        /// <summary>
        /// Stop mode; when true the delay controls are hidden in OpenControl, and
        /// textBoxSendIntvl_TextChanged leaves them hidden.
        /// </summary>
        private bool m_isStop;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventOutOneFrameControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面起動時の処理を行う。
        /// </summary>
        /// <param name="pos">行位置</param>
        /// <param name="port">送信ポート番号</param>
        /// <param name="frame">フレーム番号</param>
        /// <param name="isStop">抑止設定</param>
        public void OpenControl(int pos, int port, int frame, bool isStop)
        {
            // The fields are set before ReadSettings runs, because it reads them; items are
            // appended, so a second call would duplicate the combo entries.
            m_No = pos;
            m_FrameNo = frame;

            m_isStop = isStop;

            //	項目を追加する。

            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.FrameTypeCAN));
            // SelectedIndex is cast straight to EFrameType throughout this class, so this item
            // order is taken to be the enum order.
            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.FrameTypeExpCAN));
            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.FrameTypeCANFd));
            comboBoxFrame.Items.Add(StrLib.GetStr(StrTblID.FrameTypeExpCANFD));

            // Entries 0 to 15, so the selected index equals the DLC code that GetDlcByte turns
            // into a byte count.
            for (int index = 0; index < 16; index++)
            {
                comboBoxDlc.Items.Add(index.ToString());
            }

            // Each data row learns its index 0 to 7; the side labels 0, 8 … 56 mark the first byte
            // offset of each row.
            eventOutOneFrameDataControl1.SetNo(0);
            eventOutOneFrameDataControl2.SetNo(1);
            eventOutOneFrameDataControl3.SetNo(2);
            eventOutOneFrameDataControl4.SetNo(3);
            eventOutOneFrameDataControl5.SetNo(4);
            eventOutOneFrameDataControl6.SetNo(5);
            eventOutOneFrameDataControl7.SetNo(6);
            eventOutOneFrameDataControl8.SetNo(7);

            //抑止の場合、遅延の欄を表示しない。
            if (m_isStop)
            {
                // Hidden only; WriteSettings still parses textBoxSendIntvl and checks its color,
                // so it keeps holding the stored value loaded by ReadSettings.
                labelDelay.Visible = false;
                textBoxSendIntvl.Visible = false;
                labelDelayRange.Visible = false;

                labelMulti.Visible = false;
            }

            if (0 < m_FrameNo)
            {
                labelDelayRange.Text = StrLib.GetStr(StrTblID.FrameDelay);
            }
            else
            {
                labelDelayRange.Text = StrLib.GetStr(StrTblID.FrameDelayNo1);
            }
            
            // Must come after the items are added; the stored frame type must be 0 to 3 and the
            // DLC 0 to 15, or setting SelectedIndex throws ArgumentOutOfRangeException.
            ReadSettings();
        }

        /// <summary>
        /// 受信時動作設定を保存する。
        /// </summary>
        /// <returns>OKならtrue、ダメならfalse</returns>
        public bool WriteSettings()
        {
            // Chained with &&, so the first failed parse skips all later ones and ret stays false.
            bool ret = true;

            //	取得する値
            byte frameType = 0;
            byte dlc = 0;
            ulong[] data = new ulong[8];
            uint id = 0;
            ushort intvl = 0;

            //	取得
            frameType = (byte)comboBoxFrame.SelectedIndex;
            dlc = (byte)comboBoxDlc.SelectedIndex;

            // The hex suffix is stripped before the ID is parsed as hex; the delay is parsed as
            // decimal, so only a non-number or a value outside 0–65535 fails here, and the 0–9999
            // limit is enforced by the color check below.
            ret = ret && StrParse.ToNum(LibControl.GetHexStr(textBoxSendID.Text), ref id, NumberStyles.HexNumber);
            ret = ret && UInt16.TryParse(textBoxSendIntvl.Text, out intvl);

            // Each row fills one 64-bit word with its eight bytes.
            ret = ret && eventOutOneFrameDataControl1.GetData(ref data[0]);
            ret = ret && eventOutOneFrameDataControl2.GetData(ref data[1]);
            ret = ret && eventOutOneFrameDataControl3.GetData(ref data[2]);
            ret = ret && eventOutOneFrameDataControl4.GetData(ref data[3]);
            ret = ret && eventOutOneFrameDataControl5.GetData(ref data[4]);
            ret = ret && eventOutOneFrameDataControl6.GetData(ref data[5]);
            ret = ret && eventOutOneFrameDataControl7.GetData(ref data[6]);
            ret = ret && eventOutOneFrameDataControl8.GetData(ref data[7]);

            if (ret)
            {
                //	エラー判定のflag
                bool isAlm = false;

                // Parsing can succeed on values that are still out of range; the range checks in
                // the TextChanged handlers leave the alert color on the box, so the color
                // comparison decides.
                Color alart = LibControl.GetAlertColor();

                if (eventOutOneFrameDataControl1.IsExistForbidden()
                    || eventOutOneFrameDataControl2.IsExistForbidden()
                    || eventOutOneFrameDataControl3.IsExistForbidden()
                    || eventOutOneFrameDataControl4.IsExistForbidden()
                    || eventOutOneFrameDataControl5.IsExistForbidden()
                    || eventOutOneFrameDataControl6.IsExistForbidden()
                    || eventOutOneFrameDataControl7.IsExistForbidden()
                    || eventOutOneFrameDataControl8.IsExistForbidden()
                    || textBoxSendID.BackColor == alart
                    || textBoxSendIntvl.BackColor == alart
                   )
                {
                    isAlm = true;
                }

                //	子コントロールで不正があった場合、エラー表示を行う。
                if (isAlm)
                {
                    // Any child or box error turns this into the same warning path as a parse
                    // failure.
                    ret = false;
                }
            }

            //	正しいならば
            if (ret)
            {
                //	メイン画面にデータを渡す。
                ConfigCanUnitEvent eventP = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanEvent();

                var enFrameType = (ConfigCanUnitEvent.EFrameType)frameType;

                // All eight data words are stored even when the DLC uses fewer bytes.
                eventP.SetFrame(m_No, m_FrameNo, enFrameType);
                eventP.SetId(m_No, m_FrameNo, id);
                eventP.SetIntvl(m_No, m_FrameNo, intvl);
                eventP.SetDlc(m_No, m_FrameNo, dlc);
                eventP.SetData(m_No, m_FrameNo, 0, data[0]);
                eventP.SetData(m_No, m_FrameNo, 1, data[1]);
                eventP.SetData(m_No, m_FrameNo, 2, data[2]);
                eventP.SetData(m_No, m_FrameNo, 3, data[3]);
                eventP.SetData(m_No, m_FrameNo, 4, data[4]);
                eventP.SetData(m_No, m_FrameNo, 5, data[5]);
                eventP.SetData(m_No, m_FrameNo, 6, data[6]);
                eventP.SetData(m_No, m_FrameNo, 7, data[7]);
            }
            else
            {
                // 値が不正です。
                WarningDialog dlg = new WarningDialog(StrTblIDErr.InvalidValue);
                // Modal warning; nothing is written and false goes back to the caller.
                dlg.ShowDialog(this);
            }

            return ret;
        }

        private void ReadSettings()
        {
            int no = (int)UnitListControl.g_UnitNo;

            ConfigCanUnitEvent eventP = MainForm.GetConfP().GetCanUnitP(no).GetCanEvent();

            // Frame type is set before the ID so that the ID check uses the new standard or
            // extended limit; when the index changes, this fires
            // comboBoxFrame_SelectedIndexChanged.
            comboBoxFrame.SelectedIndex = (int)eventP.GetFrame(m_No, m_FrameNo);
            // GetIdStr formats the ID as hex and GetHexFooter adds the display suffix that the
            // Enter handler strips again for editing.
            textBoxSendID.Text = LibControl.GetHexFooter(ConfigCanUnitEvent.GetIdStr(eventP.GetId(m_No, m_FrameNo), "X"));
            textBoxSendIntvl.Text = eventP.GetIntvl(m_No, m_FrameNo).ToString();
            // Fires UpdateItem, so the data rows are enabled for the new byte count before their
            // values are loaded below.
            comboBoxDlc.SelectedIndex = eventP.GetDlc(m_No, m_FrameNo);
            //	データ
            eventOutOneFrameDataControl1.ReadSettings(eventP.GetData(m_No, m_FrameNo, 0));
            eventOutOneFrameDataControl2.ReadSettings(eventP.GetData(m_No, m_FrameNo, 1));
            eventOutOneFrameDataControl3.ReadSettings(eventP.GetData(m_No, m_FrameNo, 2));
            eventOutOneFrameDataControl4.ReadSettings(eventP.GetData(m_No, m_FrameNo, 3));
            eventOutOneFrameDataControl5.ReadSettings(eventP.GetData(m_No, m_FrameNo, 4));
            eventOutOneFrameDataControl6.ReadSettings(eventP.GetData(m_No, m_FrameNo, 5));
            eventOutOneFrameDataControl7.ReadSettings(eventP.GetData(m_No, m_FrameNo, 6));
            eventOutOneFrameDataControl8.ReadSettings(eventP.GetData(m_No, m_FrameNo, 7));
        }

        /// <summary>
        /// The suffix is removed on focus so that the user edits bare hex digits.
        /// </summary>
        private void textBoxSendID_Enter(object sender, EventArgs e)
        {
            textBoxSendID.Text = LibControl.GetHexStr(textBoxSendID.Text);
        }

        /// <summary>
        /// The suffix is put back when focus leaves.
        /// </summary>
        private void textBoxSendID_Leave(object sender, EventArgs e)
        {
            textBoxSendID.Text = LibControl.GetHexFooter(textBoxSendID.Text);
        }

        /// <summary>
        /// DLC値からバイト数に変換を行う。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dlc"></param>
        /// <returns></returns>
        public static int GetDlcByte(ConfigCanUnitEvent.EFrameType type, int dlc)
        {
            // Codes 0–8 map to themselves; on CAN FD, 9–12 become 8+(dlc−8)×4, so 9→12 and 12→24,
            // and 13, 14 and 15 give 32, 48 and 64; classic CAN caps at 8. A code above 15 on FD
            // falls through the switch and gives 0.
            int ret = 0;

            int max = 8;

            if (dlc <= max)
            {
                ret = dlc;
            }
            else
            {
                if (IsDlcMax64Byte(type))
                {
                    switch (dlc)
                    {
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            ret = max + ((dlc - max) * 4);
                            break;
                        case 13:
                            ret = 32;
                            break;
                        case 14:
                            ret = 48;
                            break;
                        case 15:
                            ret = 64;
                            break;
                    }
                }
                else
                {
                    ret = max;
                }
            }

            return ret;
        }

        private string GetDlcByteStr(ConfigCanUnitEvent.EFrameType type, int dlc)
        {
            // For example FD with DLC 9 gives "[12]byte".
            return "[" + GetDlcByte(type, dlc).ToString() + "]byte";
        }

        private void SetDataControlEnable()
        {
            // Every row gets the total byte count; each row decides which of its own bytes stay
            // editable, e.g. 12 bytes enables all of row 1 and half of row 2.
            int useByte = GetDlcByte((ConfigCanUnitEvent.EFrameType)comboBoxFrame.SelectedIndex, comboBoxDlc.SelectedIndex);

            eventOutOneFrameDataControl1.SetEnableData(useByte);
            eventOutOneFrameDataControl2.SetEnableData(useByte);
            eventOutOneFrameDataControl3.SetEnableData(useByte);
            eventOutOneFrameDataControl4.SetEnableData(useByte);
            eventOutOneFrameDataControl5.SetEnableData(useByte);
            eventOutOneFrameDataControl6.SetEnableData(useByte);
            eventOutOneFrameDataControl7.SetEnableData(useByte);
            eventOutOneFrameDataControl8.SetEnableData(useByte);
        }

        private void SetDataControl(bool visible)
        {
            // Row 1 and label1 stay visible at all times; rows 2–8 (bytes 8–63) only appear for
            // the 64-byte FD types.
            label2.Visible = visible;
            label3.Visible = visible;
            label4.Visible = visible;
            label5.Visible = visible;
            label6.Visible = visible;
            label7.Visible = visible;
            label8.Visible = visible;

            eventOutOneFrameDataControl2.Visible = visible;
            eventOutOneFrameDataControl3.Visible = visible;
            eventOutOneFrameDataControl4.Visible = visible;
            eventOutOneFrameDataControl5.Visible = visible;
            eventOutOneFrameDataControl6.Visible = visible;
            eventOutOneFrameDataControl7.Visible = visible;
            eventOutOneFrameDataControl8.Visible = visible;
        }

        private static bool IsDlcMax64Byte(ConfigCanUnitEvent.EFrameType type)
        {
            // Starts true, so any enum value not listed below counts as a 64-byte type.
            bool ret = true;

            switch (type)
            {
                case ConfigCanUnitEvent.EFrameType.Can:
                case ConfigCanUnitEvent.EFrameType.ExpCan:
                    ret = false;
                    break;
                case ConfigCanUnitEvent.EFrameType.CanFd:
                case ConfigCanUnitEvent.EFrameType.ExpCanFd:
                    ret = true;
                    break;
            }

            return ret;
        }

        private void UpdateItem()
        {
            // Visibility first, then the byte label, then per-byte enabling from the same frame
            // and DLC selections.
            SetDataControl(IsDlcMax64Byte((ConfigCanUnitEvent.EFrameType)comboBoxFrame.SelectedIndex));
            labelDlcByte.Text = GetDlcByteStr((ConfigCanUnitEvent.EFrameType)comboBoxFrame.SelectedIndex, comboBoxDlc.SelectedIndex);
            SetDataControlEnable();
        }

        private void comboBoxFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The allowed ID maximum depends on standard versus extended format, so a frame change
            // re-validates the ID text.
            textBoxSendID_TextChanged(sender, e);
            UpdateItem();
        }

        private void comboBoxDlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        private ConfigCanUnit.FrameFormat TransFrameType(ConfigCanUnitEvent.EFrameType frameType)
        {
            // Any unlisted frame type falls back to the standard-ID limit.
            ConfigCanUnit.FrameFormat ret = ConfigCanUnit.FrameFormat.StandardID;

            switch (frameType)
            {
                case ConfigCanUnitEvent.EFrameType.Can:
                case ConfigCanUnitEvent.EFrameType.CanFd:
                    {
                        ret = ConfigCanUnit.FrameFormat.StandardID;
                    }
                    break;
                case ConfigCanUnitEvent.EFrameType.ExpCan:
                case ConfigCanUnitEvent.EFrameType.ExpCanFd:
                    {
                        ret = ConfigCanUnit.FrameFormat.ExtendedID;
                    }
                    break;
            }

            return ret;
        }

        private void textBoxSendID_TextChanged(object sender, EventArgs e)
        {
            string strID = LibControl.GetHexStr(textBoxSendID.Text);

            //	IDの範囲チェック
            ConfigCanUnit.FrameFormat frameFormat = TransFrameType((ConfigCanUnitEvent.EFrameType)comboBoxFrame.SelectedIndex);

            // The box is checked against 0 to GetIdMax for the format; when it is in range the
            // label shows the decimal value, e.g. "1FF" becomes "(511d)".
            if (LibControl.IsRangeCheckTxtBox(ref textBoxSendID, strID, Color.FromKnownColor(KnownColor.Window), ConfigCanUnit.GetIdMax(frameFormat), 0x00000000u, NumberStyles.HexNumber))
            {
                uint id = 0;
                if (StrParse.ToNum(strID, ref id, NumberStyles.HexNumber))
                {
                    labelIdRange.Text = "(" + id.ToString() + "d)";
                }
            }
            else
            {
                // Out of range or unparsable: the label shows the allowed range for the current
                // format.
                if (frameFormat == ConfigCanUnit.FrameFormat.StandardID)
                {
                    //	0d-2047d
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                }
                else
                {
                    //	0d-536870911d
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }
        }

        private void textBoxSendIntvl_TextChanged(object sender, EventArgs e)
        {
            // Frame 0 may fire with no delay; every later frame needs at least 1.
            ushort minNum = (0 < m_FrameNo) ? (ushort)1 : (ushort)0x0000;

            //	0d-9999dのチェック
            bool isOk = LibControl.IsRangeCheckTxtBox(ref textBoxSendIntvl, Color.FromKnownColor(KnownColor.Window), (ushort)9999, minNum, NumberStyles.None);

            if (!m_isStop)
            {
                // The multiplier label and the range label sit in the same spot, so exactly one of
                // them is shown: the multiplier when the value is valid, the range as a hint when
                // it is not.
                if (isOk)
                {
                    labelMulti.Visible = true;
                    labelDelayRange.Visible = false;
                }
                else
                {
                    labelMulti.Visible = false;
                    labelDelayRange.Visible = true;
                }
            }
        }
    }
}
