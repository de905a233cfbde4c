/*
 * Converts configuration enums into numbers (seconds, bits per second, size values) and shows the
 * CAN event frames of the globally selected unit in a grid. The control reads
 * UnitListControl.g_UnitNo on every refresh, so its content follows whichever unit is selected
 * elsewhere. Load adds a checkbox column and an edit-button column, sets m_IsInit and calls
 * UpdateItem. UpdateItem binds the unit's event table, fills the checkbox and button cells and,
 * once, builds m_ItemList through SetColumns. CellFormatting then uses m_ItemList to rewrite
 * displayed values; clicks and the right-click copy change the configuration and call UpdateItem
 * again.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using static CanEditor.Src.CustomTool.CustomGrid;

namespace CanEditor.Src.Controls
{
    /// <summary>
    /// Convert Rate
    /// </summary>
    internal class ConvertRate
    {
        /// <summary>
        /// update rate
        /// </summary>
        /// <param name="rate">config rate</param>
        /// <returns></returns>
        public static double ConvertUpdateRate(ConfigLoggerUnit.EUpdateRate rate)
        {
            // Returns the interval in seconds. The default label shares the R_20ms branch, so any
            // value not listed, such as an int cast to the enum, yields 0.02; for example R_500ms
            // gives 0.5.
            double setRate;
            switch (rate)
            {
                default:
                case ConfigLoggerUnit.EUpdateRate.R_20ms:
                    setRate = 0.02;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_1ms:
                    setRate = 0.001;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_2ms:
                    setRate = 0.002;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_5ms:
                    setRate = 0.005;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_10ms:
                    setRate = 0.01;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_50ms:
                    setRate = 0.05;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_100ms:
                    setRate = 0.1;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_200ms:
                    setRate = 0.2;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_500ms:
                    setRate = 0.5;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_1s:
                    setRate = 1;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_2s:
                    setRate = 2;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_5s:
                    setRate = 5;
                    break;
                case ConfigLoggerUnit.EUpdateRate.R_10s:
                    setRate = 10;
                    break;
            }
            return setRate;
        }
        /// <summary>
        /// update rate
        /// </summary>
        /// <param name="rate">config rate</param>
        /// <returns></returns>
        public static double ConvertUpdateRate_lr8100(ConfigLr8450Base.EInterval rate)
        {
            // Same pattern in seconds, with minutes, hours and days multiplied out: T_5min is 5*60
            // = 300, T_12h is 12*3600 = 43200 and T_1day is 86400. Unlisted values fall through to
            // 0.02.
            double setRate;
            switch (rate)
            {
                default:
                case ConfigLr8450Base.EInterval.T_20ms:
                    setRate = 0.02;
                    break;
                case ConfigLr8450Base.EInterval.T_1ms:
                    setRate = 0.001;
                    break;
                case ConfigLr8450Base.EInterval.T_2ms:
                    setRate = 0.002;
                    break;
                case ConfigLr8450Base.EInterval.T_5ms:
                    setRate = 0.005;
                    break;
                case ConfigLr8450Base.EInterval.T_10ms:
                    setRate = 0.01;
                    break;
                case ConfigLr8450Base.EInterval.T_50ms:
                    setRate = 0.05;
                    break;
                case ConfigLr8450Base.EInterval.T_100ms:
                    setRate = 0.1;
                    break;
                case ConfigLr8450Base.EInterval.T_200ms:
                    setRate = 0.2;
                    break;
                case ConfigLr8450Base.EInterval.T_500ms:
                    setRate = 0.5;
                    break;
                case ConfigLr8450Base.EInterval.T_1s:
                    setRate = 1;
                    break;
                case ConfigLr8450Base.EInterval.T_2s:
                    setRate = 2;
                    break;
                case ConfigLr8450Base.EInterval.T_5s:
                    setRate = 5;
                    break;
                case ConfigLr8450Base.EInterval.T_10s:
                    setRate = 10;
                    break;
                case ConfigLr8450Base.EInterval.T_20s:
                    setRate = 20;
                    break;
                case ConfigLr8450Base.EInterval.T_30s:
                    setRate = 30;
                    break;
                case ConfigLr8450Base.EInterval.T_1min:
                    setRate = 60;
                    break;
                case ConfigLr8450Base.EInterval.T_2min:
                    setRate = 120;
                    break;
                case ConfigLr8450Base.EInterval.T_5min:
                    setRate = 300;
                    break;
                case ConfigLr8450Base.EInterval.T_10min:
                    setRate = 600;
                    break;
                case ConfigLr8450Base.EInterval.T_20min:
                    setRate = 1200;
                    break;
                case ConfigLr8450Base.EInterval.T_30min:
                    setRate = 1800;
                    break;
                case ConfigLr8450Base.EInterval.T_1h:
                    setRate = 3600;
                    break;
                case ConfigLr8450Base.EInterval.T_12h:
                    setRate = 43200;
                    break;
                case ConfigLr8450Base.EInterval.T_1day:
                    setRate = 86400;
                    break;
            }
            return setRate;
        }

        /// <summary>
        /// set bitrate
        /// </summary>
        /// <param name="bitrate">config rate</param>
        /// <returns></returns>
        public static int ConvertBitRate(ConfigCanUnitPort.EBitrate bitrate)
        {
            // Returns bits per second. Because default sits with B_125kbps, an unlisted value
            // gives 125000. B_83_3kbps is written as 83300, not 83333.
            int setRate;
            switch (bitrate)
            {
                case ConfigCanUnitPort.EBitrate.B_50kbps:
                    setRate = 50000;
                    break;
                case ConfigCanUnitPort.EBitrate.B_62_5kbps:
                    setRate = 62500;
                    break;
                case ConfigCanUnitPort.EBitrate.B_83_3kbps:
                    setRate = 83300;
                    break;
                case ConfigCanUnitPort.EBitrate.B_100kbps:
                    setRate = 100000;
                    break;
                default:
                case ConfigCanUnitPort.EBitrate.B_125kbps:
                    setRate = 125000;
                    break;
                case ConfigCanUnitPort.EBitrate.B_250kbps:
                    setRate = 250000;
                    break;
                case ConfigCanUnitPort.EBitrate.B_500kbps:
                    setRate = 500000;
                    break;
                case ConfigCanUnitPort.EBitrate.B_800kbps:
                    setRate = 800000;
                    break;
                case ConfigCanUnitPort.EBitrate.B_1Mbps:
                    setRate = 1000000;
                    break;
            }
            return setRate;
        }
        /// <summary>
        /// set data bitrate
        /// </summary>
        /// <param name="dataBitrate">config rate</param>
        /// <returns></returns>
        public static int ConvertDataBitrate(ConfigCanUnitPort.EDataBitrate dataBitrate)
        {
            // Returns bits per second; an unlisted value gives 500000, the same as B_500kbps.
            int setBitrate;
            switch (dataBitrate)
            {
                default:
                case ConfigCanUnitPort.EDataBitrate.B_500kbps:
                    setBitrate = 500000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_1Mbps:
                    setBitrate = 1000000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_2Mbps:
                    setBitrate = 2000000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_2_5Mbps:
                    setBitrate = 2500000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_4Mbps:
                    setBitrate = 4000000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_5Mbps:
                    setBitrate = 5000000;
                    break;
                case ConfigCanUnitPort.EDataBitrate.B_8Mbps:
                    setBitrate = 8000000;
                    break;
            }
            return setBitrate;
        }

        /// <summary>
        /// set CAN size
        /// </summary>
        /// <param name="eInterface">config interface</param>
        /// <param name="isExpansion">expansion</param>
        /// <returns></returns>
        public static int ConvertCANSize(ConfigCanUnitPort.EInterface eInterface, bool isExpansion)
        {
            // The result depends on both arguments: CanFd gives 67 with expansion and 47 without,
            // while CanFd_nonISO and Can share 49 and 30. Any other interface gets 47 whatever
            // isExpansion is.
            switch (eInterface)
            {
                case ConfigCanUnitPort.EInterface.CanFd:
                    if (isExpansion)
                        return 67;
                    else
                        return 47;

                case ConfigCanUnitPort.EInterface.CanFd_nonISO:
                case ConfigCanUnitPort.EInterface.Can:
                    if (isExpansion)
                        return 49;
                    else
                        return 30;

                default:
                    return 47;
            }
        }
        /// <summary>
        /// set TX CAN size
        /// </summary>
        /// <param name="eInterface">config interface</param>
        /// <returns></returns>
        public static int ConvertHighCANSize(ConfigCanUnitPort.EInterface eInterface)
        {
            // Only CanFd_nonISO returns 26. CanFd and every interface not listed, Can included,
            // reach the shared branch and return 30.
            switch (eInterface)
            {
                default:
                case ConfigCanUnitPort.EInterface.CanFd:
                    return 30;
                case ConfigCanUnitPort.EInterface.CanFd_nonISO:
                    return 26;
            }
        }
    }

    /// <summary>
    /// EventListControl
    /// </summary>
    public partial class EventListControl : UserControl
    {
        /// <summary>
        /// grid cell right menu id
        /// </summary>
        public enum RightMenuID
        {
            /// <summary>
            /// Copy is used as the index of the first item that CreateRightMenu adds, so items must
            /// be added in enum order.
            /// </summary>
            Copy,
            Num,
        }
        /// <summary>
        /// grid cell item id
        /// </summary>
        private enum ItemID
        {
            /// <summary>
            /// The names double as column names and header texts: Load names its columns from Check
            /// and No, and SetColumns compares header texts against "Port", "Timing" and the
            /// others. The checkbox column is mapped to Enable, not Check.
            /// </summary>
            Check,
            No,
            Enable,
            Port,
            Timing,
            Periodic,
            CycleTime,
            FrameNum,
            AlmSrc,
            Unknown,
            Num,
        }

        /// <summary>
        /// Holds one ItemID per grid column, indexed by column index. It stays null until the first
        /// SetColumns call, and CellFormatting does nothing while it is null.
        /// </summary>
        private ItemID[] m_ItemList;
        /// <summary>
        /// Stays false until Load has added the fixed columns. UpdateItem binds data only when it
        /// is true, so a VisibleChanged event before Load just sets label and grid visibility.
        /// </summary>
        private bool m_IsInit;

        /// <summary>
        /// EventListControl init
        /// </summary>
        public EventListControl()
        {
            // Creates the grid, labels and context menu; the grid columns are added later, in
            // Load.
            InitializeComponent();
        }

        /// <summary>
        /// check invalid unit
        /// </summary>
        private void CheckInvalidUnit()
        {
            // Unit numbers at or above LgDt.kMaxNumWiredUnit hide the grid and both labels except
            // LabelInvalid. The else branch leaves LabelAckOff alone, because UpdateItem sets it
            // right after this call. Both labels sit at the same location.
            var unitNo = (int)UnitListControl.g_UnitNo;

            if(LgDt.kMaxNumWiredUnit <= unitNo)
            {
                dataGrid1.Visible = false;
                LabelAckOff.Visible = false;
                LabelInvalid.Visible = true;
            }
            else
            {
                dataGrid1.Visible = true;
                LabelInvalid.Visible = false;
            }
        }

        /// <summary>
        /// start event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void EventListControl_Load(object sender, EventArgs e)
        {
            //grid setting
            dataGrid1.AllowUserToAddRows = false;
            dataGrid1.AllowUserToDeleteRows = false;
            //最左列ヘッダーをなくす
            dataGrid1.RowHeadersVisible = false;
            // With full-row selection a cell click selects the whole row, so SelectedRows is
            // filled when RightMenuItemsCopy_Click reads it.
            dataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // タイトル列の生成
            DataGridViewButtonColumn no = new DataGridViewButtonColumn();
            // The Name "No" is what CellContentClick compares against, and the header "No" is what
            // SetColumns replaces with localized text. Every button shows the Edit text until
            // UpdateItem sets per-cell values.
            no.HeaderText = ItemID.No.ToString();
            no.Name = ItemID.No.ToString();
            no.UseColumnTextForButtonValue = true;
            no.Text = StrLib.GetStr(StrTblID.Edit);
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn
            {
                HeaderText = "Check",
                Name = ItemID.Check.ToString(),
            };
            // The checkbox is added before the button column. UpdateItem and the width settings
            // below rely on fixed indices: 0 is the checkbox, 1 the button, and the bound table's
            // columns follow.
            dataGrid1.Columns.Add(checkColumn);

            dataGrid1.Columns.Add(no);

            // Set before UpdateItem so that this first call binds the data source and builds
            // m_ItemList.
            m_IsInit = true;
            UpdateItem();

            // ソート無効化
            foreach (DataGridViewColumn col in dataGrid1.Columns)
            {
                // Grid row i is used as event index i in GetEnable, SetEnable, the edit form and
                // the copy. Sorting would reorder the rows and break that match, so no column can
                // be sorted.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 列幅設定
            dataGrid1.Columns[0].Width = 40;
            dataGrid1.Columns[1].Width = 40;
            // Column 3 is made wider when the configured language is Chinese; every other width is
            // fixed.
            if (MainForm.GetConfP().GetBaseP().GetLanguage() == ConfigBase.ELanguage.Chinese)
                dataGrid1.Columns[3].Width = 58;
            else
                dataGrid1.Columns[3].Width = 50;
            dataGrid1.Columns[4].Width = 98;
            dataGrid1.Columns[5].Width = 64;
            dataGrid1.Columns[6].Width = 88;
            dataGrid1.Columns[7].Width = 80;

            dataGrid1.Columns[8].Visible = false; // 設定用hidden

            // Column 2 is hidden, while UpdateItem still reads column 3's raw value to pick the
            // port.
            dataGrid1.Columns[2].Visible = false;
            // Right Menu設定
            CreateRightMenu();
        }

        /// <summary>
        /// create right menu
        /// </summary>
        private void CreateRightMenu()
        {
            // Only one item is added, which becomes index 0 and matches RightMenuID.Copy. The
            // handler is attached to MouseUp rather than Click.
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.IdRangeCopyStandard));
            // Add a new event handler for item.
            metroContextMenu1.Items[(int)RightMenuID.Copy].MouseUp += RightMenuItemsCopy_Click;
            LibControl.SetFontContext(ref metroContextMenu1);
        }
        private void SetColumns()
        {
            // Runs its body only once. It also replaces each matched header text with a localized
            // string, so a second pass could not match the headers again. Headers that match no
            // case map to Unknown, which CellFormatting leaves untouched; for example headers
            // [Check, No, X, Port] give [Enable, No, Unknown, Port].
            if (m_ItemList == null)
            {
                m_ItemList = new ItemID[dataGrid1.Columns.Count];
                for (var i = 0; i < dataGrid1.Columns.Count; i++)
                {
                    switch (dataGrid1.Columns[i].HeaderText)
                    {
                        case "Check":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.ChStore);
                            m_ItemList[i] = ItemID.Enable;
                            break;
                        case "No":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.NumberTitle);
                            m_ItemList[i] = ItemID.No;
                            break;
                        case "Port":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Port);
                            m_ItemList[i] = ItemID.Port;
                            break;
                        case "Timing":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Timing);
                            m_ItemList[i] = ItemID.Timing;
                            break;
                        case "Periodic":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Periodic);
                            m_ItemList[i] = ItemID.Periodic;
                            break;
                        case "CycleTime":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.CycleTime);
                            m_ItemList[i] = ItemID.CycleTime;
                            break;
                        case "FrameNum":
                            dataGrid1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.FrameNum);
                            m_ItemList[i] = ItemID.FrameNum;
                            break;
                        default:
                            m_ItemList[i] = ItemID.Unknown;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// update
        /// </summary>
        public void UpdateItem()
        {
            // LabelAckOff is hidden first and shown again only if the loop below finds a reason,
            // so the label always reflects the current unit.
            CheckInvalidUnit();
            LabelAckOff.Visible = false;
            if (m_IsInit)
            {
                var myID = (int)UnitListControl.g_UnitNo;
                // Binds the current unit's event table, fetched for the LR8450s series, as the
                // grid's data source.
                LibControl.SetDataSource(dataGrid1, MainForm.GetConfP().GetDtEvent(myID, ConfigBase.ELoggerSeries.LR8450s));
                ConfigCanUnitEvent ev = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanEvent();

                // checkbox update
                for (int i = 0; i < dataGrid1.Rows.Count; ++i)
                {
                    // Uses row index i directly as the event index in the unit's event
                    // configuration.
                    var data = ev.GetEnable(i);
                    // A bool: Mono shows any other value, an OnOff too, as unticked.
                    dataGrid1.Rows[i].Cells[0].Value = data == LgDt.OnOff.On;

                    // The button shows the row number (1 for row 0) instead of the column's
                    // fixed edit text.
                    ((DataGridViewButtonCell)dataGrid1[1, i]).UseColumnTextForButtonValue = false;
                    dataGrid1[1, i].Value = (i + 1).ToString();

                    // Reads the raw bound value of column 3, before CellFormatting adds 1. "0"
                    // selects Port1 and any other text selects Port2; for example a raw "0" is
                    // displayed as "1" and means Port1.
                    var port = dataGrid1.Rows[i].Cells[3].Value.ToString().Equals("0") ? Config.Constants.ECanPort.Port1 : Config.Constants.ECanPort.Port2;
                    // A single enabled row whose port has the ack response off is enough to show
                    // the label; later rows never hide it again.
                    if(data == LgDt.OnOff.On && MainForm.GetConfP().GetCanUnitP(myID).GetCanPort().GetAckRes(port) == false)
                    {
                        LabelAckOff.Visible = true;
                    }
                }

                // Called after binding so that the bound columns exist when m_ItemList is sized;
                // on later calls it returns at once.
                SetColumns();
            }
        }

        /// <summary>
        /// update if visible changed
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void EventListControl_VisibleChanged(object sender, EventArgs e)
        {
            // Reloads each time the control is shown or hidden, so a unit chosen elsewhere is
            // picked up when the control appears again.
            UpdateItem();
        }

        /// <summary>
        /// goto Event detail setting
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are skipped by the bounds check.
            DataGridView myGrid = (DataGridView)sender;
            if (0 <= e.ColumnIndex && 0 <= e.RowIndex)
            {
                if (myGrid.Columns[e.ColumnIndex].Name == ItemID.No.ToString())
                {
                    // 編集ボタンが押された場合
                    EventItemForm.ShowFormAdd(e.RowIndex, 0/*nouse*/, StrLib.GetStr(StrTblID.NumberTitle) + (e.RowIndex + 1));
                    // Opens the edit form for the clicked row, titled with NumberTitle plus the
                    // one-based row number (row 2 gives a title ending in 3). UpdateItem then
                    // rebinds to show any changes.
                    UpdateItem();
                }
                else if (myGrid.Columns[e.ColumnIndex].Name == ItemID.Check.ToString())
                {
                    // checkbox
                    ConfigCanUnitEvent ev = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanEvent();
                    // Flips the stored flag: On becomes Off and any other value becomes On. The
                    // cell is written at once, then UpdateItem re-reads every flag and
                    // re-evaluates the ack label, and Refresh repaints.
                    var onOff = (ev.GetEnable(e.RowIndex) == LgDt.OnOff.On) ? LgDt.OnOff.Off : LgDt.OnOff.On;
                    ev.SetEnable(e.RowIndex, onOff);
                    myGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = onOff == LgDt.OnOff.On;
                    UpdateItem();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// grid cell changed
        /// </summary>
        /// <param name="sender">objcet</param>
        /// <param name="e">event</param>
        private void dataGrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //以後Format時に呼ばれる

            if (m_ItemList == null)
            {
                // Cells formatted before SetColumns has run would index a null array, so they keep
                // their raw values.
                return;
            }

            // The configuration is fetched again for every formatted cell, using the unit
            // currently in g_UnitNo.
            var myID = (int)UnitListControl.g_UnitNo;
            ConfigCanUnitEvent ev = MainForm.GetConfP().GetCanUnitP(myID).GetCanEvent();
            var id = m_ItemList[e.ColumnIndex];
            switch (id)
            {
                case ItemID.Port:
                    // The port is stored zero-based and shown one-based: a stored 0 is displayed
                    // as "1".
                    e.Value = ((short)ev.GetPort(e.RowIndex) + 1).ToString();
                    break;
                case ItemID.Timing:
                    // Alarm timing adds the alarm source in parentheses after the timing text;
                    // every other timing shows its text alone.
                    if(ev.GetTiming(e.RowIndex) == ConfigCanUnitEvent.ETiming.Alarm)
                    {
                        // ALM selected
                        e.Value = ConfigCanUnitEvent.GetTimingStr(ev.GetTiming(e.RowIndex)) + " (" + ConfigCanUnitEvent.GetAlmSrcStr(ev.GetAlmSrc(e.RowIndex)) + ")";
                    }
                    else
                    {
                        e.Value = ConfigCanUnitEvent.GetTimingStr(ev.GetTiming(e.RowIndex));
                    }
                    break;
                case ItemID.Periodic:
                    e.Value = ConfigCanUnitEvent.GetPeriodicStr(ev.GetPeriodic(e.RowIndex));
                    break;
                case ItemID.CycleTime:
                    // The cycle time is blanked when periodic sending is Off. Otherwise the unit
                    // text is appended to the bound value, so a value of 100 becomes "100"
                    // followed by the unit string.
                    if(ev.GetPeriodic(e.RowIndex) == LgDt.OnOff.Off)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value += StrLib.GetStr(StrTblID.SendIntervalUnit);
                    }
                    break;
                // FrameNum, like Enable, No and Unknown, keeps the bound value unchanged.
                case ItemID.FrameNum:
                    break;
            }
        }

        /// <summary>
        /// Copy all event value
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void RightMenuItemsCopy_Click(object sender, EventArgs e)
        {
            // Copying needs exactly one selected row; zero or several rows show a warning and
            // change nothing.
            if (dataGrid1.SelectedRows.Count != 1)
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.MultipleChoice);
                warningDialog.ShowDialog(this);
                return;
            }
            // Overwrites every other event row, up to kMaxNumUserFrame, with all columns of the
            // selected row. It then copies the selected event's condition rows, up to
            // kMaxNumDataFrame, into each other event's condition table. For example selecting row
            // 2 overwrites rows 0, 1, 3 and onward; the selected row is skipped, so the source is
            // never written to.
            var myID = (int)UnitListControl.g_UnitNo;
            var selectID = dataGrid1.SelectedRows[0].Index;
            var TableTemp = MainForm.GetConfP().GetCanUnitP(myID).GetDtEvent();
            var TableTempCond = MainForm.GetConfP().GetCanUnitP(myID).GetDtEventCond(selectID);
            for (var i = 0; i < ConfigCanUnitEvent.kMaxNumUserFrame; ++i)
            {
                if (selectID == i)
                    continue;
                for (var k = 0; k < TableTemp.Columns.Count; ++k)
                {
                    TableTemp.Rows[i][k] = TableTemp.Rows[selectID][k];
                }
                var TableTempCond_dest = MainForm.GetConfP().GetCanUnitP(myID).GetDtEventCond(i);
                for (var m = 0; m < ConfigCanUnitEvent.kMaxNumDataFrame; ++m)
                {
                    for (var g = 0; g < TableTempCond.Columns.Count; ++g)
                    {
                        TableTempCond_dest.Rows[m][g] = TableTempCond.Rows[m][g];
                    }
                }
            }
            // Rebinds the grid so the copied values and the ack label are shown.
            UpdateItem();
        }

    }
}
