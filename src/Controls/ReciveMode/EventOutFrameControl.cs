/*
 * Edits one CAN event-output entry of the unit chosen in UnitListControl.g_UnitNo: its port,
 * timing, alarm source, periodic flag, send interval and frame count, plus a read-only grid
 * listing each frame's type, ID, DLC, delay and data bytes. OpenControl fills the combo boxes and
 * either loads the stored entry or sets copy-mode defaults, and the Load handler binds the grid to
 * GetDtEventCond using m_No, so OpenControl has to have set m_No first. ReadSettings,
 * WriteSettings, the grid's CellFormatting handler and the copy menu all read or write the same
 * ConfigCanUnitEvent object fetched from MainForm.GetConfP(). SetTimingVisible and UpdateGrid keep
 * control visibility and the visible row count in step with the Timing and Frame Num selections.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.Constants;
using static CanEditor.Src.Config.LgDt;
using static CanEditor.Src.Config.ConfigBase;
using static CanEditor.Src.Config.ConfigCanUnitEvent;
using static CanEditor.Src.String.Table.StrLib;

namespace CanEditor.Src.Controls.ReciveMode
{
    public class EventOutFrameControl : UserControl
    {
        /// <summary>
        /// Grid column positions; CellFormatting casts e.ColumnIndex straight to this enum, so the
        /// order must match the grid, with the Edit button column at index 0 and Data1 to Data8 at
        /// 5 to 12.
        /// </summary>
        private enum ItemID
        {
            Edit = 0,
            Type,
            ID,
            DLC,
            Delay,
            Data1,
            Data2,
            Data3,
            Data4,
            Data5,
            Data6,
            Data7,
            Data8,
            Unknown,
            Num
        }

        /// <summary>
        /// Indexes into metroContextMenu1.Items; Copy is 0 because it is the first and only item
        /// CreateRightMenu adds.
        /// </summary>
        public enum RightMenuID
        {
            Copy = 0,
            Num
        }

        /// <summary>
        /// One ItemID per grid column, built once by SetColumns from the English header text;
        /// unmatched columns get Unknown.
        /// </summary>
        ItemID[] m_ItemList = null;

        /// <summary>
        /// Name given to the button column; both click handlers compare the clicked column's Name
        /// with it.
        /// </summary>
        private string m_StrEdit = "Edit";

        /// <summary>
        /// Index of the event entry passed to every config getter and setter; a negative value puts
        /// OpenControl into copy mode.
        /// </summary>
        private int m_No;

        /// <summary>
        /// Port given to OpenControl and forwarded to the frame editor; the radio buttons do not
        /// update it.
        /// </summary>
        private int m_Port;
        /// <summary>
        /// Frame Num index saved when Timing switches to Stop, which forces one frame, so it can be
        /// restored later.
        /// </summary>
        private int m_FrameNumBackUp;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxSendIntvl;
        private System.Windows.Forms.ComboBox comboBoxTiming;
        private System.Windows.Forms.RadioButton radioBtnPort2;
        private System.Windows.Forms.RadioButton radioBtnPort1;
        private System.Windows.Forms.CheckBox checkBoxPeriodic;
        private System.Windows.Forms.Label labelTiming;
        private System.Windows.Forms.Label labelSendIntvlTop;
        private System.Windows.Forms.Label labelMulti2;
        private System.Windows.Forms.Label labelFrameNum;
        private System.Windows.Forms.ComboBox comboBoxFrameNum;
        private CustomGrid dataGrid1;
        private System.Windows.Forms.Label labelIntervalRange;
        private System.Windows.Forms.ComboBox comboBoxAlmSrc;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;

        public EventOutFrameControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lets the RowPrePaint handler call UpdateGrid on the first paint only, once rows exist.
        /// </summary>
        private bool m_IsFirst = true;

        private void EventOutFrameControl_Load(object sender, EventArgs e)
        {
            dataGrid1.AllowUserToAddRows = false;
            dataGrid1.AllowUserToDeleteRows = false;
            dataGrid1.RowHeadersVisible = false;
            dataGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Added before DataSource is set so the button column sits at index 0, ahead of the
            // bound columns, as ItemID.Edit expects.
            DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
            btn.HeaderText = "";
            btn.Name = m_StrEdit;
            btn.UseColumnTextForButtonValue = true;
            btn.Text = StrLib.GetStr(StrTblID.Edit);
            dataGrid1.Columns.Add(btn);

            int unitNo = (int)UnitListControl.g_UnitNo;
            dataGrid1.DataSource = MainForm.GetConfP().GetDtEventCond(unitNo, m_No, ELoggerSeries.LR8450s);

            foreach (DataGridViewColumn clmn in dataGrid1.Columns)
            {
                clmn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dataGrid1.Columns["ID"].DefaultCellStyle.Format = "X";
            // Data2 to Data8 are hidden because CellFormatting joins all data words into the Data1
            // cell.
            dataGrid1.Columns[6].Visible = false;
            dataGrid1.Columns[7].Visible = false;
            dataGrid1.Columns[8].Visible = false;
            dataGrid1.Columns[9].Visible = false;
            dataGrid1.Columns[10].Visible = false;
            dataGrid1.Columns[11].Visible = false;
            dataGrid1.Columns[12].Visible = false;

            dataGrid1.Columns[0].Width = 30;
            dataGrid1.Columns[1].Width = 105;
            dataGrid1.Columns[2].Width = 63;
            dataGrid1.Columns[3].Width = 28;
            dataGrid1.Columns[4].Width = 80;
            // The Data1 column is wide because it shows up to eight joined 64-bit data words.
            dataGrid1.Columns[5].Width = 822;
            // SetColumns needs the bound columns to exist, and UpdateItem needs the rows, so both
            // run after DataSource is set.
            SetColumns();
            UpdateItem();
            CreateRightMenu();
        }

        /// <summary>
        /// Fills the selection lists and loads or defaults the settings; each call appends to the
        /// combo item lists.
        /// </summary>
        public void OpenControl(int pos, int port)
        {
            m_No = pos;
            m_Port = port;
            //timing
            comboBoxTiming.Items.Add(StrLib.GetStr(StrTblID.TimingStart));
            comboBoxTiming.Items.Add(StrLib.GetStr(StrTblID.TimingStop));
            comboBoxTiming.Items.Add(StrLib.GetStr(StrTblID.TimingTrig));
            comboBoxTiming.Items.Add(StrLib.GetStr(StrTblID.TimingAlarm));
            comboBoxTiming.Items.Add(StrLib.GetStr(StrTblID.TimingManual));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarmAll));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm1));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm2));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm3));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm4));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm5));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm6));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm7));
            comboBoxAlmSrc.Items.Add(StrLib.GetStr(StrTblID.FrameAlarm8));
            //frame num
            for (int i = 0; i < ConfigCanUnitEvent.kMaxNumDataFrame; i++)
            {
                // The item at index i reads i + 1, so SelectedIndex is always the frame count
                // minus one.
                comboBoxFrameNum.Items.Add((i + 1).ToString());
            }

            // In copy mode nothing is read from config: the port comes from the argument and
            // Timing starts at index 0.
            if (pos < 0)
            {
                //copy mode
                radioBtnPort1.Checked = (port == (int)ECanPort.Port1);
                radioBtnPort2.Checked = (port == (int)ECanPort.Port2);
                comboBoxTiming.SelectedIndex = 0;
            }
            else
            {
                ReadSettings();
            }
            InitItem();
        }

        /// <summary>
        /// The copy handler is attached to MouseUp of menu item 0, matching RightMenuID.Copy.
        /// </summary>
        private void CreateRightMenu()
        {
            metroContextMenu1.Items.Add(StrLib.GetStr(StrTblID.IdRangeCopyExtended));
            metroContextMenu1.Items[(int)RightMenuID.Copy].MouseUp += RightMenuItemsCopy_Click;
            Lib.LibControl.SetFontContext(ref metroContextMenu1);
        }

        /// <summary>
        /// Runs its body only while m_ItemList is null; after the first pass the headers are
        /// translated and would no longer match the English keys.
        /// </summary>
        private void SetColumns()
        {
            if (m_ItemList == null)
            {
                m_ItemList = new ItemID[dataGrid1.Columns.Count];

                for (int i = 0; i < dataGrid1.Columns.Count; i++)
                {
                    //ID change of language
                    switch (dataGrid1.Columns[i].HeaderText)
                    {
                        case "Frame":
                            dataGrid1.Columns[i].HeaderText = GetStr(StrTblID.Frame);
                            m_ItemList[i] = ItemID.Type;
                            break;
                        case "ID":
                            dataGrid1.Columns[i].HeaderText = GetStr(StrTblID.ID);
                            m_ItemList[i] = ItemID.ID;
                            break;
                        case "Dlc":
                            dataGrid1.Columns[i].HeaderText = GetStr(StrTblID.Dlc);
                            m_ItemList[i] = ItemID.DLC;
                            break;
                        case "Delay":
                            dataGrid1.Columns[i].HeaderText = GetStr(StrTblID.Delay);
                            m_ItemList[i] = ItemID.Delay;
                            break;
                        case "Data1":
                            // Data1 gets the combined data heading, since it shows all data words.
                            dataGrid1.Columns[i].HeaderText = GetStr(StrTblID.SendData);
                            m_ItemList[i] = ItemID.Data1;
                            break;
                        default:
                            m_ItemList[i] = ItemID.Unknown;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies timing-dependent visibility, then numbers the Edit buttons.
        /// </summary>
        private void UpdateItem()
        {
            //timing visible
            SetTimingVisible();

            for (int i = 0; i < dataGrid1.Rows.Count; i++)
            {
                ((DataGridViewButtonCell)dataGrid1[(int)ItemID.Edit, i]).UseColumnTextForButtonValue = false;

                dataGrid1[(int)ItemID.Edit, i].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Shows only the first frameNum rows: Stop always gives 1, otherwise Frame Num index 3
        /// gives rows 0 to 3 visible and the rest hidden.
        /// </summary>
        private void UpdateGrid()
        {
            int frameNum = (comboBoxTiming.SelectedIndex == (int)ConfigCanUnitEvent.ETiming.Stop) ? 1 : comboBoxFrameNum.SelectedIndex + 1;
            if (0 < dataGrid1.Rows.Count)
            {
                // DataGridView will not hide the row holding the current cell, so the current cell
                // is moved to row 0, which always stays visible.
                dataGrid1.CurrentCell = dataGrid1.Rows[0].Cells[0];
            }

            for (int i = 0; i < dataGrid1.Rows.Count; i++)
            {
                if (i < frameNum)
                {
                    dataGrid1.Rows[i].Visible = true;
                }
                else
                {
                    dataGrid1.Rows[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads settings for an existing entry, renumbers the buttons and, if the grid has rows,
        /// applies the frame-count row filter.
        /// </summary>
        private void InitItem()
        {
            //Read Ini
            if (m_No >= 0)
            {
                ReadSettings();
            }

            UpdateItem();

            if (dataGrid1.Rows.Count != 0)
            {
                UpdateGrid();
            }
        }

        /// <summary>
        /// Copies the stored entry into the controls; combo indexes are the stored enum values, and
        /// the 1-based frame count is reduced by one.
        /// </summary>
        private void ReadSettings()
        {
            int unitNo = (int)UnitListControl.g_UnitNo;
            ConfigCanUnitEvent confCanEventP = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanEvent();

            //Port
            byte port = (byte)confCanEventP.GetPort(m_No);
            radioBtnPort1.Checked = (port == (byte)ECanPort.Port1);
            radioBtnPort2.Checked = (port == (byte)ECanPort.Port2);

            //timing
            comboBoxTiming.SelectedIndex = (byte)confCanEventP.GetTiming(m_No);

            //alarm source
            comboBoxAlmSrc.SelectedIndex = (byte)confCanEventP.GetAlmSrc(m_No);

            //Periodic
            checkBoxPeriodic.Checked = (confCanEventP.GetPeriodic(m_No) == OnOff.On) ? true : false;

            //send interval
            textBoxSendIntvl.Text = confCanEventP.GetCycleTime(m_No).ToString();

            //FrameNum
            comboBoxFrameNum.SelectedIndex = confCanEventP.GetFrameNum(m_No) - 1;
            // Seeds the backup so leaving Stop restores the loaded frame count even if Stop was
            // never chosen in this session.
            m_FrameNumBackUp = comboBoxFrameNum.SelectedIndex;
        }

        /// <summary>
        /// Validates the controls and, on success, writes every field back and sets the entry
        /// enabled; on failure it writes nothing, shows a warning and returns false.
        /// </summary>
        public bool WriteSettings()
        {
            bool isOk = true;

            byte port, timing, almSrc, periodic, frameNum;
            ushort intvl = 0;
            port = (radioBtnPort1.Checked) ? (byte)ECanPort.Port1 : (byte)ECanPort.Port2;
            timing = (byte)comboBoxTiming.SelectedIndex;
            almSrc = (byte)comboBoxAlmSrc.SelectedIndex;
            // Stop always stores periodic as off, whatever the checkbox shows.
            if (timing == (byte)ConfigCanUnitEvent.ETiming.Stop)
            {
                periodic = (byte)0;
            }
            else
            {
                periodic = (byte)(checkBoxPeriodic.Checked ? 1 : 0);
            }
            // TryParse fails on empty text, non-digits or values above 65535, leaving intvl at 0.
            isOk = isOk ? ushort.TryParse(textBoxSendIntvl.Text, out intvl) : false;
            frameNum = (byte)(comboBoxFrameNum.SelectedIndex + 1);

            // A box painted with the alert colour counts as invalid even when it parsed, e.g. "0"
            // or "10000" against the 1 to 9999 range.
            if (isOk && textBoxSendIntvl.BackColor == Lib.LibControl.GetAlertColor())
            {
                isOk = false;
            }

            //When not sending periodically, an invalid interval is set to 1
            if(checkBoxPeriodic.Checked == false && !isOk)
            {
                intvl = 1;
                isOk = true;
            }

            if (isOk == true)
            {
                //Set event conf
                ConfigCanUnitEvent confP = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanEvent();
                confP.SetEnable(m_No, LgDt.OnOff.On);
                confP.SetPort(m_No, (Constants.ECanPort)port);
                confP.SetTiming(m_No, (ConfigCanUnitEvent.ETiming)timing);
                confP.SetAlmSrc(m_No, (ConfigCanUnitEvent.Alarm)almSrc);
                confP.SetPeriodic(m_No, (LgDt.OnOff)periodic);
                confP.SetCycleTime(m_No, intvl);
                confP.SetFrameNum(m_No, frameNum);
            }
            else
            {
                Src.SubForms.WarningDialog warningForm = new Src.SubForms.WarningDialog(String.Table.StrTblIDErr.InvalidValue);
                warningForm.ShowDialog(this);
            }
            return isOk;
        }

        /// <summary>
        /// Opens the single-frame editor for the clicked row, telling it whether Timing is Stop.
        /// </summary>
        private void metroGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Columns[e.ColumnIndex].Name == m_StrEdit)
            {
                SubForms.RecieveModeForm.EventOneFrameItemForm.ShowFormAdd(m_No, m_Port, e.RowIndex, (comboBoxTiming.SelectedIndex == (byte)ConfigCanUnitEvent.ETiming.Stop) ? true : false);
            }
        }

        private void metroGrid1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //GUI Timing to update in the display limited frame num
            if (dataGrid1 != null && m_IsFirst == true)
            {
                UpdateGrid();
                m_IsFirst = false;
            }
        }

        /// <summary>
        /// Rechecks timing and interval visibility when the periodic flag changes.
        /// </summary>
        private void checkBoxPeriodic_CheckedChanged(object sender, EventArgs e)
        {
            //Interval has changed depending on whether the check
            UpdateItem();
        }

        /// <summary>
        /// Changing the frame count only changes which rows are visible; the stored frames are left
        /// as they are.
        /// </summary>
        private void comboBoxFrameNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        /// <summary>
        /// Clicking an Edit button opens the single-frame editor for that row; the last argument is
        /// true when Timing is Stop.
        /// </summary>
        private void dataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((DataGridView)sender).Columns[e.ColumnIndex].Name == m_StrEdit)
            {
                SubForms.RecieveModeForm.EventOneFrameItemForm.ShowFormAdd(m_No, m_Port, e.RowIndex, (comboBoxTiming.SelectedIndex == (byte)ConfigCanUnitEvent.ETiming.Stop) ? true : false);
            }
        }

        private void dataGrid1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //GUI Timing to update in the display limited frame num
            if (dataGrid1 != null && m_IsFirst == true)
            {
                UpdateGrid();
                m_IsFirst = false;
            }
        }

        /// <summary>
        /// Reverses the byte order of a 64-bit value, e.g. 0x0102030405060708 becomes
        /// 0x0807060504030201.
        /// </summary>
        private ulong SwapData64(ulong data)
        {
            return ((data << 56) & 0xFF00000000000000) | ((data << 40) & 0x00FF000000000000) | ((data << 24) & 0x0000FF0000000000) | ((data << 8) & 0x000000FF00000000)
                    | ((data >> 8) & 0x00000000FF000000) | ((data >> 24) & 0x0000000000FF0000) | ((data >> 40) & 0x000000000000FF00) | ((data >> 56) & 0x00000000000000FF);
        }

        /// <summary>
        /// Replaces bound cell values with text built from the config entry at paint time, so edits
        /// made elsewhere show on the next repaint.
        /// </summary>
        private void dataGrid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int unitNo = (int)UnitListControl.g_UnitNo;
            ConfigCanUnitEvent confCanEventP = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanEvent();

            ItemID itemID = (ItemID)e.ColumnIndex;
            switch (itemID)
            {
                case ItemID.Type:
                    e.Value = GetFrameStr(confCanEventP.GetFrame(m_No, e.RowIndex));
                    break;

                case ItemID.ID:
                    // The ID is shown in hex with the footer added by GetHexFooter.
                    e.Value = Lib.LibControl.GetHexFooter(GetIdStr(confCanEventP.GetId(m_No, e.RowIndex), "X"));
                    break;

                // Under Stop the delay is blanked; otherwise the unit text is appended to the
                // bound value.
                case ItemID.Delay:
                    if (comboBoxTiming.SelectedIndex == (byte)ConfigCanUnitEvent.ETiming.Stop)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value += StrLib.GetStr(StrTblID.SendIntervalUnit);
                    }
                    break;

                case ItemID.DLC:
                    break;

                case ItemID.Data1:
                    // Total number of payload bytes for this frame, worked out from the frame type
                    // and DLC by EventOutOneFrameControl.GetDlcByte.
                    int dlcByte = CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameControl.GetDlcByte(confCanEventP.GetFrame(m_No, e.RowIndex), confCanEventP.GetDlc(m_No, e.RowIndex));
                    string strHex = "";
                    for (int i = 0; i < 8; i++)
                    {
                        string data = "";
                        // Word i holds bytes 8i to 8i+7; it is shown only if some of those bytes
                        // fall within dlcByte, and at most 8 of them.
                        if (dlcByte > i * 8)
                        {
                            int count = dlcByte - (i * 8);
                            count = (8 < count) ? 8 : count;

                            // After the swap the word's lowest byte prints first, so cutting 16 -
                            // 2×count characters from the end keeps the first count bytes; with
                            // dlcByte 12, word 0 keeps all 16 digits and word 1 keeps 8.
                            data = GetDataStr(SwapData64(confCanEventP.GetData(m_No, e.RowIndex, i)), "X16");
                            int delCnt = 16 - (count * 2);
                            data = data.Remove(data.Length - delCnt, delCnt);

                            if (i != 0)
                            {
                                // Words after the first are separated with an underscore; with
                                // dlcByte 0 the cell shows only "h".
                                data = "_" + data;
                            }
                        }
                        strHex += data;
                    }
                    e.Value = strHex + "h";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Showing or hiding the control renumbers the buttons and reapplies timing visibility.
        /// </summary>
        private void EventOutFrameControl_VisibleChanged(object sender, EventArgs e)
        {
            UpdateItem();
        }

        /// <summary>
        /// Shows the interval box only when periodic is checked and isDisp is true; the unit label
        /// and the range hint share a spot, so exactly one of them shows, depending on whether the
        /// text passes the 1 to 9999 check.
        /// </summary>
        private void SetIntervalVisible(bool isDisp)
        {
            bool isPeriodic = false;
            if (checkBoxPeriodic.Checked)
            {
                isPeriodic = true;
            }

            if (isPeriodic && isDisp)
            {
                if (Lib.LibControl.IsRangeCheckTxtBox<ushort>(ref textBoxSendIntvl, Color.FromKnownColor(KnownColor.Window), 9999, 1, NumberStyles.None))
                {
                    labelSendIntvlTop.Visible = isPeriodic;
                    textBoxSendIntvl.Visible = isPeriodic;
                    labelMulti2.Visible = isPeriodic;
                    labelIntervalRange.Visible = false;
                }
                else
                {
                    labelSendIntvlTop.Visible = isPeriodic;
                    textBoxSendIntvl.Visible = isPeriodic;
                    labelMulti2.Visible = false;
                    labelIntervalRange.Visible = isPeriodic;
                }
            }
            else
            {
                labelSendIntvlTop.Visible = false;
                textBoxSendIntvl.Visible = false;
                labelMulti2.Visible = false;
                labelIntervalRange.Visible = false;
            }
        }

        /// <summary>
        /// Stop hides the periodic and interval controls and locks Frame Num; SetIntervalVisible
        /// then refines the interval controls, and the alarm-source box is shown only for Alarm.
        /// </summary>
        private void SetTimingVisible()
        {
            bool isVisible = true;
            if (comboBoxTiming.SelectedIndex == (byte)ConfigCanUnitEvent.ETiming.Stop)
            {
                isVisible = false;
            }

            checkBoxPeriodic.Visible = isVisible;
            labelSendIntvlTop.Visible = isVisible;
            textBoxSendIntvl.Visible = isVisible;
            labelIntervalRange.Visible = isVisible;
            labelMulti2.Visible = isVisible;
            comboBoxFrameNum.Enabled = isVisible;

            SetIntervalVisible(isVisible);
            comboBoxAlmSrc.Visible = (comboBoxTiming.SelectedIndex == (int)ETiming.Alarm) ? true : false;
        }

        private void textBoxSendIntvl_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the range check, which switches between the unit label and the
            // range hint.
            SetTimingVisible();
        }

        private void comboBoxTiming_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen frame count is saved before Stop forces it to one frame, and put back
            // when Stop is left for another timing.
            if(comboBoxTiming.SelectedIndex == (int)ETiming.Stop)
            {
                m_FrameNumBackUp = comboBoxFrameNum.SelectedIndex;
                comboBoxFrameNum.SelectedIndex = 0;
            }
            else if (!comboBoxFrameNum.Enabled || comboBoxFrameNum.SelectedIndex < 0)
            {
                comboBoxFrameNum.SelectedIndex = m_FrameNumBackUp;
            }
            UpdateItem();
            UpdateGrid();
            Refresh();
        }

        /// <summary>
        /// Copies the selected row's frame type, ID, DLC and eight data words to every other of the
        /// kMaxNumDataFrame rows; the interval is copied only when it is non-zero. Exactly one
        /// selected row is required, otherwise a warning is shown.
        /// </summary>
        private void RightMenuItemsCopy_Click(object sender, EventArgs e)
        {
            if (dataGrid1.SelectedRows.Count == 1)
            {
                int unitNo = (int)UnitListControl.g_UnitNo;
                int offset = dataGrid1.SelectedRows[0].Index;
                ConfigCanUnitEvent confCanEventP = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanEvent();

                for (int i = 0; i < ConfigCanUnitEvent.kMaxNumDataFrame; i++)
                {
                    if (offset != i)
                    {
                        confCanEventP.SetFrame(m_No, i, confCanEventP.GetFrame(m_No, offset));
                        confCanEventP.SetId(m_No, i, confCanEventP.GetId(m_No, offset));
                        confCanEventP.SetDlc(m_No, i, confCanEventP.GetDlc(m_No, offset));
                        if(confCanEventP.GetIntvl(m_No,offset) != 0)
                        {
                            confCanEventP.SetIntvl(m_No, i, confCanEventP.GetIntvl(m_No, offset));
                        }
                        for (int j = 0; j < 8; j++)
                        {
                            confCanEventP.SetData(m_No, i, j, confCanEventP.GetData(m_No, offset, j));
                        }
                    }
                }
                // Renumbers the buttons and refreshes visibility; the copied values reach the grid
                // through CellFormatting.
                UpdateItem();
            }
            else
            {
                Src.SubForms.WarningDialog warningForm = new Src.SubForms.WarningDialog(String.Table.StrTblIDErr.MultipleChoice);
                warningForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Disposes the component container, which holds the context menu, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls and wires their event handlers; the grid is
        /// read-only and uses metroContextMenu1 as its right-click menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxSendIntvl = new System.Windows.Forms.TextBox();
            this.comboBoxTiming = new System.Windows.Forms.ComboBox();
            this.radioBtnPort2 = new System.Windows.Forms.RadioButton();
            this.radioBtnPort1 = new System.Windows.Forms.RadioButton();
            this.checkBoxPeriodic = new System.Windows.Forms.CheckBox();
            this.labelTiming = new System.Windows.Forms.Label();
            this.labelSendIntvlTop = new System.Windows.Forms.Label();
            this.labelMulti2 = new System.Windows.Forms.Label();
            this.labelFrameNum = new System.Windows.Forms.Label();
            this.comboBoxFrameNum = new System.Windows.Forms.ComboBox();
            this.labelIntervalRange = new System.Windows.Forms.Label();
            this.dataGrid1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.comboBoxAlmSrc = new System.Windows.Forms.ComboBox();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxSendIntvl
            // 
            this.textBoxSendIntvl.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSendIntvl.Location = new System.Drawing.Point(156, 95);
            this.textBoxSendIntvl.Name = "textBoxSendIntvl";
            this.textBoxSendIntvl.Size = new System.Drawing.Size(162, 27);
            this.textBoxSendIntvl.TabIndex = 22;
            this.textBoxSendIntvl.TextChanged += new System.EventHandler(this.textBoxSendIntvl_TextChanged);
            // 
            // comboBoxTiming
            // 
            this.comboBoxTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTiming.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTiming.FormattingEnabled = true;
            this.comboBoxTiming.Location = new System.Drawing.Point(155, 40);
            this.comboBoxTiming.Name = "comboBoxTiming";
            this.comboBoxTiming.Size = new System.Drawing.Size(162, 28);
            this.comboBoxTiming.TabIndex = 20;
            this.comboBoxTiming.SelectedIndexChanged += new System.EventHandler(this.comboBoxTiming_SelectedIndexChanged);
            // 
            // radioBtnPort2
            // 
            this.radioBtnPort2.AutoSize = true;
            this.radioBtnPort2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnPort2.Location = new System.Drawing.Point(238, 12);
            this.radioBtnPort2.Name = "radioBtnPort2";
            this.radioBtnPort2.Size = new System.Drawing.Size(65, 25);
            this.radioBtnPort2.TabIndex = 11;
            this.radioBtnPort2.TabStop = true;
            this.radioBtnPort2.Tag = "Port2";
            this.radioBtnPort2.Text = "Port2";
            this.radioBtnPort2.UseVisualStyleBackColor = true;
            // 
            // radioBtnPort1
            // 
            this.radioBtnPort1.AutoSize = true;
            this.radioBtnPort1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnPort1.Location = new System.Drawing.Point(154, 12);
            this.radioBtnPort1.Name = "radioBtnPort1";
            this.radioBtnPort1.Size = new System.Drawing.Size(65, 25);
            this.radioBtnPort1.TabIndex = 10;
            this.radioBtnPort1.TabStop = true;
            this.radioBtnPort1.Tag = "Port1";
            this.radioBtnPort1.Text = "Port1";
            this.radioBtnPort1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPeriodic
            // 
            this.checkBoxPeriodic.AutoSize = true;
            this.checkBoxPeriodic.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPeriodic.Location = new System.Drawing.Point(156, 68);
            this.checkBoxPeriodic.Name = "checkBoxPeriodic";
            this.checkBoxPeriodic.Size = new System.Drawing.Size(84, 25);
            this.checkBoxPeriodic.TabIndex = 21;
            this.checkBoxPeriodic.Tag = "Periodic";
            this.checkBoxPeriodic.Text = "Periodic";
            this.checkBoxPeriodic.UseVisualStyleBackColor = true;
            this.checkBoxPeriodic.CheckedChanged += new System.EventHandler(this.checkBoxPeriodic_CheckedChanged);
            // 
            // labelTiming
            // 
            this.labelTiming.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTiming.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelTiming.Location = new System.Drawing.Point(14, 40);
            this.labelTiming.Name = "labelTiming";
            this.labelTiming.Size = new System.Drawing.Size(128, 23);
            this.labelTiming.TabIndex = 191;
            this.labelTiming.Tag = "Timing";
            this.labelTiming.Text = "Timing";
            this.labelTiming.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSendIntvlTop
            // 
            this.labelSendIntvlTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendIntvlTop.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendIntvlTop.Location = new System.Drawing.Point(14, 96);
            this.labelSendIntvlTop.Name = "labelSendIntvlTop";
            this.labelSendIntvlTop.Size = new System.Drawing.Size(128, 23);
            this.labelSendIntvlTop.TabIndex = 192;
            this.labelSendIntvlTop.Tag = "SendInterval";
            this.labelSendIntvlTop.Text = "Send Interval";
            this.labelSendIntvlTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMulti2
            // 
            this.labelMulti2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMulti2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMulti2.Location = new System.Drawing.Point(320, 93);
            this.labelMulti2.Name = "labelMulti2";
            this.labelMulti2.Size = new System.Drawing.Size(94, 23);
            this.labelMulti2.TabIndex = 194;
            this.labelMulti2.Tag = "Interval10ms";
            this.labelMulti2.Text = "( ×10[ms] )";
            this.labelMulti2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrameNum
            // 
            this.labelFrameNum.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFrameNum.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelFrameNum.Location = new System.Drawing.Point(19, 126);
            this.labelFrameNum.Name = "labelFrameNum";
            this.labelFrameNum.Size = new System.Drawing.Size(128, 23);
            this.labelFrameNum.TabIndex = 195;
            this.labelFrameNum.Tag = "FrameNum";
            this.labelFrameNum.Text = "Frame Num";
            this.labelFrameNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxFrameNum
            // 
            this.comboBoxFrameNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameNum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFrameNum.FormattingEnabled = true;
            this.comboBoxFrameNum.Location = new System.Drawing.Point(156, 125);
            this.comboBoxFrameNum.Name = "comboBoxFrameNum";
            this.comboBoxFrameNum.Size = new System.Drawing.Size(162, 28);
            this.comboBoxFrameNum.TabIndex = 23;
            this.comboBoxFrameNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrameNum_SelectedIndexChanged);
            // 
            // labelIntervalRange
            // 
            this.labelIntervalRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIntervalRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIntervalRange.Location = new System.Drawing.Point(320, 93);
            this.labelIntervalRange.Name = "labelIntervalRange";
            this.labelIntervalRange.Size = new System.Drawing.Size(88, 23);
            this.labelIntervalRange.TabIndex = 199;
            this.labelIntervalRange.Tag = "";
            this.labelIntervalRange.Text = "(1 - 9999)";
            this.labelIntervalRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowUserToResizeRows = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid1.ContextMenuStrip = this.metroContextMenu1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid1.EnableHeadersVisualStyles = false;
            this.dataGrid1.Location = new System.Drawing.Point(0, 161);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowTemplate.Height = 21;
            this.dataGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dataGrid1.Size = new System.Drawing.Size(1067, 213);
            this.dataGrid1.TabIndex = 198;
            this.dataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellContentClick);
            this.dataGrid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid1_CellFormatting);
            this.dataGrid1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGrid1_RowPrePaint);
            // 
            // comboBoxAlmSrc
            // 
            this.comboBoxAlmSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlmSrc.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAlmSrc.FormattingEnabled = true;
            this.comboBoxAlmSrc.Location = new System.Drawing.Point(324, 40);
            this.comboBoxAlmSrc.Name = "comboBoxAlmSrc";
            this.comboBoxAlmSrc.Size = new System.Drawing.Size(108, 28);
            this.comboBoxAlmSrc.TabIndex = 200;
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // EventOutFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBoxAlmSrc);
            this.Controls.Add(this.labelIntervalRange);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.comboBoxFrameNum);
            this.Controls.Add(this.labelFrameNum);
            this.Controls.Add(this.labelMulti2);
            this.Controls.Add(this.labelSendIntvlTop);
            this.Controls.Add(this.labelTiming);
            this.Controls.Add(this.checkBoxPeriodic);
            this.Controls.Add(this.textBoxSendIntvl);
            this.Controls.Add(this.comboBoxTiming);
            this.Controls.Add(this.radioBtnPort2);
            this.Controls.Add(this.radioBtnPort1);
            this.Name = "EventOutFrameControl";
            this.Size = new System.Drawing.Size(1067, 377);
            this.Load += new System.EventHandler(this.EventOutFrameControl_Load);
            this.VisibleChanged += new System.EventHandler(this.EventOutFrameControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
