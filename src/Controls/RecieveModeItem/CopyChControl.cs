/*
 * Copies the settings of one source CAN input channel onto the other channels of the current unit,
 * either as whole table rows or item by item under optional matching conditions. The constructor
 * fills the combo box, binds the checkboxes into arrays indexed by the enums and restores the last
 * choices from static fields shared by every instance. SetSourceStr sets the source channel that
 * ExecCopy later reads. ExecCopy walks destination channels from 0 upward, skips the source, picks
 * the whole-row or per-item path, and finally stores the dialog choices back into the static
 * fields.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    public partial class CopyChControl : UserControl
    {
        // ========== Enum ==========
        public enum EType
        {
            /// <summary>
            /// The order matches the two combo box items added in the constructor, so SelectedIndex
            /// casts directly to EType; Num only counts the members.
            /// </summary>
            Selected,
            All,
            Num,
        }
        /// <summary>
        /// Indexes m_cbCond and m_CondSetting; Num (2) sizes both arrays.
        /// </summary>
        public enum ECondition
        {
            Port,
            ChType,
            Num,
        }
        /// <summary>
        /// Indexes m_cbItem and m_ItemSetting, so the order must match the m_ItemSetting
        /// initializer and the assignments in CheckBoxSetting; Num is 18.
        /// </summary>
        public enum EItem
        {
            Port,
            ChType,
            Comment,
            Unit,
            Id,
            Format,
            StartBit,
            BitLen,
            ByteOrder,
            ValueType,
            BitRate,
            Offset,
            DispMax,
            DispMin,
            Digit,
            DispFormat,
            DispColor,
            Threshold,
            Num,
        }
        // ========== Object ==========
        private static EType    m_CopyType      = EType.Selected;
        /// <summary>
        /// Static, so the ticked conditions carry over to the next instance; only SaveItems writes
        /// it. By default only the ChType condition is ticked.
        /// </summary>
        private static bool[]   m_CondSetting   = new bool[]
            {
                false,  //Port
                true    //ChType
            };
        /// <summary>
        /// One entry per EItem in the same order (18 entries); by default only DispMax, DispMin,
        /// Digit, DispFormat and Threshold are ticked.
        /// </summary>
        private static bool[]   m_ItemSetting   = new bool[]
            {
                false,  //Port
                false,  //ChType
                false,  //Comment
                false,  //Unit
                false,  //Id
                false,  //Format
                false,  //StartBit
                false,  //BitLen
                false,  //ByteOrder
                false,  //ValueType
                false,  //BitRate
                false,  //Offset
                true,   //DispMax
                true,   //DispMin
                true,   //Digit
                true,   //DispFormat
                false,  //DispColor
                true    //Threshold
            };
        // ========== Member ==========
        private int                 m_SrcCh;
        /// <summary>
        /// Null slots until CheckBoxSetting fills them, so no code may use these arrays before the
        /// constructor finishes.
        /// </summary>
        private CheckBox[]          m_cbCond    = new CheckBox[(int)ECondition.Num];
        private CheckBox[]          m_cbItem    = new CheckBox[(int)EItem.Num];
        // ========== Constructor ==========
        public CopyChControl()
        {
            InitializeComponent();

            // Channel 0 stays the source until SetSourceStr is called.
            m_SrcCh = 0;
            // コンボボックス
            ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopySelectedItem));
            ComboBoxType.Items.Add(StrLib.GetStr(StrTblID.CopyAllItem));
            // Setting SelectedIndex fires ComboBoxType_SelectedIndexChanged before the checkboxes
            // are bound; UpdateItem only touches labels and group boxes, so that early call is
            // harmless.
            ComboBoxType.SelectedIndex = (int)m_CopyType;
            // チェックボックス
            CheckBoxSetting();
            // 画面表示設定
            UpdateItem();
        }
        // ========== Public Method ==========
        public void SetSourceStr(string sourceStr, int ch)
        {
            labelSource.Text = StrLib.GetStr(StrTblID.CopySource) + " : " + sourceStr;
            m_SrcCh = ch;

            var unitNo = (int)UnitListControl.g_UnitNo;
            // True only when the source channel of the current unit (UnitListControl.g_UnitNo) is
            // of type CanData.
            bool visible = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput().GetChType(m_SrcCh) == ConfigCanUnitInput.EChType.CanData;
            // オフセットの表示設定
            m_cbItem[(int)EItem.BitLen].Visible     = visible;
            m_cbItem[(int)EItem.StartBit].Visible   = visible;
            m_cbItem[(int)EItem.ByteOrder].Visible  = visible;
            m_cbItem[(int)EItem.ValueType].Visible  = visible;
        }
        // 画面表示更新
        private void UpdateItem()
        {
            // An index of -1 (nothing selected) matches no case and leaves the display unchanged.
            switch ((EType)ComboBoxType.SelectedIndex)
            {
                case EType.Selected: ShowSelectItem(); break;
                case EType.All: ShowAllItem(); break;
            }
        }
        // 選択してコピー
        private void ShowSelectItem()
        {
            // Selected mode shows the condition and item groups and the explanation text.
            ShowBase(true);
            labelExplanation.Text = StrLib.GetStr(StrTblID.CopyExp);
        }
        // 全部コピー
        private void ShowAllItem()
        {
            // All mode hides the groups, since every column is copied regardless of the
            // checkboxes.
            ShowBase(false);
            labelExplanation.Text = "";
        }
        // ベース表示
        private void ShowBase(bool visible)
        {
            labelCondition.Visible  = visible;
            labelItem.Visible       = visible;
            groupBoxCustom1.Visible = visible;
            groupBoxCustom2.Visible = visible;
        }
        // チェックボックスの設定
        private void CheckBoxSetting()
        {
            // チェックボックス配列設定
            m_cbCond[(int)ECondition.Port]      = checkBoxPortSel;
            m_cbCond[(int)ECondition.ChType]    = checkBoxChTypeSel;
            // Checked is restored before the handler is attached, so restoring the saved state
            // does not raise CondChanged.
            for (int i = 0; i < (int)ECondition.Num; i++)
            {
                m_cbCond[i].Checked = m_CondSetting[i];
                m_cbCond[i].CheckedChanged += CondChanged;
            }
            m_cbItem[(int)EItem.Port]       = checkBoxPort;
            m_cbItem[(int)EItem.ChType]     = checkBoxChType;
            m_cbItem[(int)EItem.Comment]    = checkBoxComment;
            m_cbItem[(int)EItem.Unit]       = checkBoxUnit;
            m_cbItem[(int)EItem.Id]         = checkBoxId;
            m_cbItem[(int)EItem.Format]     = checkBoxFormat;
            m_cbItem[(int)EItem.StartBit]   = checkBoxStartBit;
            m_cbItem[(int)EItem.BitLen]     = checkBoxBitLen;
            m_cbItem[(int)EItem.ByteOrder]  = checkBoxByteOrder;
            m_cbItem[(int)EItem.ValueType]  = checkBoxValueType;
            m_cbItem[(int)EItem.BitRate]    = checkBoxBitRate;
            m_cbItem[(int)EItem.Offset]     = checkBoxOffset;
            m_cbItem[(int)EItem.DispMax]    = checkBoxDispMax;
            m_cbItem[(int)EItem.DispMin]    = checkBoxDispMin;
            m_cbItem[(int)EItem.Digit]      = checkBoxDigit;
            m_cbItem[(int)EItem.DispFormat] = checkBoxDispFormat;
            m_cbItem[(int)EItem.DispColor]  = checkBoxDispColor;
            m_cbItem[(int)EItem.Threshold]  = checkBoxThreshold;
            // チェックボックス配列設定
            for (int i = 0; i < (int)EItem.Num; i++)
            {
                // As with the conditions, the saved state is applied before ItemChanged is
                // attached.
                m_cbItem[i].Checked = m_ItemSetting[i];
                m_cbItem[i].CheckedChanged += ItemChanged;
            }
        }
        /// <summary>
        /// Conditions are read only when ExecCopy runs; this handler just redraws the control.
        /// </summary>
        private void CondChanged(object sender, EventArgs e)
        {
            UpdateItem();
            this.Refresh();
        }
        private void ItemChanged(object sender, EventArgs e)
        {
        }
        // タイプ変更
        private void ComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        // コピー実行
        public void ExecCopy()
        {
            // コピー先
            var unitNo = (int)UnitListControl.g_UnitNo;
            // conf is the input configuration of the current unit; both the source and destination
            // channels are read and written through it.
            var conf = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput();

            // 行数取得
            var chNum   = MainForm.GetConfP().GetDtInput(unitNo, ConfigBase.ELoggerSeries.LR8450s).Rows.Count;
            for (int i = 0; i < chNum; i++)
            {
                // コピー先が「無効」ならそれ以上はない。
                var enable = conf.GetEnable(i);
                // The loop stops at the first disabled channel, so later channels are untouched
                // even if enabled. Example: channels 0–2 On, 3 Off, source 1 → only channels 0 and
                // 2 receive the copy.
                if (enable == LgDt.OnOff.Off)
                {
                    break;
                }

                // 処理
                if (i != m_SrcCh)
                {
                    // The All path writes raw table cells directly; the Selected path goes through
                    // conf setters and applies the conditions and range checks.
                    if (ComboBoxType.SelectedIndex == (int)EType.All)
                    {
                        // ⇒ 全体を丸ごと
                        ExecCopyAll(unitNo, m_SrcCh, i);
                    }
                    else
                    {
                        // ⇒ 項目ごとにコピー
                        ExecCopySelect(ref conf, i);
                    }
                }
            }
            // 選択項目保存
            SaveItems();
        }
        // 選択項目を保持しておく
        private void SaveItems()
        {
            // Choices are stored only here, so changes made without running ExecCopy are not kept
            // for the next instance.
            m_CopyType = (EType)ComboBoxType.SelectedIndex;

            for (int i = 0; i < (int)ECondition.Num; i++)
            {
                m_CondSetting[i] = m_cbCond[i].Checked;
            }
            for (int i = 0; i < (int)EItem.Num; i++)
            {
                m_ItemSetting[i] = m_cbItem[i].Checked;
            }
        }
        // チャンネルタイプ
        private bool IsChTypeData(ref ConfigCanUnitInput conf ,int src, int dst)
        {
            // True only when both channels are CanData. It is called after CopyChType, so it sees
            // the destination's possibly just-changed type.
            bool ret = false;
            var type1 = conf.GetChType(dst);
            var type2 = conf.GetChType(src);
            if ((type1 == ConfigCanUnitInput.EChType.CanData) && (type2 == ConfigCanUnitInput.EChType.CanData))
            {
                ret = true;
            }
            return ret;
        }
        // データチャンネルのコピー
        private void CopyChDataType(ref ConfigCanUnitInput conf, int dst)
        {
            // Decides whether the bit length is copied; a Float or Double value type forces it.
            // Example: ValueType ticked, BitLen unticked, source Float → the length is still
            // copied.
            bool dataLen = m_cbItem[(int)EItem.BitLen].Checked;
            ConfigCanUnitInput.EValType val = conf.GetValType(m_SrcCh);
            if (m_cbItem[(int)EItem.ValueType].Checked)
            {
                if (val == ConfigCanUnitInput.EValType.Float)
                {
                    dataLen = true;
                }
                else if (val == ConfigCanUnitInput.EValType.Double)
                {
                    dataLen = true;
                }
            }

            // コピー後の値を取得する
            int startBitCh  = (m_cbItem[(int)EItem.StartBit].Checked)?  m_SrcCh : dst;
            int dataLenCh   = (dataLen)?                                m_SrcCh : dst;
            int endianCh    = (m_cbItem[(int)EItem.ByteOrder].Checked)? m_SrcCh : dst;
            // オフセットをチェック
            int startBit    = conf.GetStartBit(startBitCh);
            int dataLenV    = conf.GetDataLen(dataLenCh);
            var endian      = conf.GetEndian(endianCh);
            // Nothing is written unless LibControl.CheckBitPos accepts the combined length, start
            // bit and byte order; a rejected combination leaves the destination, including its
            // value type, unchanged.
            if (LibControl.CheckBitPos(dataLenV, startBit, endian))
            {
                if (m_cbItem[(int)EItem.StartBit].Checked)  conf.SetStartBit(   dst, conf.GetStartBit(m_SrcCh));
                if (dataLen)                                conf.SetDataLen(    dst, conf.GetDataLen(m_SrcCh));
                if (m_cbItem[(int)EItem.ByteOrder].Checked) conf.SetEndian(     dst, conf.GetEndian(m_SrcCh));
                if (m_cbItem[(int)EItem.ValueType].Checked) conf.SetValType(    dst, conf.GetValType(m_SrcCh));
            }
        }
        // フォーマット、ID
        private void CopyFormatId(ref ConfigCanUnitInput conf, int dst)
        {
            bool format = m_cbItem[(int)EItem.Format].Checked;
            bool id     = m_cbItem[(int)EItem.Id].Checked;
            // 値を取っておく
            var id1     = conf.GetId(m_SrcCh);
            var id2     = conf.GetId(dst);
            var fmt1    = conf.GetFormat(m_SrcCh);
            var fmt2    = conf.GetFormat(dst);
            // フォーマットごとのID最大値
            var maxId1  = (uint)( (fmt1 == ConfigCanUnit.FrameFormat.StandardID)? 0x7FF: 0x1FFFFFFF);
            var maxId2  = (uint)( (fmt2 == ConfigCanUnit.FrameFormat.StandardID)? 0x7FF: 0x1FFFFFFF);
            // 2つともチェックしている場合
            if (format && id)
            {
                // With both ticked, the format and ID travel together, so no range check is
                // needed.
                conf.SetFormat(dst,     conf.GetFormat(m_SrcCh));
                conf.SetId(dst,         conf.GetId(m_SrcCh));
            }
            // IDだけにチェック && IDが範囲内
            else if (!format && id)
            {
                // ID only: copied only if it fits the destination's format. Example: source ID
                // 0x800, destination StandardID (max 0x7FF) → not copied.
                if (id1 <= maxId2)
                {
                    conf.SetId(dst, id1);
                }
            }
            // フォーマットだけにチェック && IDが範囲内
            else if (format && !id)
            {
                // Format only: copied only if the destination's existing ID fits the source's
                // format.
                if (id2 <= maxId1)
                {
                    conf.SetFormat(dst, conf.GetFormat(m_SrcCh));
                }
            }
        }
        // チャンネルタイプ
        private void CopyChType(ref ConfigCanUnitInput conf, int dst)
        {
            // Copying the type alone is not enough when IdCount is involved on either side; the
            // bit layout is then copied too, whatever the layout checkboxes say.
            if (m_cbItem[(int)EItem.ChType].Checked)
            {
                var dstType = conf.GetChType(dst);
                var srcType = conf.GetChType(m_SrcCh);
                conf.SetChType(dst, conf.GetChType(m_SrcCh));

                // ID+Countの場合
                if (srcType == ConfigCanUnitInput.EChType.IdCount)
                {
                    // The source is IdCount, so its start bit, length, byte order and value type
                    // go with the type.
                    conf.SetStartBit(   dst, conf.GetStartBit(m_SrcCh));
                    conf.SetDataLen(    dst, conf.GetDataLen(m_SrcCh));
                    conf.SetEndian(     dst, conf.GetEndian(m_SrcCh));
                    conf.SetValType(    dst, conf.GetValType(m_SrcCh));
                }
                // ID+Countから変更した場合
                else if (dstType == ConfigCanUnitInput.EChType.IdCount)
                {
                    // The destination leaves IdCount, so its bit layout is replaced with the
                    // source's.
                    conf.SetStartBit(   dst, conf.GetStartBit(m_SrcCh));
                    conf.SetDataLen(    dst, conf.GetDataLen(m_SrcCh));
                    conf.SetEndian(     dst, conf.GetEndian(m_SrcCh));
                    conf.SetValType(    dst, conf.GetValType(m_SrcCh));
                }
            }
        }
        // 個別にコピー
        private void ExecCopySelect(ref ConfigCanUnitInput conf, int dst)
        {
            // 条件チェック
            bool execCopy = true;
            // Any ticked condition that differs between source and destination cancels the whole
            // copy for this destination.
            if (m_cbCond[(int)ECondition.Port].Checked)
            {
                if (conf.GetPort(m_SrcCh) != conf.GetPort(dst)) execCopy = false;
            }
            if (m_cbCond[(int)ECondition.ChType].Checked)
            {
                if (conf.GetChType(m_SrcCh) != conf.GetChType(dst)) execCopy = false;
            }

            if (execCopy)
            {
                // The order matters: the channel type is copied before IsChTypeData runs, so the
                // data-layout copy uses the new type.
                if (m_cbItem[(int)EItem.Port].Checked)      conf.SetPort(dst,       conf.GetPort(m_SrcCh));
                CopyChType(ref conf, dst);
                if (m_cbItem[(int)EItem.Comment].Checked)   conf.SetComment(dst,    conf.GetComment(m_SrcCh));
                if (m_cbItem[(int)EItem.Unit].Checked)      conf.SetUnit(dst,       conf.GetUnit(m_SrcCh));
                CopyFormatId(ref conf, dst);
                if (IsChTypeData(ref conf, m_SrcCh, dst))
                {
                    CopyChDataType(ref conf, dst);
                }
                if (m_cbItem[(int)EItem.BitRate].Checked)   conf.SetRatio(dst,      conf.GetRatio(m_SrcCh));
                if (m_cbItem[(int)EItem.Offset].Checked)    conf.SetOffset(dst,     conf.GetOffset(m_SrcCh));
                if (m_cbItem[(int)EItem.DispMax].Checked)   conf.SetDispMax(dst,    conf.GetDispMax(m_SrcCh));
                if (m_cbItem[(int)EItem.DispMin].Checked)   conf.SetDispMin(dst,    conf.GetDispMin(m_SrcCh));
                if (m_cbItem[(int)EItem.Digit].Checked)     conf.SetDigit(dst,      conf.GetDigit(m_SrcCh));
                if (m_cbItem[(int)EItem.DispFormat].Checked)conf.SetDispFormat(dst, conf.GetDispFormat(m_SrcCh));
                if (m_cbItem[(int)EItem.DispColor].Checked) conf.SetDispColor(dst,  conf.GetDispColor(m_SrcCh));
                if (m_cbItem[(int)EItem.Threshold].Checked) conf.SetThreshold(dst,  conf.GetThreshold(m_SrcCh));
            }
        }
        // 全体コピー
        private void ExecCopyAll(int unit, int src, int dst)
        {
            // Copies every column of the source row into the destination row of the unit's input
            // table, bypassing the conf setters, conditions and range checks.
            var dt = MainForm.GetConfP().GetCanUnitP(unit).GetDtInput();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                dt.Rows[dst][i] = dt.Rows[src][i];
            }
        }

    }
}
