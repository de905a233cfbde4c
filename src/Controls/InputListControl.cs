/*
 * Shows and edits the input channels of the CAN unit selected by UnitListControl.g_UnitNo in a
 * grid bound to that unit's input DataTable from MainForm.GetConfP(). On Load the fixed columns
 * are added and the table bound, m_Init is set, UpdateItem runs once and the context menu is
 * built. UpdateItem rebinds the table, copies each row's store flag into the check column, numbers
 * the stored rows in the channel column, builds the column-to-ItemID map with SetColumns once, and
 * calls UpdateSize, which also sets m_TopErrNo. CellFormatting then draws each cell from the
 * config, using that map and m_TopErrNo to flag stored rows past the size limit. Tiles and menu
 * items open dialogs or swap rows and then call UpdateItem to bring the grid back in line with the
 * config, while m_isImport and m_isDtUpdating stop that refresh during an import or a deletion.
 */
namespace CanEditor.Src.Controls
{
    using System;
    using System.Windows.Forms;
    using CanEditor.Src.Config;
    using CanEditor.Src.Lib;
    using CanEditor.Src.String.Table;
    using CanEditor.Src.SubForms;
    using CanEditor.Src.SubForms.RecieveModeForm;
    using CanEditor.Src.CustomTool;
    using System.Drawing;

    public partial class InputListControl : UserControl
    {
        /// <summary>
        /// 入力チャンネルID
        /// </summary>
        public enum ItemID : int
        {
            /// <summary>
            /// Each value is also a grid column index. Check, Ch and Size are added first as
            /// columns 0 to 2 and the bound table columns follow, so this order must match the
            /// column order. Widths, visibility and IsInvalidItem all cast between the two
            /// directly. Unknown marks headers that SetColumns does not recognise.
            /// </summary>
            Check = 0,
            Ch,
            Size,
            Enable,
            Store,
            Signal,
            Comment,
            Unit,
            Port,
            Kind,
            ID,
            Format,
            StartBit,
            BitLength,
            ByteOrder,
            ValType,
            InputType,
            Factor,
            Offset,
            Max,
            Min,
            DispMax,
            DispMin,
            Digit,
            DispFormat,
            DispColor,
            Threshold,
            Unknown,
            Num
        }

        public enum RightMenuID : int
        {
            /// <summary>
            /// Values are the positions of the items in metroContextMenu1, so CreateRightMenu must
            /// add its items in this order. Separation1 holds the place of the separator.
            /// </summary>
            Add = 0,
            OneUp,
            OneDown,
            /// <summary>
            /// Holds index 3 for the "-" item that CreateRightMenu adds. That item gets no handler.
            /// </summary>
            Separation1,
            Sort,
            Patch,
            DefaultColor,
            Num
        };

        /// <summary>
        /// Map from grid column index to ItemID, filled by SetColumns. It stays null until the
        /// first full UpdateItem, and CellFormatting does nothing while it is null. SetColumns
        /// fills it only when it is null, so after that it is never rebuilt.
        /// </summary>
        private ItemID[] m_ItemList;

        /// <summary>
        /// First row index counted as past the unit's size limit, written by UpdateSize: the error
        /// index reported by GetUnitTotalWordSize, or maxSize when there is none. CellFormatting
        /// gets it as maxPos. It starts at 0 until UpdateSize first runs.
        /// </summary>
        private int m_TopErrNo = 0;

        /// <summary>
        /// Set only in InputListControl_Load, after the grid has its columns and data source. Until
        /// then UpdateItem returns at once, so RowsAdded and VisibleChanged events raised earlier,
        /// including those from binding, do nothing.
        /// </summary>
        private bool m_Init = false;

        /// <summary>
        /// True only while DeleteDtUpdate removes the selected rows. It is passed to
        /// CellFormatting, which returns at once so it does not read config rows while they change.
        /// </summary>
        private bool m_isDtUpdating = false;

        /// <summary>
        /// True while the import dialog is open. UpdateItem returns early then, so grid events
        /// raised during the import do not rebind or relabel the grid.
        /// </summary>
        private bool m_isImport = false;

        /// <summary>
        /// カラム情報追加
        /// </summary>
        /// <param name="grid"></param>
        public static void SetInputListViewParam(ref CustomGrid grid, bool isEdit = true)
        {
            // Adds three fixed leading columns and then binds the table, whose columns are
            // generated after them. Check is at 0, Ch at 1 and Size at 2, so the first table
            // column is at 3 (ItemID.Enable), and every index used below depends on that order.
            // The method is static and takes the grid by ref so any CustomGrid can be set up this
            // way. With isEdit the Ch column is a button showing the Edit string, otherwise it is
            // a plain text column. Column 1 is also frozen at the end, which keeps it and the
            // check column in view during horizontal scrolling.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 所定表示
            DataGridViewCheckBoxColumn colCh = new DataGridViewCheckBoxColumn();
            // SetColumns switches on this exact header text, replaces it with the localized string
            // and maps the column to ItemID.Check.
            colCh.HeaderText = "Check";
            colCh.Name = ItemID.Check.ToString();
            grid.Columns.Add(colCh);

            if (isEdit == true)
            {
                // 編集ボタン
                DataGridViewButtonColumn colEdit = new DataGridViewButtonColumn();
                // CellContentClick compares the column Name to "Ch" to decide to open the channel
                // editor, so it must stay this string.
                colEdit.HeaderText = ItemID.Ch.ToString();
                colEdit.Name = ItemID.Ch.ToString();
                colEdit.UseColumnTextForButtonValue = true;
                colEdit.Text = StrLib.GetStr(StrTblID.Edit);
                grid.Columns.Add(colEdit);
            }
            else
            {
                // チャンネル情報
                grid.Columns.Add(ItemID.Size.ToString(), ItemID.Ch.ToString());
            }

            // The header "Size" is what SetColumns matches to map this column to ItemID.Size and
            // give it its localized header.
            grid.Columns.Add(ItemID.Size.ToString(), ItemID.Size.ToString());

            // Setting DataSource makes the grid generate one column per table column, appended
            // after the three added above. Their HeaderText is the table column name, which is
            // what SetColumns switches on.
            grid.DataSource = MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s);

            // Looks the column up by its name "ID", so the bound table must have such a column.
            // The "X" format turns an integer into uppercase hex, e.g. 255 becomes "FF".
            // CellFormatting still replaces this text with its own ID string once the column map
            // exists.
            grid.Columns["ID"].DefaultCellStyle.Format = "X";

            // ソート不可
            foreach (DataGridViewColumn item in grid.Columns)
            {
                // With sorting off, grid row i always stays table row i and config channel i,
                // which UpdateItem, CellFormatting and the row swap all rely on.
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 表サイズ
            grid.Columns[(int)ItemID.Check].Width = 40;
            grid.Columns[(int)ItemID.Ch].Width = 48;
            grid.Columns[(int)ItemID.Size].Width = 49;
            grid.Columns[(int)ItemID.Port].Width = 55;
            grid.Columns[(int)ItemID.Comment].Width = 320;
            grid.Columns[(int)ItemID.Unit].Width = 56;
            grid.Columns[(int)ItemID.ID].Width = 64;
            grid.Columns[(int)ItemID.Format].Width = 96;
            grid.Columns[(int)ItemID.StartBit].Width = 84;
            grid.Columns[(int)ItemID.BitLength].Width = 64;
            grid.Columns[(int)ItemID.ByteOrder].Width = 112;
            grid.Columns[(int)ItemID.ValType].Width = 72;
            grid.Columns[(int)ItemID.Digit].Width = 40;
            grid.Columns[(int)ItemID.DispFormat].Width = 96;
            grid.Columns[(int)ItemID.DispColor].Width = 96;
            grid.Columns[(int)ItemID.Threshold].Width = 96;
            grid.Columns[(int)ItemID.Factor].Width = 112;
            grid.Columns[(int)ItemID.Offset].Width = 112;

            // 表示なし
            grid.Columns[(int)ItemID.Enable].Visible = false;
            grid.Columns[(int)ItemID.Store].Visible = false;
            grid.Columns[(int)ItemID.Signal].Visible = false;
            grid.Columns[(int)ItemID.InputType].Visible = false;
            grid.Columns[(int)ItemID.Max].Visible = false;
            grid.Columns[(int)ItemID.Min].Visible = false;

            // 固定
            grid.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Each item is added and then found again by its RightMenuID index, so the adds must
        /// follow that enum's order. Handlers are hooked to MouseUp, not Click. It runs once from
        /// Load, and a second call would append a second set of items.
        /// </summary>
        private void CreateRightMenu()
        {
            // .NET framework 側で固定された順番に合わせる
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.Add));
            metroContextMenu1.Items[(int)RightMenuID.Add].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemsAdd_Click);

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.InputMenuUpper));
            metroContextMenu1.Items[(int)RightMenuID.OneUp].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemsUpside_Click);

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.InputMenuLowwer));
            metroContextMenu1.Items[(int)RightMenuID.OneDown].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemsDownside_Click);

            // 区切り線
            metroContextMenu1.Items.Add(@"-");

            // The "-" item added just above becomes a separator at index 3 (Separation1), so this
            // item lands at index 4, which is RightMenuID.Sort.
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.InputMenuRelocate));
            metroContextMenu1.Items[(int)RightMenuID.Sort].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemSort_Click);

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.InputMenuCopy));
            metroContextMenu1.Items[(int)RightMenuID.Patch].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemPatch_Click);

            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.InputMenuColor));
            metroContextMenu1.Items[(int)RightMenuID.DefaultColor].MouseUp += new System.Windows.Forms.MouseEventHandler(RightMenuItemColor_Click);

            // Runs after every item has been added, so the font is applied to all of them.
            LibControl.SetFontContext(ref metroContextMenu1);
        }

        /// <summary>
        /// Only the designer controls are created here. The columns, data binding and context menu
        /// are set up in InputListControl_Load.
        /// </summary>
        public InputListControl()
        {
            // 初期化
            this.InitializeComponent();
        }

        /// <summary>
        /// The order matters. Columns and binding come first while m_Init is still false, so the
        /// RowsAdded events from binding return at once. Then m_Init is set, and the one UpdateItem
        /// call fills the check and channel columns and builds the map.
        /// </summary>
        private void InputListControl_Load(object sender, EventArgs e)
        {
            SetInputListViewParam(ref this.dataGrid1, true);
            this.m_Init = true;
            this.UpdateItem();

            // 右クリック
            CreateRightMenu();
        }

        /// <summary>
        /// Runs only when id is null, giving one ItemID per grid column picked by the column's
        /// current HeaderText, and turning that header into the localized one. Once a header has
        /// been localized a second pass could no longer match it, which is why the null check
        /// guards the whole body. Example: if the table column "Ratio" is at index 17, id[17]
        /// becomes ItemID.Factor and its header becomes the ChFactor string. Headers "No" and "Msg"
        /// are localized but their id entries keep the array default, ItemID.Check (value 0). Any
        /// header that is not listed, such as "Ch" on column 1, maps to Unknown, which
        /// CellFormatting leaves untouched.
        /// </summary>
        public static void SetColumns(ref ItemID[] id, ref CustomGrid grid, int offset = 0)
        {
            if (null == id)
            {
                id = new ItemID[grid.Columns.Count];
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    switch (grid.Columns[i].HeaderText)
                    {
                        // 共通定義
                        case "No":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.DbcNo);
                            break;

                        case "Msg":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.DbcMsg);
                            break;

                        case "Size":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChSize);
                            id[i] = ItemID.Size;
                            break;

                        case "Check":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChStore);
                            id[i] = ItemID.Check;
                            break;

                        case "Edit":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.OutTCh);
                            id[i] = ItemID.Check;
                            break;

                        case "Port":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Port);
                            id[i] = ItemID.Port;
                            break;

                        case "ChType":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChKind);
                            id[i] = ItemID.Kind;
                            break;

                        case "Format":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChFormat);
                            id[i] = ItemID.Format;
                            break;

                        case "SigName":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChSignalName);
                            id[i] = ItemID.Signal;
                            break;

                        case "ID":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ID);
                            id[i] = ItemID.ID;
                            break;

                        case "Comment":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChComment);
                            id[i] = ItemID.Comment;
                            break;

                        case "StartBit":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChStartBit);
                            id[i] = ItemID.StartBit;
                            break;

                        case "Len":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChBitLength);
                            id[i] = ItemID.BitLength;
                            break;

                        case "Endian":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChByteOrder);
                            id[i] = ItemID.ByteOrder;
                            break;

                        case "ValType":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChSign);
                            id[i] = ItemID.ValType;
                            break;

                        case "Unit":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChUnit);
                            id[i] = ItemID.Unit;
                            break;

                        case "InputType":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChInputKind);
                            id[i] = ItemID.InputType;
                            break;

                        case "Ratio":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChFactor);
                            id[i] = ItemID.Factor;
                            break;

                        case "Offset":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChOffset);
                            id[i] = ItemID.Offset;
                            break;

                        case "Max":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChMax);
                            id[i] = ItemID.Max;
                            break;

                        case "Min":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChMin);
                            id[i] = ItemID.Min;
                            break;

                        case "DispMax":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChDispMax);
                            id[i] = ItemID.DispMax;
                            break;

                        case "DispMin":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChDispMin);
                            id[i] = ItemID.DispMin;
                            break;

                        case "Digit":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChDispDigit);
                            id[i] = ItemID.Digit;
                            break;

                        case "DispFormatCh":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChDistFormat);
                            id[i] = ItemID.DispFormat;
                            break;

                        case "DispColor":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.DispColor);
                            id[i] = ItemID.DispColor;
                            break;

                        case "Threshold":
                            grid.Columns[i].HeaderText = StrLib.GetStr(StrTblID.CalcThreshold);
                            id[i] = ItemID.Threshold;
                            break;

                        default:
                            id[i] = ItemID.Unknown;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Public entry point for other forms. It does the same work as UpdateItem, including
        /// UpdateItem's early returns.
        /// </summary>
        public void UpdateItemControl()
        {
            this.UpdateItem();
        }

        public void UpdateItem()
        {
            // Does nothing before Load has finished or while an import dialog is open.
            if (false == this.m_Init | true == this.m_isImport)
            {
                return;
            }
            // The table is rebound on every call. If its row count is not exactly
            // LgDt.kMaxNumCanUnitCh, the method stops after rebinding, so the check column,
            // channel labels, column map and size label are then left as they were.
            int unitNo = (int)UnitListControl.g_UnitNo;

            // テーブルセット
            LibControl.SetDataSource(this.dataGrid1, MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s));

            // テーブルの異常
            if (MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s).Rows.Count != LgDt.kMaxNumCanUnitCh)
            {
                return;
            }

            // ポート変数取得
            int port = (int)MainForm.GetConfP().GetCanUnitP(unitNo).GetSelectPort();

            // 表スクロールの可否
            if (0 == this.dataGrid1.Rows.Count)
            {
                this.dataGrid1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            }
            else
            {
                this.dataGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            }

            // 格納項目取得
            ConfigCanUnitInput pConfig = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();

            // i walks the grid rows and j counts only stored rows, so channel labels are numbered
            // among stored rows. Example: store flags true, false, true give row 0 the label for
            // j=0, a blank row 1, and row 2 the label for j=1.
            int i, j;
            for (i = 0, j = 0; i < this.dataGrid1.Rows.Count; i++)
            {
                // ボタンセットの項目
                bool store = pConfig.GetStore(i);
                // The config's store flag decides the check box each time, so any value typed into
                // the cell is replaced on the next UpdateItem.
                this.dataGrid1.Rows[i].Cells[0].Value = store;

                // ボタンセットの項目
                // The row's own value, not the column's text, is shown. (Mono fails to paint a
                // button cell put in place of the column's own.)
                ((DataGridViewButtonCell)this.dataGrid1[1, i]).UseColumnTextForButtonValue = false;
                if (true == store)
                {
                    this.dataGrid1[1, i].Value = LibControl.GetCanUnitStr((int)UnitListControl.g_UnitNo, j);
                    j++;
                }
                else
                {
                    this.dataGrid1[1, i].Value = "";
                }
            }

            // Builds m_ItemList on the first full call only. Later calls find it non-null and
            // leave it alone.
            SetColumns(ref this.m_ItemList, ref dataGrid1);

            // 最大チャンネル数から使用量を取得
            UpdateSize(ref this.LabelSize, ref this.m_TopErrNo, (int)UnitListControl.g_UnitNo);
            // Repaints so CellFormatting runs again with the current map and the m_TopErrNo just
            // set by UpdateSize.
            this.Refresh();
        }

        /// <summary>
        /// Rebuilds the grid each time the control is shown or hidden, so it picks up any change
        /// made to g_UnitNo or to the config while it was hidden.
        /// </summary>
        private void InputListControl_VisibleChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// Looks for the first row whose Enable flag is Off and opens the add form for that row. If
        /// every row is enabled, it shows the MaxSize warning instead. UpdateItem runs in both
        /// cases.
        /// </summary>
        private void AddTile_Click(object sender, EventArgs e)
        {
            int unitNo = (int)UnitListControl.g_UnitNo;
            System.Data.DataTable dTable = (System.Data.DataTable)this.dataGrid1.DataSource;
            int selectNo = -1;
            ConfigCanUnitInput pTable = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput();
            for (int i = 0; i < dTable.Rows.Count; i++)
            {
                if (LgDt.OnOff.Off == pTable.GetEnable(i))
                {
                    selectNo = i;
                    break;
                }
            }

            // 表示
            if (-1 != selectNo)
            {
                InputItemForm.ShowFormAdd(selectNo, 0, StrLib.GetStr(StrTblID.Add));
            }
            else
            {
                // 警告
                WarningDialog warnFrm = new WarningDialog(StrTblIDErr.MaxSize);
                warnFrm.ShowDialog(this);
            }

            UpdateItem();
        }

        /// <summary>
        /// The flag is raised before the dialog opens and cleared before the final UpdateItem, so
        /// only that last call rebinds the grid.
        /// </summary>
        private void ImportTile_Click(object sender, EventArgs e)
        {
            using (var importForm = new ImportForm())
            {
                this.m_isImport = true;

                importForm.StartPosition = FormStartPosition.CenterParent;
                importForm.ShowDialog(this);
                this.m_isImport = false;

                this.UpdateItem();
                this.Refresh();
            }
        }

        /// <summary>
        /// Only shows the sort dialog. Unlike RightMenuItemSort_Click, it does not check IsExec or
        /// refresh the grid afterwards.
        /// </summary>
        private void sortButton_Click(object sender, EventArgs e)
        {
            using (var sortForm = new SortForm())
            {
                sortForm.StartPosition = FormStartPosition.CenterParent;
                sortForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Uses the same rule as UpdateSize without touching any label. It returns the error index
        /// reported by GetUnitTotalWordSize, or maxSize when that index stays -1. Example: with
        /// maxSize 64 and no error it returns 64, and with an error index of 10 it returns 10.
        /// </summary>
        public static int GetLastChNo(int unitNo)
        {
            int topErrNo = -1;
            int maxSize = LibControl.GetUnitMaxSize(unitNo);
            LibControl.GetUnitTotalWordSize(unitNo, ref topErrNo, maxSize, LgDt.kMaxNumCanUnitCh);

            if (-1 != topErrNo)
            {
                return topErrNo;
            }

            return maxSize;
        }

        /// <summary>
        /// Static, and takes the label and index by ref, so other controls can show a unit's used
        /// size the same way. topErrNo receives the first over-limit index, or maxSize when there
        /// is none. The label is shown in WhiteSmoke when RangeCompare accepts the total word size
        /// against maxSize, and in the alert colour when it does not.
        /// </summary>
        public static void UpdateSize(ref Label labelSize, ref int topErrNo, int unitNo)
        {
            int errNo = -1;

            // 全ユニットの最大チャンネル数
            int maxSize = LibControl.GetUnitMaxSize(unitNo);

            // サイズ取得
            int u16Size = LibControl.GetUnitTotalWordSize(unitNo, ref errNo, maxSize, LgDt.kMaxNumCanUnitCh);
            // Example: errNo still -1 with maxSize 64 gives topErrNo 64, so CellFormatting alerts
            // no row below 64.
            topErrNo = (-1 == errNo) ? maxSize : errNo;

            // 表示
            labelSize.Text = StrParse.UnitPossibleSizeString(u16Size, maxSize);

            // 表示色
            if (LibControl.RangeCompare(u16Size.ToString(), (uint)maxSize))
            {
                labelSize.BackColor = Color.WhiteSmoke;
            }
            else
            {
                labelSize.BackColor = LibControl.GetAlertColor();
            }
        }

        private void dataGrid1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;
            // Column 2 is the Size column. Its value is rewritten from the channel's word size
            // after each row is painted, when it differs (Mono repaints on every Value set).
            int wordSize = LibControl.GetChWordSize((int)UnitListControl.g_UnitNo, e.RowIndex);
            // Equals(object, object) compares two boxed ints by value, so the cell is written only
            // when the stored value differs or is not an int. CellFormatting's string for the Size
            // column only changes what is displayed, not Value, so it does not cause this write.
            if (!Equals(gridView.Rows[e.RowIndex].Cells[2].Value, wordSize))
            {
                gridView.Rows[e.RowIndex].Cells[2].Value = wordSize;
            }
        }

        /// <summary>
        /// The result depends only on the channel type and the column. For IdCount channels, the
        /// columns from StartBit to ValType in ItemID order (StartBit, BitLength, ByteOrder,
        /// ValType) are blanked. Every other channel type keeps all its columns.
        /// </summary>
        private static bool IsInvalidItem(bool store, ConfigCanUnitInput.EChType chType, ItemID id)
        {
            bool inValid = false;
            if (chType == ConfigCanUnitInput.EChType.IdCount)
            {
                if ((id >= ItemID.StartBit) &&
                    (id <= ItemID.ValType))
                {
                    inValid = true;
                }
                else
                {
                    inValid = false;
                }
            }

            return inValid;
        }

        /// <summary>
        /// CAN
        /// </summary>
        public static void CellFormatting(ItemID[] id, DataGridViewCellFormattingEventArgs e, int maxPos, bool isUpdating)
        {
            // Skips until SetColumns has built the map, and while rows are being deleted, so
            // config rows are not read in the middle of a change.
            if (null == id | true == isUpdating)
            {
                return;
            }
            // Set only by the DispColor case, which picks its own background colour. The
            // size-limit colouring at the end then leaves that cell alone.
            bool bSetColor = false;
            int unitNo = (int)UnitListControl.g_UnitNo;
            // The blanking check below casts the raw column index to ItemID, while the switch
            // reads id[e.ColumnIndex]. Both name the same column only while the grid's columns
            // follow the ItemID order.
            ConfigCanUnitInput dataInput = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput();

            // チャンネル情報取得
            ConfigCanUnitInput.EChType chType = dataInput.GetChType(e.RowIndex);

            // 登録されていない項目
            if (true == IsInvalidItem(dataInput.GetStore(e.RowIndex), chType, (ItemID)e.ColumnIndex))
            {
                e.Value = string.Empty;
            }
            else
            {
                // 表示項目毎に設定
                switch (id[e.ColumnIndex])
                {
                    case ItemID.Size:
                        // Shows the channel's word size as text from LibControl, not the value
                        // stored in the table.
                        e.Value = LibControl.GetChWordSize(unitNo, e.RowIndex).ToString();
                        break;

                    case ItemID.Port:
                        // The port is stored zero-based and shown one-based, e.g. port 0 is shown
                        // as "1".
                        e.Value = ((int)dataInput.GetPort(e.RowIndex) + 1).ToString();
                        break;

                    case ItemID.ID:
                        // The ID is formatted as uppercase hex by GetIdStr and then passed through
                        // GetHexFooter.
                        e.Value = LibControl.GetHexFooter(ConfigCanUnitInput.GetIdStr(dataInput.GetId(e.RowIndex), "X"));
                        break;

                    case ItemID.Kind:
                        e.Value = ConfigCanUnitInput.GetChTypeStr(dataInput.GetChType(e.RowIndex));
                        break;

                    case ItemID.Format:
                        e.Value = ConfigCanUnitInput.GetFormatStr(dataInput.GetFormat(e.RowIndex));
                        break;

                    case ItemID.ByteOrder:
                        e.Value = ConfigCanUnitInput.GetEndianStr(dataInput.GetEndian(e.RowIndex));
                        break;

                    case ItemID.ValType:
                        e.Value = ConfigCanUnitInput.GetValTypeStr(dataInput.GetValType(e.RowIndex));
                        break;

                    case ItemID.InputType:
                        e.Value = ConfigCanUnitInput.GetInputTypeStr(dataInput.GetInputType(e.RowIndex));
                        break;

                    case ItemID.DispFormat:
                        e.Value = ConfigCanUnitInput.GetDispFormatStr(dataInput.GetDispFormat(e.RowIndex));
                        break;

                    case ItemID.Factor:
                        e.Value = ConfigCanUnitInput.GetRatioStr(dataInput.GetRatio(e.RowIndex));
                        break;

                    case ItemID.Offset:
                        e.Value = ConfigCanUnitInput.GetOffsetStr(dataInput.GetOffset(e.RowIndex));
                        break;

                    case ItemID.DispMax:
                        e.Value = ConfigCanUnitInput.GetDispMaxStr(dataInput.GetDispMax(e.RowIndex));
                        break;

                    case ItemID.DispMin:
                        e.Value = ConfigCanUnitInput.GetDispMinStr(dataInput.GetDispMin(e.RowIndex));
                        break;

                    case ItemID.DispColor:
                        // セルバックカラー設定
                        ConfigCanUnitInput.EDispColor dispColor = dataInput.GetDispColor(e.RowIndex);
                        // For None the cell shows the localized Off text in white. Any other
                        // colour leaves the text empty, so only the cell's background shows the
                        // colour.
                        if (ConfigCanUnitInput.EDispColor.None == dispColor)
                        {
                            e.Value = StrLib.GetStr(StrTblID.Off);
                            e.CellStyle.ForeColor = Color.White;
                        }
                        else
                        {
                            e.Value = "";
                        }
                        // The background comes from GetDispColorRGB in both cases, None included.
                        e.CellStyle.BackColor = ConfigCanUnitInput.GetDispColorRGB(dispColor);
                        bSetColor = true;
                        break;

                    // Columns with no case here, such as Comment, Unit, Digit or Threshold, keep
                    // the value from the bound table.
                    default:
                        break;
                }
            }

            // 項目設定後表示する
            if (false == bSetColor)
            {
                // maxPos is m_TopErrNo. Example: with maxPos 10, a stored row 12 gets the alert
                // colour, an unstored row 12 stays white, and row 5 is white either way.
                if (maxPos <= e.RowIndex)
                {
                    // 格納時はアラート
                    e.CellStyle.BackColor = (true == dataInput.GetStore(e.RowIndex)) ?
                        LibControl.GetAlertColor() : Color.White;
                }
                else
                {
                    e.CellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Passes in this control's map, limit index and deletion flag, so the static
        /// CellFormatting works from this instance's state.
        /// </summary>
        private void dataGrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            CellFormatting(this.m_ItemList, e, this.m_TopErrNo, this.m_isDtUpdating);
        }

        /// <summary>
        /// Acts on the choice made in DeleteForm. Selected removes rows through DeleteDtUpdate,
        /// with m_isDtUpdating raised so cell formatting is held off meanwhile. All resets the
        /// unit's whole input config and recomputes the size label. After either choice, the grid
        /// is rebuilt and repainted. None changes nothing.
        /// </summary>
        private void DelTile_Click_1(object sender, EventArgs e)
        { 
            using (var deleteForm = new DeleteForm())
            {
                deleteForm.StartPosition = FormStartPosition.CenterParent;
                deleteForm.ShowDialog(this);
                
                if(DeleteForm.DeleteAct.Selected == deleteForm.GetDeleteAct())
                {
                    int unitNo = (int)UnitListControl.g_UnitNo;

                    this.m_isDtUpdating = true;

                    // 選択削除
                    MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput().DeleteDtUpdate(ref this.dataGrid1, LgDt.kMaxNumCanUnitCh);

                    this.m_isDtUpdating = false;

                    UpdateItem();
                }
                else if (DeleteForm.DeleteAct.All == deleteForm.GetDeleteAct())
                {
                    // 全削除
                    MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput().ConfigReset();

                    UpdateSize(ref this.LabelSize, ref this.m_TopErrNo, (int)UnitListControl.g_UnitNo);
                }

                // 表示の更新
                if (DeleteForm.DeleteAct.None != deleteForm.GetDeleteAct())
                {
                    UpdateItem();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Every row added to the grid leads to a full UpdateItem. Rows added before Load has
        /// finished, or during an import, are skipped by UpdateItem's own guards.
        /// </summary>
        private void dataGrid1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// The column is found by Name, and a row index of -1 means a header click, which is
        /// ignored. The Ch button opens the editor only for stored rows, using the label that
        /// UpdateItem put in column 1 as the form's title. The Check column toggles the config's
        /// store flag and then runs UpdateItem so channel labels are renumbered. The Store branch
        /// also toggles the flag, but it only refreshes the size label.
        /// </summary>
        private void dataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;

            // 選択項目の詳細設定
            if ((gridView.Columns[e.ColumnIndex].Name == ItemID.Ch.ToString()) && (e.RowIndex > -1))
            {
                ConfigCanUnitInput pConfigCh = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();
                if (true == pConfigCh.GetStore(e.RowIndex))
                {
                    InputItemForm.ShowFormAdd(e.RowIndex, 0, (string)this.dataGrid1[1, e.RowIndex].Value);
                    UpdateSize(ref this.LabelSize, ref this.m_TopErrNo, (int)UnitListControl.g_UnitNo);
                    this.Refresh();
                }
            }
            else if (gridView.Columns[e.ColumnIndex].Name == ItemID.Check.ToString())
            {
                if (0 <= e.RowIndex)
                {
                    ConfigCanUnitInput pConfigCh = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();

                    // チェック項目反転
                    bool bStrCh = !pConfigCh.GetStore(e.RowIndex);

                    pConfigCh.SetStore(e.RowIndex, bStrCh);
                    gridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bStrCh;

                    this.UpdateItem();

                    UpdateSize(ref this.LabelSize, ref this.m_TopErrNo, (int)UnitListControl.g_UnitNo);
                    this.Refresh();
                }
            }
            else if (gridView.Columns[e.ColumnIndex].Name == ItemID.Store.ToString())
            {
                if (0 <= e.RowIndex)
                {
                    // チェック項目反転
                    ConfigCanUnitInput pConfigCh = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();

                    bool bStrCh = !pConfigCh.GetStore(e.RowIndex);
                    pConfigCh.SetStore(e.RowIndex, bStrCh);

                    UpdateSize(ref this.LabelSize, ref this.m_TopErrNo, (int)UnitListControl.g_UnitNo);
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// 行追加（右クリック時の動作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemsAdd_Click(object sender, EventArgs e)
        {
            // Registered as a MouseEventHandler. A method that takes EventArgs can be used there
            // because a delegate accepts a method whose parameter type is less derived.
            AddTile_Click(sender, e);
        }

        /// <summary>
        /// 同じ配列内で行入れ替え
        /// </summary>
        /// <param name="row1"></param>
        /// <param name="row2"></param>
        /// <returns></returns>
        private bool SwapRow(System.Data.DataRow row1, System.Data.DataRow row2)
        {
            //ちゃんと同じDataTable内にあるかチェック
            if (row1.Table != row2.Table)
            {
                // Rows from two different tables cannot be swapped, so nothing is changed and
                // false is returned.
                return false;
            }

            //交換する行番号を取得しておく
            System.Data.DataTable tbl = row1.Table;
            // Both rows are swapped by inserting detached copies of their values and removing the
            // originals. Afterwards the DataRow objects passed in are no longer in the table.
            int x = tbl.Rows.IndexOf(row1);
            //退避させた行を交換用の行（空っぽ）に、交換先の行内容を退避
            System.Data.DataRow exRow1 = tbl.NewRow();
            exRow1.ItemArray = row1.ItemArray;

            //交換される行の内容を退避
            int y = tbl.Rows.IndexOf(row2);
            //交換先を交換用の行（空っぽ）に、交換される行の内容を退避させて交換
            System.Data.DataRow exRow2 = tbl.NewRow();
            exRow2.ItemArray = row2.ItemArray;
            //退避行内容へ変更
            tbl.Rows.InsertAt(exRow1, y);
            // Inserting at y pushed row2 to y+1, so removing it leaves row1's copy at y. Example:
            // rows [A, B] with x=0 and y=1 become [A, A'], and the next two steps give [B', A'].
            tbl.Rows.Remove(row2);

            //交換される行の内容を退避させたもの（交換用の行）に交換する行の内容へ交換
            //退避行内容へ変更
            tbl.Rows.InsertAt(exRow2, x);
            // The same trace holds when x > y. For [P, S] with x=1 and y=0 the steps give [S', P,
            // S], [S', S], [S', P', S] and finally [S', P'].
            tbl.Rows.Remove(row1);

            return true;
        }

        /// <summary>
        /// 行の入れ替え実行
        /// </summary>
        /// <param name="isUp"></param>
        private void ExecSwapRowItem(bool isUp)
        {
            // Works only with exactly one selected row. Zero or several rows selected gives the
            // MultipleChoice warning.
            if (1 == this.dataGrid1.SelectedRows.Count)
            {
                // 先頭および最後尾の場合は
                int selectIndex = this.dataGrid1.SelectedRows[0].Index;
                // The neighbour is the row above for isUp and the row below otherwise.
                int nextIndex = (true == isUp) ? (selectIndex - 1) : (selectIndex + 1);
                int logEnd = this.dataGrid1.RowCount - 1;

                // Moving the first row up or the last row down does nothing, and no warning is
                // shown.
                if (((true == isUp) && (0 < selectIndex)) ||
                    ((false == isUp) && (selectIndex < logEnd)))
                {
                    // Rows are swapped in the unit's table by grid index, so grid row i must be
                    // table row i, which the disabled column sorting keeps true.
                    System.Data.DataTable dt = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetDtInput();
                    SwapRow(dt.Rows[selectIndex], dt.Rows[nextIndex]);

                    // 選択の解除
                    int selLen = this.dataGrid1.SelectedRows.Count;
                    // selLen is read once before the loop, because clearing Selected removes rows
                    // from SelectedRows while the loop runs.
                    for (int i = 0; i < selLen; i++)
                    {
                        this.dataGrid1.Rows[this.dataGrid1.SelectedRows[i].Index].Selected = false;
                    }

                    // 選択データの表示更新
                    this.dataGrid1.Rows[nextIndex].Selected = true;
                    UpdateItem();
                    Refresh();
                }
            }
            else
            {
                // 警告
                WarningDialog warnFrm = new WarningDialog(StrTblIDErr.MultipleChoice);
                warnFrm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 1行繰り上げ（右クリック時の動作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemsUpside_Click(object sender, EventArgs e)
        {
            // 上に交換
            ExecSwapRowItem(true);
        }

        /// <summary>
        /// 1行繰り下げりM（右クリック時の動作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemsDownside_Click(object sender, EventArgs e)
        {
            // 下に交換
            ExecSwapRowItem(false);
        }

        /// <summary>
        /// 項目比較でソート（右クリック時の動作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemSort_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the dialog reports that the sort was carried out.
            using (var sortForm = new SortForm())
            {
                sortForm.StartPosition = FormStartPosition.CenterParent;
                sortForm.ShowDialog(this);

                if (true == sortForm.IsExec())
                {
                    this.UpdateItem();
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// 選択チャンネルの複写（右クリック時の動作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemPatch_Click(object sender, EventArgs e)
        {
            // Copying needs exactly one selected row, whose label and index are passed to
            // CopyChForm. The grid is rebuilt only when the copy was carried out. Any other
            // selection count gives the MultipleChoice warning.
            if (1 == this.dataGrid1.SelectedRows.Count)
            {
                using (var copyChForm = new CopyChForm(LibControl.GetCanUnitStr((int)UnitListControl.g_UnitNo, this.dataGrid1.SelectedRows[0].Index),
                    this.dataGrid1.SelectedRows[0].Index))
                {
                    copyChForm.StartPosition = FormStartPosition.CenterParent;
                    copyChForm.ShowDialog(this);

                    if (true == copyChForm.IsExec())
                    {
                        this.UpdateItem();
                        this.Refresh();
                    }
                }
            }
            else
            {
                // 警告
                WarningDialog warnFrm = new WarningDialog(StrTblIDErr.MultipleChoice);
                warnFrm.ShowDialog(this);
            }
        }

        /// <summary>
        /// カラー設定のデフォルト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightMenuItemColor_Click(object sender, EventArgs e)
        {
            // Resets the display colour of every channel in the config. The grid is not rebuilt
            // here, so the new colours appear the next time the cells are formatted.
            MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput().SetDefaultColorAll();
        }

        private void dataGrid1_EnabledChanged(object sender, EventArgs e)
        {
        }
    }
}
