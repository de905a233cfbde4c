/*
 * Shows one row of eight data bytes as eight hex text boxes and converts them to and from a 64-bit
 * value. ReadSettings splits a ulong into bytes with BitConverter and writes each byte as hex into
 * boxes 1 to 8. GetData passes each box through GetHexStr, parses the eight hex bytes and rebuilds
 * the ulong with BitConverter in the same byte order. Each box is normalised on Enter, formatted
 * on Leave and range-checked on every text change through LibControl; IsExistForbidden later reads
 * the result of those checks back from the background colours. The row index stored by SetNo
 * decides, in SetEnableData, which boxes fall inside the data length.
 */
using CanEditor.Src.Lib;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    public partial class EventOutOneFrameDataControl : UserControl
    {
        /// <summary>
        /// SetEnableData multiplies this by 8 to find the first frame byte index that this row
        /// holds.
        /// </summary>
        private int m_No = 0;   //  0始まりのNo

        /// <summary>
        /// Creates the eight boxes and hooks up their Enter, Leave and TextChanged handlers, so
        /// every other member depends on this having run first.
        /// </summary>
        public EventOutOneFrameDataControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns false and leaves dst unchanged if any box fails to parse. On success, box 1
        /// becomes array byte 0 and box 8 becomes array byte 7 in BitConverter order. Disabled
        /// boxes are parsed too, so all eight boxes must hold a valid byte for this to succeed.
        /// </summary>
        public bool GetData(ref ulong dst)
        {
            return SendDataTransToUInt64(ref dst,
                                         LibControl.GetHexStr(textBoxData1.Text),
                                         LibControl.GetHexStr(textBoxData2.Text),
                                         LibControl.GetHexStr(textBoxData3.Text),
                                         LibControl.GetHexStr(textBoxData4.Text),
                                         LibControl.GetHexStr(textBoxData5.Text),
                                         LibControl.GetHexStr(textBoxData6.Text),
                                         LibControl.GetHexStr(textBoxData7.Text),
                                         LibControl.GetHexStr(textBoxData8.Text));
        }

        /// <summary>
        /// Does the reverse of GetData: array byte k goes to box k+1. On a little-endian machine,
        /// 0x0807060504030201 puts 01 in box 1 and 08 in box 8. GetData then rebuilds the same
        /// value, because ToUInt64 reads the bytes in the same order that GetBytes wrote them.
        /// </summary>
        public void ReadSettings(ulong data)
        {
            byte[] buf = BitConverter.GetBytes(data);

            // 初期値を設定
            textBoxData1.Text = LibControl.GetHexFooter(buf[0].ToString("X2"));
            // Each assignment that changes a box's text raises its TextChanged handler, so every
            // loaded byte is range-checked and coloured right away.
            textBoxData2.Text = LibControl.GetHexFooter(buf[1].ToString("X2"));
            textBoxData3.Text = LibControl.GetHexFooter(buf[2].ToString("X2"));
            textBoxData4.Text = LibControl.GetHexFooter(buf[3].ToString("X2"));
            textBoxData5.Text = LibControl.GetHexFooter(buf[4].ToString("X2"));
            textBoxData6.Text = LibControl.GetHexFooter(buf[5].ToString("X2"));
            textBoxData7.Text = LibControl.GetHexFooter(buf[6].ToString("X2"));
            textBoxData8.Text = LibControl.GetHexFooter(buf[7].ToString("X2"));
        }

        /// <summary>
        /// Parses the eight hex strings into buf[0] to buf[7] and packs them into one ulong.
        /// </summary>
        private bool SendDataTransToUInt64(ref ulong dstData, string strData1,
                                                              string strData2,
                                                              string strData3,
                                                              string strData4,
                                                              string strData5,
                                                              string strData6,
                                                              string strData7,
                                                              string strData8)            // テキストボックスの値をGetHexStr()でStringとして入力
        {
            bool result_flag = false;   // 戻り値用
            uint data_len = 8;  // データの長さ
            byte[] buf = new byte[data_len];    // バイト配列での処理用
    
            // The && chain stops at the first string that fails. Empty text, non-hex characters or
            // a value above FF, such as "100", all make TryParse return false. HexNumber allows
            // white space around the digits but not a 0x prefix.
            result_flag = byte.TryParse(strData1, NumberStyles.HexNumber, null, out buf[0]) &&
                          byte.TryParse(strData2, NumberStyles.HexNumber, null, out buf[1]) &&
                          byte.TryParse(strData3, NumberStyles.HexNumber, null, out buf[2]) &&
                          byte.TryParse(strData4, NumberStyles.HexNumber, null, out buf[3]) &&
                          byte.TryParse(strData5, NumberStyles.HexNumber, null, out buf[4]) &&
                          byte.TryParse(strData6, NumberStyles.HexNumber, null, out buf[5]) &&
                          byte.TryParse(strData7, NumberStyles.HexNumber, null, out buf[6]) &&
                          byte.TryParse(strData8, NumberStyles.HexNumber, null, out buf[7]);

            // 変換出来たなら
            if (result_flag == true)
            {
                // ダブルワードへ変換して返す
                dstData = BitConverter.ToUInt64(buf, 0);
            }

            // dstData is assigned only when all eight bytes parsed, so a false result leaves the
            // caller's variable exactly as it was.
            return result_flag;
        }

        #region テキストボックスの入力制約
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData8_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            // On focus, the text is passed through GetHexStr, the same function GetData applies
            // before parsing, so editing starts from the form that will be parsed. If this changes
            // the text, TextChanged fires and the range check runs again.
            textBoxData8.Text = LibControl.GetHexStr(textBoxData8.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData8_Leave(object sender, EventArgs e)
        {
            // On leaving, the text is reformatted with GetHexFooter, the same function
            // ReadSettings uses, so typed values and loaded values are displayed the same way.
            textBoxData8.Text = LibControl.GetHexFooter(textBoxData8.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData7_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            // This is the same Enter and Leave pair as box 8, applied to box 7. The pairs below
            // for boxes 6 to 1 follow the same pattern.
            textBoxData7.Text = LibControl.GetHexStr(textBoxData7.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData7_Leave(object sender, EventArgs e)
        {
            textBoxData7.Text = LibControl.GetHexFooter(textBoxData7.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData6_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            textBoxData6.Text = LibControl.GetHexStr(textBoxData6.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData6_Leave(object sender, EventArgs e)
        {
            textBoxData6.Text = LibControl.GetHexFooter(textBoxData6.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData5_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            textBoxData5.Text = LibControl.GetHexStr(textBoxData5.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData5_Leave(object sender, EventArgs e)
        {
            textBoxData5.Text = LibControl.GetHexFooter(textBoxData5.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData4_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            textBoxData4.Text = LibControl.GetHexStr(textBoxData4.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData4_Leave(object sender, EventArgs e)
        {
            textBoxData4.Text = LibControl.GetHexFooter(textBoxData4.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData3_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            textBoxData3.Text = LibControl.GetHexStr(textBoxData3.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData3_Leave(object sender, EventArgs e)
        {
            textBoxData3.Text = LibControl.GetHexFooter(textBoxData3.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData2_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            textBoxData2.Text = LibControl.GetHexStr(textBoxData2.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData2_Leave(object sender, EventArgs e)
        {
            textBoxData2.Text = LibControl.GetHexFooter(textBoxData2.Text);
        }
        // 入府時の処理 / 全角から半角への変換
        private void textBoxData1_Enter(object sender, EventArgs e)   //  入室、注視するのが遅い時用
        {
            // Box 1 holds array byte 0, the first byte of this row's block.
            textBoxData1.Text = LibControl.GetHexStr(textBoxData1.Text);
        }

        // 退室時の処理 / ３桁表示
        private void textBoxData1_Leave(object sender, EventArgs e)
        {
            textBoxData1.Text = LibControl.GetHexFooter(textBoxData1.Text);
        }
        #endregion

        // No情報をセット
        public void SetNo(int no)
        {
            // The value is only stored here. SetEnableData reads it, so call SetNo before
            // SetEnableData or the boxes will be enabled for row 0.
            m_No = no;
        }

        // No情報を返す
        public int GetNo()
        {
            // Returns the value last passed to SetNo, or 0 if SetNo was never called.
            return m_No;
        }

        // 使用不可能データを設定する
        public void SetEnableData(int dlcByte)
        {
            // This is the first frame byte index in this row. Row 0 covers bytes 0 to 7, row 1
            // covers bytes 8 to 15, and so on.
            int dlc_set_byte = m_No * 8;

            // A box is enabled only when its byte index is below dlcByte. For example, m_No 1 and
            // dlcByte 12 give a base of 8, so boxes 1 to 4 (bytes 8 to 11) are enabled and boxes 5
            // to 8 are disabled. A dlcByte of 0 or less disables all eight boxes.
            textBoxData1.Enabled = dlc_set_byte < dlcByte ? true : false;
            textBoxData2.Enabled = (dlc_set_byte + 1) < dlcByte ? true : false;
            textBoxData3.Enabled = (dlc_set_byte + 2) < dlcByte ? true : false;
            textBoxData4.Enabled = (dlc_set_byte + 3) < dlcByte ? true : false;
            textBoxData5.Enabled = (dlc_set_byte + 4) < dlcByte ? true : false;
            textBoxData6.Enabled = (dlc_set_byte + 5) < dlcByte ? true : false;
            textBoxData7.Enabled = (dlc_set_byte + 6) < dlcByte ? true : false;
            // Disabling a box does not clear its text, so GetData still parses whatever the box
            // contains.
            textBoxData8.Enabled = (dlc_set_byte + 7) < dlcByte ? true : false;
        }

        // 禁止状態のデータがあるかどうかのチェックメソッド
        public bool IsExistForbidden()
        {
            // テキストボックスの禁止色を取得
            bool result = false;
            // Checks all eight boxes, disabled ones included, against the colour that LibControl
            // reports as the alert colour, and returns true if any box matches.
            System.Drawing.Color target_color = LibControl.GetAlertColor();

            // テキストボックスがどれか一つでも禁止色なら
            if (textBoxData1.BackColor == target_color ||
                textBoxData2.BackColor == target_color ||
                textBoxData3.BackColor == target_color ||
                textBoxData4.BackColor == target_color ||
                textBoxData5.BackColor == target_color ||
                textBoxData6.BackColor == target_color ||
                textBoxData7.BackColor == target_color ||
                textBoxData8.BackColor == target_color)
            {
                // 結果フラグオン
                result = true;
            }

            // Returns false when no box currently has the alert background.
            return result;
        }

        // テキストボックスが編集された際に実行するイベント
        private void textBoxData1_TextChanged(object sender, EventArgs e)
        {
            // The range is 0 to 255 as hex, so it matches the byte.TryParse used in GetData.
            // Window is passed as the normal background, and IsExistForbidden looks only for the
            // alert colour.
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData1, LibControl.GetHexStr(textBoxData1.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        /// <summary>
        /// This is the same hex 0 to 255 range check as box 1, applied to box 2. Boxes 3 to 8 below
        /// repeat it for their own box.
        /// </summary>
        private void textBoxData2_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData2, LibControl.GetHexStr(textBoxData2.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData3_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData3, LibControl.GetHexStr(textBoxData3.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData4_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData4, LibControl.GetHexStr(textBoxData4.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData5_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData5, LibControl.GetHexStr(textBoxData5.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData6_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData6, LibControl.GetHexStr(textBoxData6.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData7_TextChanged(object sender, EventArgs e)
        {
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData7, LibControl.GetHexStr(textBoxData7.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
        private void textBoxData8_TextChanged(object sender, EventArgs e)
        {
            // Box 8 holds array byte 7, the last byte that GetData packs into the ulong.
            LibControl.IsRangeCheckTxtBox<byte>(ref textBoxData8, LibControl.GetHexStr(textBoxData8.Text), 
                                                                  System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window), 
                                                                  255, 0, 
                                                                  NumberStyles.HexNumber);
        }
    }
}
