/*
 * Edits one CAN input slot (index m_No) of the unit chosen by UnitListControl.g_UnitNo.
 * OpenControl fills the lists, loads the slot from the configuration (or from the static backup
 * when the slot is off), and UpdateItem then shows or hides fields by channel type and value type.
 * TextChanged and Enter handlers check each box and paint it in the alert color, and that color is
 * the error state: WriteSettings refuses to save while any checked box differs from m_BackColor,
 * otherwise it parses and stores every field and copies the slot into the backup. Two auto-setting
 * buttons convert between factor/offset and the display max/min through ConfigCanUnitInput.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using MetroFramework.Controls;

using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.Config;
using CanEditor.Src.SubForms;
using CanEditor.Src.CustomTool;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    public partial class InputItemControl : UserControl
    {
        /// <summary>
        /// Port argument given to OpenControl; the port that WriteSettings stores comes from the
        /// radio buttons instead.
        /// </summary>
        private int m_Port;
        /// <summary>
        /// Slot index used by every Get/Set on ConfigCanUnitInput and by GetDispColorDefault; a
        /// negative value makes OpenControl skip loading.
        /// </summary>
        private int m_No;
        /// <summary>
        /// Normal text box color, taken before any text is loaded; any box whose BackColor differs
        /// from it counts as invalid in ExistInvalidTextBox.
        /// </summary>
        private Color m_BackColor;
        /// <summary>
        /// Last bit length typed while the value type was Unsigned or Signed, restored when the
        /// type leaves Float or Double, whose lengths are fixed.
        /// </summary>
        private string m_BitLenBackUp;
        /// <summary>
        /// Digit choice kept for the CAN data channel type; the ID count type keeps its own choice
        /// in the static m_CountDigit.
        /// </summary>
        private int m_DigitBackUp;

        // カウンター入力時の小数以下桁数
        private static int m_CountDigit = 0;
        // 一時バックアップデータ
        private static InputItemControlBData m_sBData = new InputItemControlBData();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InputItemControl()
        {
            // Only builds the controls; every combo box stays empty until OpenControl fills it, so
            // OpenControl must run before any load or WriteSettings.
            InitializeComponent();
        }

        /// <summary>
        /// 他フォームからのデータ設定 処理です。
        /// </summary>
        public void OpenControl(int pos, int port)
        {
            // Stored first because ReadSettings, GetBackup and the color default all read the slot
            // through m_No.
            m_No = pos;
            m_Port = port;

            // リストボックスのアイテム表示
            ComboBoxChType.Items.Add(StrLib.GetStr(StrTblID.ChKindCAN));
            // The code treats index 0 as CAN data and casts indices straight to EChType, so this
            // item order has to match that enum.
            ComboBoxChType.Items.Add(StrLib.GetStr(StrTblID.ChKindIDCount));
            // Index is cast to ConfigCanUnit.FrameFormat and compared with StandardID, so standard
            // must stay first.
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Motorola));
            OrderComboBox.Items.Add(StrLib.GetStr(StrTblID.Intel));
            // Indices are cast straight to EValType, and UpdateItem tests SelectedIndex <= Signed,
            // so this order must match the enum.
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Unsigned));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Signed));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Float));
            TypeComboBox.Items.Add(StrLib.GetStr(StrTblID.Double));

            // Eleven entries, 0 to 10, so the selected index equals the digit count and
            // WriteSettings can store the index directly.
            for (int i = 0; i <= 10; i++)
            {
                comboBoxDigit.Items.Add(i.ToString());
            }

            comboBoxDispFormat.Items.Add(StrLib.GetStr(StrTblID.DispDecimal));
            comboBoxDispFormat.Items.Add(StrLib.GetStr(StrTblID.DispExp));

            // 25 entries whose index is cast to EDispColor; the owner-drawn list shows them as
            // color swatches rather than numbers.
            for (int i = 0; i < 25; i++)
            {
                comboBoxColor.Items.Add(i.ToString());
            }

            // 初期値を取得
            m_BackColor = IDTextBox.BackColor;

            // m_BackColor is taken just above, before any text is set, because setting text fires
            // the validators that compare against and restore that color; with a negative pos the
            // fields stay blank and unselected.
            if (0 <= pos)
            {
                ReadSettings();
            }

            // 色選択コンボボックスのセットアップ
            SetColorComboBox();

            // 警告色設定
            labelErr.BackColor = LibControl.GetAlertColor();

            // 表示項目の更新
            UpdateItem();
        }

        /// <summary>
        /// Shows or hides the bit-field fields by channel type, shows the auto-setting buttons, and
        /// locks or restores the bit length for the value type; called after every type change.
        /// </summary>
        private void UpdateItem()
        {
            bool canData = false;
            if (0 == ComboBoxChType.SelectedIndex)
            {
                canData = true;
            }

            // (1) CAN規格に依存しない項目
            ByteOrderLabel.Visible = canData;
            OrderComboBox.Visible = canData;
            TypeLabel.Visible = canData;
            TypeComboBox.Visible = canData;
            LenLabel.Visible = canData;
            DataLenTextBox.Visible = canData;
            StartBitLabel.Visible = canData;
            StartBitTextBox.Visible = canData;

            // (2) CAN規格余依存する項目

            // Factor ⇔Max/Minの自動計算ボタンの表示
            bool src1AutoBtn = false;
            // Auto buttons show for CAN data only with Unsigned or Signed values, and always for
            // ID count; Float and Double have no button.
            if (IsCanData())
            {
                if (TypeComboBox.SelectedIndex <= (int)(ConfigCanUnitInput.EValType.Signed))
                {
                    src1AutoBtn = true;
                }
            }
            else
            {
                src1AutoBtn = true;
            }

            buttonCalcRate.Visible = src1AutoBtn;
            buttonCalcMaxMin.Visible = src1AutoBtn;

            // An index of -1 (nothing chosen yet) falls into the default branch and leaves the
            // length box editable.
            switch (TypeComboBox.SelectedIndex)
            {
                case (int)ConfigCanUnitInput.EValType.Float:
                    // DataLenを記憶 ※フォーカスが当たり変更された事もおある為、最後の状態を取得する
                    if (DataLenTextBox.Enabled)
                    {
                        // Skipped when the box is already disabled, so a repeated Float or Double
                        // pass does not overwrite the saved length with the fixed one.
                        m_BitLenBackUp = DataLenTextBox.Text;
                    }

                    DataLenTextBox.Enabled = false;
                    // Setting Text fires DataLenTextBox_TextChanged, which copies the length to
                    // m_BitLenBackUp only for Unsigned or Signed, so the fixed 32 or 64 style
                    // value is not kept.
                    DataLenTextBox.Text = ConfigCanUnitInput.FloatBitLen.ToString();
                    break;
                case (int)ConfigCanUnitInput.EValType.Double:
                    // DataLenを記憶 ※フォーカスが当たり変更された事もおある為、最後の状態を取得する
                    if (DataLenTextBox.Enabled)
                    {
                        m_BitLenBackUp = DataLenTextBox.Text;
                    }

                    DataLenTextBox.Enabled = false;
                    DataLenTextBox.Text = ConfigCanUnitInput.DoubleBitLen.ToString();
                    break;
                case (int)ConfigCanUnitInput.EValType.Unsigned:
                case (int)ConfigCanUnitInput.EValType.Signed:
                // Unlocks the box and puts back the length saved before Float or Double was
                // chosen.
                default:
                    DataLenTextBox.Enabled = true;
                    DataLenTextBox.Text = m_BitLenBackUp;
                    break;
            }

            Refresh();
        }

        /// <summary>
        /// 一時バックアップしたデータなら取り出して表示する。
        /// </summary>
        private bool GetBackup()
        {
            // Returns false and touches nothing when SetBackup has never run; otherwise fills the
            // form from the static backup and returns true.
            bool isBackup = false;
            if (m_sBData.GetExist())
            {
                Port1RadioBtn.Checked = (byte)(Constants.ECanPort.Port1) == (byte)m_sBData.GetPort();
                Port2RadioBtn.Checked = (byte)(Constants.ECanPort.Port2) == (byte)m_sBData.GetPort();
                // The channel-type handler fires here and changes the digit box; the digit is set
                // again further down, so this order is harmless.
                ComboBoxChType.SelectedIndex = (int)m_sBData.GetChType();
                comboBoxFormat.SelectedIndex = (int)m_sBData.GetFormat();
                OrderComboBox.SelectedIndex = (int)m_sBData.GetEndian();
                TypeComboBox.SelectedIndex = (int)m_sBData.GetValType();
                IDTextBox.Text = LibControl.GetHexFooter(m_sBData.GetId());
                DataLenTextBox.Text = m_sBData.GetDataLen().ToString();
                StartBitTextBox.Text = m_sBData.GetStartBit().ToString();
                // Taken after the length text is set, so the restore in UpdateItem later brings
                // back this value.
                m_BitLenBackUp = DataLenTextBox.Text;
                LabelTextBox.Text = m_sBData.GetComment();
                UnitTextBox.Text = m_sBData.GetUnit();
                byte sType = (byte)m_sBData.GetInputType();
                RateTextBox.Text = StrParse.GetDigitStr(m_sBData.GetRatio(), 11);
                OffsetTextBox.Text = StrParse.GetDigitStr(m_sBData.GetOffset(), 11);
                TextBoxDispMax.Text = StrParse.GetDigitStr(m_sBData.GetDispMax(), 5);
                TextBoxDispMin.Text = StrParse.GetDigitStr(m_sBData.GetDispMin(), 5);
                comboBoxDigit.SelectedIndex = m_sBData.GetDigit(); 
                m_DigitBackUp = comboBoxDigit.SelectedIndex;
                // The color comes from the slot default, not from the color stored in the backup.
                comboBoxColor.SelectedIndex = (int)ConfigCanUnitInput.GetDispColorDefault(m_No);
                textBoxThre.Text = StrParse.GetDigitStr(m_sBData.GetThreshold(), 5);
                comboBoxDigit.SelectedIndex = m_sBData.GetDigit();
                comboBoxDispFormat.SelectedIndex = (int)m_sBData.GetDispFormat();

                isBackup = true;
            }

            return isBackup;
        }

        /// <summary>
        ///  バックアップデータの設定
        /// </summary>
        private void SetBackup(ref ConfigCanUnitInput CanInput)
        {
            // Copies slot m_No, just written by WriteSettings, into the static backup, which every
            // instance shares.
            m_sBData.SetPort(CanInput.GetPort(m_No));
            m_sBData.SetChType(CanInput.GetChType(m_No));
            m_sBData.SetFormat(CanInput.GetFormat(m_No));

            m_sBData.SetId(CanInput.GetId(m_No));
            m_sBData.SetComment(CanInput.GetComment(m_No));
            m_sBData.SetStartBit(CanInput.GetStartBit(m_No));
            m_sBData.SetEndian(CanInput.GetEndian(m_No));
            m_sBData.SetDataLen(CanInput.GetDataLen(m_No));

            m_sBData.SetValType(CanInput.GetValType(m_No));
            m_sBData.SetUnit(CanInput.GetUnit(m_No));
            m_sBData.SetRatio(CanInput.GetRatio(m_No));
            m_sBData.SetOffset(CanInput.GetOffset(m_No));
            m_sBData.SetMax(CanInput.GetMax(m_No));
            m_sBData.SetMin(CanInput.GetMin(m_No));

            m_sBData.SetDispMax(CanInput.GetDispMax(m_No));
            m_sBData.SetDispMin(CanInput.GetDispMin(m_No));

            m_sBData.SetDigit(CanInput.GetDigit(m_No));
            m_sBData.SetDispFormat(CanInput.GetDispFormat(m_No));
            m_sBData.SetDispColor(CanInput.GetDispColor(m_No));
            m_sBData.SetThreshold(CanInput.GetThreshold(m_No));

            // Set last so that GetBackup only reads a backup whose fields have all been copied.
            m_sBData.SetExist(true);
        }

        /// <summary>
        /// コンフィグの設定値を表示します。
        /// </summary>
        private void ReadSettings()
        {
            // Reads slot m_No of the current unit; a disabled slot is filled from the backup when
            // one exists, otherwise from the stored values.
            ConfigCanUnitInput CanInput = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();
            // When the slot is off and no backup exists, the stored (default) values below are
            // shown instead.
            if (LgDt.OnOff.Off == CanInput.GetEnable(m_No))
            {
                // コンフィグ有効でない場合、データを取得できているなら
                // 前回の表示を表示する
                if (GetBackup())
                {
                    return;
                }
            }

            // Each radio button is compared with its own port value, so an unknown port leaves
            // both unchecked.
            Port1RadioBtn.Checked = (byte)(Constants.ECanPort.Port1) == (byte)CanInput.GetPort(m_No);
            Port2RadioBtn.Checked = (byte)(Constants.ECanPort.Port2) == (byte)CanInput.GetPort(m_No);
            ComboBoxChType.SelectedIndex = (int)CanInput.GetChType(m_No);
            comboBoxFormat.SelectedIndex = (int)CanInput.GetFormat(m_No);
            OrderComboBox.SelectedIndex = (int)CanInput.GetEndian(m_No);
            TypeComboBox.SelectedIndex = (int)CanInput.GetValType(m_No);
            IDTextBox.Text = LibControl.GetHexFooter(CanInput.GetId(m_No));
            DataLenTextBox.Text = CanInput.GetDataLen(m_No).ToString();
            StartBitTextBox.Text = CanInput.GetStartBit(m_No).ToString();
            m_BitLenBackUp = DataLenTextBox.Text;
            LabelTextBox.Text = CanInput.GetComment(m_No);
            UnitTextBox.Text = CanInput.GetUnit(m_No);
            byte sType = (byte)CanInput.GetInputType(m_No);
            RateTextBox.Text = StrParse.GetDigitStr(CanInput.GetRatio(m_No), 11);
            OffsetTextBox.Text = StrParse.GetDigitStr(CanInput.GetOffset(m_No), 11);
            TextBoxDispMax.Text = StrParse.GetDigitStr(CanInput.GetDispMax(m_No), 5);
            TextBoxDispMin.Text = StrParse.GetDigitStr(CanInput.GetDispMin(m_No), 5);
            comboBoxDigit.SelectedIndex = CanInput.GetDigit(m_No);
            // Taken from the stored digit, before the off-slot branch below may change the
            // selection to the base default.
            m_DigitBackUp = comboBoxDigit.SelectedIndex;
            textBoxThre.Text = StrParse.GetDigitStr(CanInput.GetThreshold(m_No), 5);

            // 入力項目の有効不有効による項目の表示
            if (CanInput.GetEnable(m_No) == LgDt.OnOff.On)
            {
                // An enabled slot shows its own color, digit and display format.
                comboBoxColor.SelectedIndex = (int)CanInput.GetDispColor(m_No);
                comboBoxDigit.SelectedIndex = CanInput.GetDigit(m_No);
                comboBoxDispFormat.SelectedIndex = (int)CanInput.GetDispFormat(m_No);
            }
            else
            {
                // ポートの表示色
                comboBoxColor.SelectedIndex = (int)ConfigCanUnitInput.GetDispColorDefault(m_No);

                // An off slot takes digit and display format from the base configuration and the
                // color from the slot default.
                ConfigBase LRBaseConfig = MainForm.GetConfP().GetBaseP();
                comboBoxDigit.SelectedIndex = (int)LRBaseConfig.GetDeciDigit();
                comboBoxDispFormat.SelectedIndex = (int)LRBaseConfig.GetDispFormat();
            }
        }

        /// <summary>
        /// 無効なテキストボックスが存在しているか？
        /// </summary>
        private bool ExistInvalidTextBox(ConfigCanUnitInput.EChType chType)
        {
            // Returns true when any checked box is in an error color; it checks colors only and
            // parses nothing.
            bool ret = false;
            // カウンター入力時は不要
            if (ConfigCanUnitInput.EChType.CanData == chType)
            {
                // Start bit and length are hidden for ID count, so their colors only count for CAN
                // data.
                if (StartBitTextBox.BackColor != m_BackColor) { ret = true; }
                if (DataLenTextBox.BackColor != m_BackColor) { ret = true; }
            }
            // These boxes show for both channel types and are always checked.
            if (IDTextBox.BackColor != m_BackColor) { ret = true; }
            if (RateTextBox.BackColor != m_BackColor) { ret = true; }
            if (OffsetTextBox.BackColor != m_BackColor) { ret = true; }
            if (TextBoxDispMin.BackColor != m_BackColor) { ret = true; }
            if (TextBoxDispMax.BackColor != m_BackColor) { ret = true; }
            if (textBoxThre.BackColor != m_BackColor) { ret = true; }
            return ret;
        }

        /// <summary>
        /// 値のチェックと設定
        /// </summary>
        public bool WriteSettings()
        {
            // Checks colors, then parses every box; stores the slot and backs it up only when all
            // steps pass, otherwise shows a warning and leaves the config unchanged. Returns true
            // on success.
            bool isErr = false;

            uint id = 0;
            byte port;
            byte chType;

            short startBit = 0;
            byte fLen = 0;
            byte endian;
            byte valType;
            byte digit;
            byte dispFormat;
            byte dispColor;

            // 小数計算誤差影響軽減の為、double型で取得
            double factor = 0;
            double offset = 0;
            double max = 0;
            double min = 0;
            double dispMax = 0;
            double dispMin = 0;
            double threshold = 0;

            // 番号の取得
            port = Port1RadioBtn.Checked ? (byte)Constants.ECanPort.Port1 : (byte)Constants.ECanPort.Port2;
            // Combo indices are stored as bytes and later cast to the matching enums, relying on
            // the item orders set in OpenControl.
            byte format = (byte)comboBoxFormat.SelectedIndex;
            chType = (byte)ComboBoxChType.SelectedIndex;
            endian = (byte)OrderComboBox.SelectedIndex;
            valType = (byte)TypeComboBox.SelectedIndex;
            digit = (byte)comboBoxDigit.SelectedIndex;
            dispFormat = (byte)comboBoxDispFormat.SelectedIndex;
            dispColor = (byte)comboBoxColor.SelectedIndex;

            // A box in an error color blocks saving before anything is parsed.
            if (ExistInvalidTextBox((ConfigCanUnitInput.EChType)chType))
            {
                isErr = true;
            }

            // テキストボックスにエラーが無い場合は各value値取得
            if (isErr == false)
            {
                // The ID is parsed as hex after GetHexStr removes the display suffix added on
                // Leave.
                isErr |= !StrParse.ToNum<uint>(LibControl.GetHexStr(IDTextBox.Text), ref id, NumberStyles.HexNumber);

                if (chType == (byte)ConfigCanUnitInput.EChType.CanData)
                {
                    isErr |= !StrParse.ToNum<short>(StartBitTextBox.Text, ref startBit);
                    isErr |= !StrParse.ToNum<byte>(DataLenTextBox.Text, ref fLen);
                }
                else
                {
                    // ID count ignores the hidden fields: start bit 0, length IdBitLen, Unsigned.
                    startBit = 0;
                    fLen = ConfigCanUnitInput.IdBitLen;
                    valType = (byte)ConfigCanUnitInput.EValType.Unsigned;
                }

                // Each parse only adds to isErr, so one bad value is enough to block saving.
                isErr |= !StrParse.ToNum<double>(RateTextBox.Text, ref factor);
                isErr |= !StrParse.ToNum<double>(OffsetTextBox.Text, ref offset);
                isErr |= !StrParse.ToNum<double>(TextBoxDispMax.Text, ref dispMax);
                isErr |= !StrParse.ToNum<double>(TextBoxDispMin.Text, ref dispMin);
                isErr |= !StrParse.ToNum<double>(textBoxThre.Text, ref threshold);
            }

            if (isErr == false)
            {
                MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s);

                ConfigCanUnitInput CanInput = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();
                string labelTxt = LabelTextBox.Text;
                string unitTxt = UnitTextBox.Text;

                // Saving always enables the slot, so the next ReadSettings shows its stored values
                // instead of the backup.
                CanInput.SetEnable(m_No, LgDt.OnOff.On);
                CanInput.SetStore(m_No, true);
                CanInput.SetPort(m_No, (Constants.ECanPort)port);
                CanInput.SetChType(m_No, (ConfigCanUnitInput.EChType)chType);
                CanInput.SetFormat(m_No, (ConfigCanUnit.FrameFormat)format);
                CanInput.SetId(m_No, id);
                CanInput.SetComment(m_No, labelTxt);
                CanInput.SetStartBit(m_No, startBit);
                CanInput.SetEndian(m_No, (ConfigCanUnitInput.EEndianType)endian);

                // The length is chosen by type: IdBitLen for ID count, FloatBitLen or DoubleBitLen
                // for floating types, and the typed length otherwise.
                if (chType == (byte)ConfigCanUnitInput.EChType.IdCount)
                {
                    CanInput.SetDataLen(m_No, ConfigCanUnitInput.IdBitLen);
                    CanInput.SetValType(m_No, ConfigCanUnitInput.EValType.Unsigned);
                }
                else
                {
                    CanInput.SetValType(m_No, (ConfigCanUnitInput.EValType)valType);
                    switch (valType)
                    {
                        case (byte)ConfigCanUnitInput.EValType.Float:
                            CanInput.SetDataLen(m_No, ConfigCanUnitInput.FloatBitLen);
                            break;
                        case (byte)ConfigCanUnitInput.EValType.Double:
                            CanInput.SetDataLen(m_No, ConfigCanUnitInput.DoubleBitLen);
                            break;
                        case (byte)ConfigCanUnitInput.EValType.Unsigned:
                        case (byte)ConfigCanUnitInput.EValType.Signed:
                        default:
                            CanInput.SetDataLen(m_No, fLen);
                            break;
                    }
                }

                CanInput.SetUnit(m_No, unitTxt);
                CanInput.SetRatio(m_No, factor);
                CanInput.SetOffset(m_No, offset);
                CanInput.SetMax(m_No, max);
                CanInput.SetMin(m_No, min);
                CanInput.SetDispMax(m_No, dispMax);
                CanInput.SetDispMin(m_No, dispMin);
                CanInput.SetDigit(m_No, digit);
                CanInput.SetDispFormat(m_No, (ConfigBase.DispFormat)dispFormat);
                CanInput.SetDispColor(m_No, (ConfigCanUnitInput.EDispColor)dispColor);
                // The shared backup is taken only after every setter, so it matches what was just
                // stored.
                CanInput.SetThreshold(m_No, threshold);

                // 一時バックアップにデータを保持
                SetBackup(ref CanInput);
            }
            else
            {
                // Nothing has been written at this point; the dialog is modal over this control.
                WarningDialog wd = new WarningDialog(StrTblIDErr.InvalidValue);
                wd.ShowDialog(this);
            }
            // Negated so callers get true on success.
            return !isErr;
        }

        /// <summary>
        /// Refreshes visibility via UpdateItem.
        /// </summary>
        private void radioButtonBitRate_CheckedChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// Refreshes visibility via UpdateItem.
        /// </summary>
        private void radioButtonMaxMin_CheckedChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        private void ComboBoxChType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Swaps in the digit kept for the new channel type; the digit handler then writes the
            // same value back to that type's store.
            if (0 == ComboBoxChType.SelectedIndex)
            {
                comboBoxDigit.SelectedIndex = m_DigitBackUp;
            }
            else
            {
                comboBoxDigit.SelectedIndex = m_CountDigit;
            }

            // Runs the length check again so the range hint follows the new type, since it is
            // hidden for ID count.
            DataLenTextBox_TextChanged(sender, e);

            UpdateItem();
        }

        private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The valid ID range depends on standard or extended format, so the ID is checked
            // again.
            IDTextBox_TextChanged(sender, e);
            UpdateItem();
        }

        /// <summary>
        /// RATE & OFFSET から Max/Min の計算
        /// </summary>
        private void CalcFactorToMax(object sender, EventArgs e)
        {
            // Computes display max/min from bit length, value type, factor and offset; ID count
            // uses IdBitLen and type index 0.
            bool isErr = false;

            // 値の参照
            int fLen = 0;
            if (IsCanData())
            {
                isErr |= !StrParse.ToNum<int>(DataLenTextBox.Text, ref fLen);
            }
            else
            {
                fLen = ConfigCanUnitInput.IdBitLen;
            }

            // 小数計算誤差影響軽減の為、double型で取得
            double factor = 0;
            double offset = 0;
            isErr |= !StrParse.ToNum<double>(RateTextBox.Text, ref factor);
            isErr |= !StrParse.ToNum<double>(OffsetTextBox.Text, ref offset);

            // 値の計算
            if (isErr == false)
            {
                double max = 0;
                double min = 0;
                // Index 0 stands for the first type (Unsigned) when the channel counts IDs.
                ConfigCanUnitInput.EValType valType = (ConfigCanUnitInput.EValType)(IsCanData() ? TypeComboBox.SelectedIndex : 0);
                ConfigCanUnitInput.FactorOffsetToMaxMin(fLen, valType, factor, offset, ref max, ref min);

                // 変換した結果は、非常に大きな桁数になることがある。
                // テストのMax・IntMaxの場合も、ギリギリ1.7976931348E+308の数値となってしまう。
                bool chkConv = false;
                // A NaN result fails every CompareTo check here, because NaN sorts below all
                // numbers, so it is rejected like an out-of-range value.
                if (0 <= max.CompareTo(ConfigCanUnitInput.kDefaultMinValue) && max.CompareTo(ConfigCanUnitInput.kDefaultMaxValue) <= 0 &&
                   0 <= min.CompareTo(ConfigCanUnitInput.kDefaultMinValue) && min.CompareTo(ConfigCanUnitInput.kDefaultMaxValue) <= 0)
                {
                    chkConv = true;
                }

                if (chkConv)
                {
                    // E4 keeps five significant digits, for example 1234.5678 becomes 1.2346E+003,
                    // matching the 5-digit check; setting the text fires the display validators.
                    TextBoxDispMax.Text = max.ToString("E4");
                    TextBoxDispMin.Text = min.ToString("E4");
                }
                else
                {
                    // A valid input whose result is out of range leaves the boxes unchanged.
                    WarningDialog wd = new WarningDialog(StrTblIDErr.InvalidValue);
                    wd.ShowDialog(this);
                }
            }
            else
            {
                WarningDialog wd = new WarningDialog(StrTblIDErr.InvalidValue);
                wd.ShowDialog(this);
            }
        }

        /// <summary>
        /// Another entry point for CalcFactorToMax.
        /// </summary>
        private void tileFactorToMax_Click(object sender, EventArgs e)
        {
            CalcFactorToMax(sender, e);
        }

        /// <summary>
        /// 選択項目 がCAN規格の項目か判断する
        /// </summary>
        private bool IsCanData()
        {
            // True only for index 0 of the channel type list; -1 counts as not CAN data.
            bool isCanData = false;

            if (0 == ComboBoxChType.SelectedIndex)
            {
                isCanData = true;
            }

            return isCanData;
        }

        /// <summary>
        /// Max/Min から RATE & OFFSET の計算
        /// </summary>
        private void CalcMaxToFactor(object sender, EventArgs e)
        {
            // Reverse of CalcFactorToMax: computes factor and offset from the display max/min for
            // the current length and type.
            bool isErr = false;
            ConfigCanUnitInput.EValType valType = (ConfigCanUnitInput.EValType)(IsCanData() ? TypeComboBox.SelectedIndex : 0);

            // 値の参照
            int fLen = 0;
            if (IsCanData())
            {
                isErr |= !StrParse.ToNum<int>(DataLenTextBox.Text, ref fLen);
            }
            else
            {
                fLen = ConfigCanUnitInput.IdBitLen;
            }

            // 小数計算誤差影響軽減の為、double型で取得
            double max = 0;
            double min = 0;
            isErr |= !StrParse.ToNum<double>(TextBoxDispMax.Text, ref max);
            isErr |= !StrParse.ToNum<double>(TextBoxDispMin.Text, ref min);

            // 値の計算
            double factor = 0;
            double offset = 0;
            // Runs even when parsing failed; the result is then discarded by the isErr test below.
            ConfigCanUnitInput.MaxMinToFactorOffset(fLen, valType, max, min, ref factor, ref offset);

            // 変換した結果は、非常に大きな桁数になることがある。
            // テストのMax・IntMaxの場合も、ギリギリ1.7976931348E+308の数値となってしまう。
            bool chkConv = false;
            // Factor and offset are accepted only within ±9.9999e+29.
            if (0 <= factor.CompareTo(-9.9999e+29) && factor.CompareTo(9.9999e+29) <= 0 &&
                0 <= offset.CompareTo(-9.9999e+29) && offset.CompareTo(9.9999e+29) <= 0)
            {
                chkConv = true;
            }

            if (isErr == false && chkConv)
            {
                // E10 gives eleven significant digits, for example 0.1 becomes 1.0000000000E-001,
                // matching the 11-digit check in CheckDbcItem.
                RateTextBox.Text = factor.ToString("E10");
                OffsetTextBox.Text = offset.ToString("E10");
            }
            else
            {
                WarningDialog wd = new WarningDialog(StrTblIDErr.InvalidValue);
                wd.ShowDialog(this);
            }
        }

        /// <summary>
        /// Another entry point for CalcMaxToFactor.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            CalcMaxToFactor(sender, e);
        }

        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// テキストボックスにValueCheck & 自動設定
        /// </summary>
        private void LabelTextBox_TextChanged(object sender, EventArgs e)
        {
            string txt = "";
            // A true result means the text was cut to kMaxStrComment and must be written back.
            if (StrParse.TruncateString(ref txt, LabelTextBox.Text, LgDt.kMaxStrComment))
            {
                // Assigning Text moves the caret, so it is saved and restored after the shortened
                // text is set.
                int selIdx = LabelTextBox.SelectionStart;
                {
                    LabelTextBox.Text = txt;
                }
                LabelTextBox.SelectionStart = selIdx;
            }
        }

        /// <summary>
        /// テキストボックスにValueCheck & 自動設定
        /// </summary>
        private void UnitTextBox_TextChanged(object sender, EventArgs e)
        {
            string txt = "";
            if (StrParse.TruncateString(ref txt, UnitTextBox.Text, LgDt.kMaxStrUnit))
            {
                // Same caret handling as the comment box, with the kMaxStrUnit limit.
                int selIdx = UnitTextBox.SelectionStart;
                {
                    UnitTextBox.Text = txt;
                }
                UnitTextBox.SelectionStart = selIdx;
            }
        }

        /// <summary>
        /// テキストボックスにValueCheck & 自動設定
        /// </summary>
        private void IDTextBox_TextChanged(object sender, EventArgs e)
        {
            // The suffix is removed first so the range check sees only hex digits.
            string hexTxt = LibControl.GetHexStr(IDTextBox.Text);
            // Range is 0 to the maximum ID for the selected frame format; a true result means the
            // text is in range.
            if (LibControl.IsRangeCheckTxtBox<uint>(ref IDTextBox, hexTxt, m_BackColor,
                ConfigCanUnit.GetIdMax((ConfigCanUnit.FrameFormat)comboBoxFormat.SelectedIndex),
                (uint)0, NumberStyles.HexNumber))
            {
                uint retVal = 0;
                if (StrParse.ToNum<uint>(hexTxt, ref retVal, NumberStyles.HexNumber))
                {
                    // The hint shows the decimal value, for example 1A gives (26d).
                    labelIdRange.Text = '(' + retVal.ToString() + "d)";
                }
            }
            else
            {
                // For bad input the hint goes back to the allowed range text for the current
                // format.
                if (comboBoxFormat.SelectedIndex == (int)ConfigCanUnit.FrameFormat.StandardID)
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeStandard);
                }
                else
                {
                    labelIdRange.Text = StrLib.GetStr(StrTblID.IdRangeExtended);
                }
            }
        }

        /// <summary>
        /// テキストボックスのStartBitLen用ValueCheck
        /// </summary>
        private bool CheckBitPos()
        {
            // True only when both length and start bit parse and LibControl.CheckBitPos accepts
            // the field for the selected byte order; false if either fails to parse.
            bool isErrBitPos = false;
            int fLen = 0;
            int startBit = 0;

            bool isErrFLen = !StrParse.ToNum<int>(DataLenTextBox.Text, ref fLen);
            bool isErrStart = !StrParse.ToNum<int>(StartBitTextBox.Text, ref startBit);
            if (isErrFLen == false && isErrStart == false)
            {
                isErrBitPos = LibControl.CheckBitPos(fLen, startBit, (ConfigCanUnitInput.EEndianType)OrderComboBox.SelectedIndex);
            }

            return isErrBitPos;
        }

        /// <summary>
        /// テキストボックスにValueCheck & 自動設定
        /// </summary>
        private void DataLenTextBox_TextChanged(object sender, EventArgs e)
        {
            // A true result means the length is 1 to 64; NumberStyles.None allows digits only, so
            // signs and spaces fail.
            bool isErr = LibControl.IsRangeCheckTxtBox<byte>(ref DataLenTextBox, m_BackColor, (byte)64, (byte)1, NumberStyles.None);

            CheckStartBit();

            ConfigCanUnitInput.EValType valType = (ConfigCanUnitInput.EValType)TypeComboBox.SelectedIndex;
            // Only editable types update the saved length, so the fixed Float or Double length
            // never replaces it.
            if (valType == ConfigCanUnitInput.EValType.Unsigned ||
                valType == ConfigCanUnitInput.EValType.Signed)
            {
                m_BitLenBackUp = DataLenTextBox.Text;
            }

            // The 1-64 hint shows only for CAN data and only while the length is invalid.
            if (0 == ComboBoxChType.SelectedIndex)
            {
                labelBitLenRange.Visible = !isErr;
            }
            else
            {
                labelBitLenRange.Visible = false;
            }
        }

        /// <summary>
        /// テキストボックスのStartBitLen用ValueCheck
        /// </summary>
        private void CheckStartBit()
        {
            // Checks the start bit range, then whether the whole field fits, and labels which
            // check failed; called when length, start bit or byte order changes, since the fit
            // depends on all three.
            bool isErrStartBit = false;

            bool isInRange = LibControl.IsRangeCheckTxtBox<short>(ref StartBitTextBox,
                m_BackColor, CanUnitById.kMaxBitNo, CanUnitById.kMinBitNo);
            // isErrStartBit records that the range check passed, so any later failure comes from
            // the field fit.
            if (isInRange)
            {
                isInRange = CheckBitPos();
                isErrStartBit = true;
            }

            // The hint shows only for CAN data while a check fails.
            if (0 == ComboBoxChType.SelectedIndex)
            {
                labelStartBitRange.Visible = !isInRange;
            }
            else
            {
                labelStartBitRange.Visible = false;
            }

            if (false == isInRange)
            {
                StartBitTextBox.BackColor = isInRange ? m_BackColor : LibControl.GetAlertColor();

                // A failed fit shows the bit-field message, and a failed range shows the start bit
                // range.
                if (isErrStartBit)
                {
                    labelStartBitRange.Text = StrLib.GetStr(StrTblID.InvalidBitField);
                }
                else
                {
                    labelStartBitRange.Text = StrLib.GetStr(StrTblID.StartBitRange);
                }

                StartBitTextBox.BackColor = isInRange ? m_BackColor : LibControl.GetAlertColor();
            }
        }

        private void StartBitTextBox_TextChanged(object sender, EventArgs e)
        {
            CheckStartBit();
        }

        /// <summary>
        /// Fills display max/min from factor and offset.
        /// </summary>
        private void buttonCalcMaxMin_Click(object sender, EventArgs e)
        {
            CalcFactorToMax(sender, e);
        }

        /// <summary>
        /// Fills factor and offset from display max/min.
        /// </summary>
        private void buttonCalcRate_Click(object sender, EventArgs e)
        {
            CalcMaxToFactor(sender, e);
        }

        /// <summary>
        /// Removes the hex suffix while the user edits the ID.
        /// </summary>
        private void IDTextBox_Enter(object sender, EventArgs e)
        {
            IDTextBox.Text = LibControl.GetHexStr(IDTextBox.Text);
        }

        /// <summary>
        /// Adds the hex suffix back for display; WriteSettings and the validator strip it again.
        /// </summary>
        private void IDTextBox_Leave(object sender, EventArgs e)
        {
            IDTextBox.Text = LibControl.GetHexFooter(IDTextBox.Text);
        }

        /// <summary>
        /// Byte order changes how the field fits, so the start bit is checked again.
        /// </summary>
        private void OrderComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckStartBit();
        }

        /// <summary>
        /// 色選択コンボボックスのセットアップ
        /// </summary>
        private void SetColorComboBox()
        {
            // Owner-drawn, so comboBoxColor_DrawItem paints every entry.
            comboBoxColor.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxColor_DrawItem);
        }

        /// <summary>
        /// 色選択コンボボックスの描画
        /// </summary>
        private void comboBoxColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // 背景色を描画
            Brush b = new SolidBrush(ConfigCanUnitInput.GetDispColorRGB((ConfigCanUnitInput.EDispColor)e.Index));
            // Each entry is filled with the RGB value of the display color at its index.
            e.Graphics.FillRectangle(b, e.Bounds);

            // フォーカスを描画
            Pen p = new Pen(e.BackColor, 4.0f);
            // A 4-pixel frame in the system item background marks the highlighted entry.
            e.Graphics.DrawRectangle(p, e.Bounds);
            p.Dispose();

            // 文字を描画
            ComboBox cb = (ComboBox)sender;
            // Only entry 0 has text (Off); the others show just their color.
            string itemTxt = (e.Index == 0) ? StrLib.GetStr(StrTblID.Off) : "";
            Font f = new Font(itemTxt, cb.Font.Size);
            Brush fontBrush = new SolidBrush(Color.White);
            SizeF txtSz = e.Graphics.MeasureString(itemTxt, f);
            // Centers text vertically, for example a 19-pixel row with 15-pixel text gives an
            // offset of 2.
            float addY = (e.Bounds.Height - txtSz.Height) / 2.0f;
            e.Graphics.DrawString(itemTxt, f, fontBrush, e.Bounds.X, (e.Bounds.Y + addY));
            f.Dispose();
            fontBrush.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Max, Min の項目の値チェック
        /// </summary>
        private bool CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox, double max, double min, int digit, bool isDefault = true)
        {
            // Checks range and significant digits; paints the box in the alert color if either
            // fails, updates labelErr, and returns true only when both pass.
            bool isSuccess = false;

            // True means in range; the name says the opposite.
            bool isErrTxt = LibControl.IsRangeCheckTxtBox<double>(ref tBox, m_BackColor, max, min);
            // 有効桁数
            bool isErrDigit = StrParse.CheckValidNum(tBox.Text, digit);

            if (isErrTxt == false || isErrDigit == false)
            {
                tBox.BackColor = LibControl.GetAlertColor();
            }
            else
            {
                tBox.BackColor = m_BackColor;
                isSuccess = true;
            }

            // Flags are negated here because SetErrLabel expects true to mean error.
            SetErrLabel(itemTxt, !isErrTxt, !isErrDigit, isDefault);

            return isSuccess;
        }

        private void SetErrLabel(string itemStr, bool isErrMaxMin, bool isErrDigit, bool isDefault = true)
        {
            // The label shows when either error is set and hides when both are clear.
            labelErr.Visible = isErrMaxMin | isErrDigit;
            if (labelErr.Visible)
            {
                if (isDefault)
                {
                    // A range error takes priority over a digit error; isDefault picks the 5-digit
                    // default messages or the 11-digit DBC ones.
                    if (isErrMaxMin)
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.ValueRange);
                    }
                    else
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.EffectiveDigit5);
                    }
                }
                else
                {
                    if (isErrMaxMin)
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.ValueRangeDbl);
                    }
                    else
                    {
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.EffectiveDigit11);
                    }
                }
            }
        }

        /// <summary>
        /// Max と Min が 同じ値でないか
        /// </summary>
        private void CheckSameValue(ref TextBox tBox, ref TextBox tBoxOther)
        {
            // Runs only when both boxes exist and no other error is shown, so a range or digit
            // message is not replaced.
            if (tBox != null && tBoxOther != null && labelErr.Visible == false)
            {
                double maxVal = 0;
                double minVal = 0;

                if (StrParse.ToNum<double>(tBox.Text, ref maxVal) && StrParse.ToNum<double>(tBoxOther.Text, ref minVal))
                {
                    // Equal max and min make both boxes invalid, since they give a zero-width
                    // range.
                    if (maxVal == minVal)
                    {
                        tBox.BackColor = LibControl.GetAlertColor();
                        tBoxOther.BackColor = LibControl.GetAlertColor();
                        labelErr.Visible = true;
                        labelErr.Text = StrLib.GetStr(StrTblID.InvalidUpperLower);
                    }
                    else
                    {
                        tBox.BackColor = m_BackColor;
                        // The other box keeps its alert color when it is already flagged for its
                        // own error.
                        if (tBoxOther.BackColor != LibControl.GetAlertColor())
                        {
                            tBoxOther.BackColor = m_BackColor;
                        }
                    }
                }
            }
        }

        private void CheckDefaultMaxMinItem(string itemTxt, ref TextBox tBox, ref TextBox tBoxOther)
        {
            // Checks this box against the default range with 5 digits, then tests equality in both
            // directions; if they are equal the second test is skipped because the label is
            // already shown.
            CheckDefaultMaxMinItem(itemTxt, ref tBox, ConfigCanUnitInput.kDefaultMaxValue, ConfigCanUnitInput.kDefaultMinValue, 5);
            CheckSameValue(ref tBox, ref tBoxOther);
            CheckSameValue(ref tBoxOther, ref tBox);
        }

        private bool CheckDbcItem(string itemTxt, ref TextBox tBox)
        {
            // Factor and offset use the DBC range with 11 significant digits and the DBC messages.
            return CheckDefaultMaxMinItem(itemTxt, ref tBox, ConfigCanUnitInput.kDbcMaxValue, ConfigCanUnitInput.kDbcMinValue, 11, false);
        }

        /// <summary>
        /// テキストボックスの値Check
        /// </summary>
        private void TextBoxDispMin_TextChanged(object sender, EventArgs e)
        {
            // Checked on every edit and again on Enter, so the message shows again when the box
            // gets focus.
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.ChDispMin), ref TextBoxDispMin, ref TextBoxDispMax);
        }

        private void TextBoxDispMin_Enter(object sender, EventArgs e)
        {
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.ChDispMin), ref TextBoxDispMin, ref TextBoxDispMax);
        }

        private void TextBoxDispMin_Leave(object sender, EventArgs e)
        {
            // Leave only hides the message; the box color stays, so WriteSettings still sees the
            // error.
            labelErr.Visible = false;
        }

        private void TextBoxDispMax_TextChanged(object sender, EventArgs e)
        {
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.ChDispMax), ref TextBoxDispMax, ref TextBoxDispMin);
        }

        private void TextBoxDispMax_Enter(object sender, EventArgs e)
        {
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.ChDispMax), ref TextBoxDispMax, ref TextBoxDispMin);
        }

        private void TextBoxDispMax_Leave(object sender, EventArgs e)
        {
            labelErr.Visible = false;
        }

        private void textBoxThre_TextChanged(object sender, EventArgs e)
        {
            // A null partner makes CheckSameValue do nothing, so the threshold gets only the range
            // and digit checks.
            TextBox tBoxDummy = null;
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.CalcThreshold), ref textBoxThre, ref tBoxDummy);
        }

        private void textBoxThre_Enter(object sender, EventArgs e)
        {
            TextBox tBoxDummy = null;
            CheckDefaultMaxMinItem(StrLib.GetStr(StrTblID.CalcThreshold), ref textBoxThre, ref tBoxDummy);
        }

        private void textBoxThre_Leave(object sender, EventArgs e)
        {
            labelErr.Visible = false;
        }

        /// <summary>
        /// factorの値チェック(0は不可)
        /// </summary>
        private void CheckFactorValue(string itemStr)
        {
            // The zero test runs only after the range and digit checks pass, and can then flag a
            // value that would otherwise be valid.
            if (CheckDbcItem(StrLib.GetStr(StrTblID.ChFactor), ref RateTextBox))
            {
                // ゼロ除算の為、ゼロはNG
                double ratio = 0;
                if (StrParse.ToNum<double>(RateTextBox.Text, ref ratio))
                {
                    // Zero is flagged after the range check and overrides its message.
                    if (ratio == 0)
                    {
                        labelErr.Visible = true;
                        labelErr.Text = itemStr + " : " + StrLib.GetStr(StrTblID.InvalidFactor);
                        RateTextBox.BackColor = LibControl.GetAlertColor();
                    }
                }
            }
        }

        private void RateTextBox_TextChanged(object sender, EventArgs e)
        {
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
        }

        private void RateTextBox_Enter(object sender, EventArgs e)
        {
            CheckFactorValue(StrLib.GetStr(StrTblID.ChFactor));
        }

        private void RateTextBox_Leave(object sender, EventArgs e)
        {
            labelErr.Visible = false;
        }

        private void OffsetTextBox_TextChanged(object sender, EventArgs e)
        {
            // Checks the offset against the DBC range with 11 digits; zero is allowed.
            CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
        }

        private void OffsetTextBox_Enter(object sender, EventArgs e)
        {
            CheckDbcItem(StrLib.GetStr(StrTblID.ChOffset), ref OffsetTextBox);
        }

        private void OffsetTextBox_Leave(object sender, EventArgs e)
        {
            labelErr.Visible = false;
        }

        /// <summary>
        /// 小数以下オムカ　INPUTスタイル毎に管理する為、設けている
        /// </summary>
        private void comboBoxDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new choice goes to the store for the current channel type, so each type keeps
            // its own digit when the type changes.
            if (0 == ComboBoxChType.SelectedIndex)
            {
                m_DigitBackUp = comboBoxDigit.SelectedIndex;
            }
            else
            {
                m_CountDigit = comboBoxDigit.SelectedIndex;
            }
        }
    }
}
