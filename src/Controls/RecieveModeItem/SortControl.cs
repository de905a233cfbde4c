/*
 * Lets the user choose which input-item column to sort by, whether to sort ascending or
 * descending, and whether display colours reset to default. The choices live in static fields, so
 * every instance shares them and they carry over from one showing of the control to the next. The
 * constructor fills both combo boxes from the string table and selects the stored values. The
 * change handlers write each new selection straight back to the statics, and SetStaticValue copies
 * all three at once.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// 入力データの検索項目とその列方法を選択するための
    /// UserControlの操作を記述した部分クラスです。
    /// </summary>
    public partial class SortControl : UserControl
    {
        /// <summary>
        /// 検索項目のIDです。
        /// </summary>
        public enum EItemID
        {
            /// <summary>
            /// Values double as indexes into comboBoxItem, so this order must match the order of
            /// the Items.Add calls in the constructor. Num, 19, is the item count.
            /// </summary>
            Use = 0,
            Comment,
            Unit,
            Port,
            ChType,
            ID,
            Format,
            StartBit,
            Length,
            ByteOrder,
            ValueType,
            Factor,
            Offset,
            Upper,
            Lower,
            Digit,
            DispFormat,
            DispColor,
            Threshold,
            Num
        }

        /// <summary>
        /// 列方法のIDです。
        /// </summary>
        public enum EOrderID
        {
            /// <summary>
            /// Values are indexes into comboBoxOrder: 0 is ascending and 1 is descending. Num is 2.
            /// </summary>
            Ascending = 0,
            Descending,
            Num
        }

        //デフォルトで入力データの表示する色を指定します。
        private static bool m_DefaultColor = true;

        //検索項目
        private static EItemID m_SortItem = EItemID.ID;

        //列方法
        private static EOrderID m_OrderItem = EOrderID.Ascending;

        /// <summary>
        /// 検索項目を選択するUserControlのコンストラクタです。
        /// </summary>
        public SortControl()
        {
            // Items must be added before SelectedIndex is set. The 19 adds below follow the
            // EItemID order, so index 5 is ID.
            InitializeComponent();

            //各項目の追加
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChStore));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChComment));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChUnit));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.Port));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChKind));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ID));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChFormat));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChStartBit));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChBitLength));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChByteOrder));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChSign));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChFactor));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChOffset));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChDispMax));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChDispMin));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChDispDigit));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.ChDistFormat));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.DispColor));
            comboBoxItem.Items.Add(StrLib.GetStr(StrTblID.CalcThreshold));

            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value back
            // to the static. With the default ID, the list opens on its sixth entry.
            comboBoxItem.SelectedIndex = (int)m_SortItem;

            //昇順と降順の項目を追加
            comboBoxOrder.Items.Add(StrLib.GetStr(StrTblID.SortAsc));
            comboBoxOrder.Items.Add(StrLib.GetStr(StrTblID.SortDesc));

            // Index 0 selects ascending and 1 selects descending, matching the two adds above.
            comboBoxOrder.SelectedIndex = (int)m_OrderItem;

            //設定色は、前回設定値を反映します
            checkBoxDefaultColor.Checked = m_DefaultColor;

            //各項目の説明文
            labelExplanation.Text = StrLib.GetStr(StrTblID.RelocationExp);
        }

        /// <summary>
        /// 検索項目のIDを返します。
        /// </summary>
        public EItemID GetSortItemID()
        {
            // Reads the static, which may hold another instance's last choice.
            return m_SortItem;
        }

        /// <summary>
        /// 列方法のIDを返します。
        /// </summary>
        public EOrderID GetSortOrderID()
        {
            return m_OrderItem;
        }

        /// <summary>
        /// 表示するデータの色がデフォルト色か固定色かを判定する値を返します。
        /// </summary>
        public bool GetDefaultColor()
        {
            return m_DefaultColor;
        }

        /// <summary>
        /// 各項目IDを静的メンバへ移します。
        /// </summary>
        public void SetStaticValue()
        {
            // Casts the selected indexes straight to the enums. This repeats what the change
            // handlers already stored, so the statics match the controls at the moment of the
            // call.
            m_SortItem = (EItemID)comboBoxItem.SelectedIndex;
            m_OrderItem = (EOrderID)comboBoxOrder.SelectedIndex;
            m_DefaultColor = checkBoxDefaultColor.Checked;
        }

        /// <summary>
        /// 検索項目が変更された時の処理です。
        /// </summary>
        private void comboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Updates the shared static at once, so the choice persists even if SetStaticValue is
            // never called.
            m_SortItem = (EItemID)comboBoxItem.SelectedIndex;
        }

        /// <summary>
        /// 列方法が変更された時の処理です。
        /// </summary>
        private void comboBoxOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_OrderItem = (EOrderID)comboBoxOrder.SelectedIndex;
        }

        /// <summary>
        /// 表示色固定の処理です。
        /// </summary>
        private void checkBoxDefaultColor_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the shared flag at once, so the next instance starts with this check state.
            m_DefaultColor = checkBoxDefaultColor.Checked;
        }
    }
}
