/*
 * Checks the unit tab's tiles, lists and dialogs for CAN unit 1 (index 0) against the LR8450
 * logger configuration. Each test writes the shared configuration directly, then either drives a
 * control hosted on a form or calls its private handler by reflection, and reads the result back
 * from the configuration or from the text shown. xUnit makes a new instance for every test and
 * calls Dispose afterwards, which resets every part a test may touch. Find, Call, Host and Answer
 * are internal so that MainWindowTests can use them too.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.CustomTool;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.RecieveModeForm;
using Xunit;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Tests
{
    // Jobs of the unit tab on unit 1 (UnitListControl.g_UnitNo = No1). Each test resets what it set.
    public class UnitTabTests : IDisposable
    {
        /// <summary>
        /// Both properties fetch the object again on each use, so they always refer to the current
        /// shared configuration.
        /// </summary>
        private static ConfigCanUnit Unit => MainForm.GetConfP().GetCanUnitP(0);
        private static ConfigLr8450Base Logger => MainForm.GetConfP().GetLr8450P();

        public void Dispose()
        {
            // Resets unit 1, unit 2 (index 1, which the send test changes), and the logger's units
            // and channels, then sets the static g_UnitNo back to No1, because static state would
            // otherwise carry over into the next test.
            Unit.ConfigReset();
            Logger.GetUnitP().ConfigReset();
            Logger.GetChP().ConfigReset();
            MainForm.GetConfP().GetCanUnitP(1).ConfigReset();
            UnitListControl.g_UnitNo = UnitListControl.EUnitNo.No1;
        }

        internal static T Find<T>(Control top, string name) where T : Control
        {
            return (T)top.Controls.Find(name, true).Single();
        }

        // Calls a private handler as its tile, menu item or grid calls it.
        internal static void Call(object target, string handler, object sender = null, EventArgs e = null)
        {
            // Looks the handler up by name among non-public instance methods; if it has been
            // renamed, GetMethod returns null and the call throws. A missing EventArgs is replaced
            // by EventArgs.Empty, as a real event would pass.
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { sender, e ?? EventArgs.Empty });
        }

        // Shows the control on a form, so its Load runs and its grid paints.
        internal static Form Host(Control control)
        {
            // The form is made large enough for the control's grid and tiles to be laid out before
            // the control is filled into it.
            var form = new Form { Width = 1200, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        // Runs open, which shows a T modally, and answers that dialog as the user would.
        internal static void Answer<T>(Action<T> answer, Action open) where T : Form
        {
            // The timer ticks on the UI thread while open() blocks inside ShowDialog; each 50 ms
            // tick looks for a visible T among the open forms. It stops before answering, so the
            // answer runs only once, and that answer must close the dialog so that open() can
            // return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                open();
            }
        }

        // The dialogs are not shown, so their OK handler is called as the tile would call it.
        private static void ClickOk(object form)
        {
            // The handler is invoked with a null sender; a handler that reads its sender would
            // fail here.
            form.GetType().GetMethod("OkBtn_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Logger unit 1 with channels CH1..count measuring.
        private static void SetLoggerChannels(int count)
        {
            // Slot 0 becomes a U8550, and channel indices 0 to count-1 are marked as present so
            // that they can be sent.
            Logger.GetUnitP().SetKind(0, ConfigLoggerUnit.EKind.U8550);
            for (int ch = 0; ch < count; ch++)
            {
                Logger.GetChP().SetExist(ch, LgDt.OnOff.On);
            }
        }

        [Fact]
        public void InterfaceSettingWritesBitTiming()
        {
            ConfigCanUnitPort port = Unit.GetCanPort();
            port.SetDataBitrate(ECanPort.Port1, ConfigCanUnitPort.EDataBitrate.B_500kbps);
            port.SetDataSampPoint(ECanPort.Port1, 500);
            using (var form = new UnitIfaceSetting(false))
            {
                // setVal loads the form from the configuration, and ClickOk writes the values
                // back, so the registers below are the ones the form computed.
                form.setVal();
                ClickOk(form);
            }
            // 500 kbit/s arbitration at 80 %: prescaler 1, 80 quanta of 25 ns.
            Assert.Equal(0, port.GetNBrp(ECanPort.Port1));
            // Each segment register holds one less than its length, hence the added 1s: 1 sync +
            // (Tseg1+1) + (Tseg2+1) = 80 quanta, and 80 × 25 ns = 2 µs, which is 500 kbit/s.
            Assert.Equal(80, 1 + port.GetNTseg1(ECanPort.Port1) + 1 + port.GetNTseg2(ECanPort.Port1) + 1);
            // 500 kbit/s data at 50 % needs prescaler 4: 20 quanta of 100 ns.
            Assert.Equal(3, port.GetDBrp(ECanPort.Port1));
            // Quanta: 1 + 9 + 10 = 20, each 4 × 25 ns = 100 ns, giving 2 µs per bit; the sample
            // point falls after (1 + 9) / 20 = 50 %.
            Assert.Equal(8, port.GetDTseg1(ECanPort.Port1));
            Assert.Equal(9, port.GetDTseg2(ECanPort.Port1));
        }

        [Fact]
        public void OutputLevelBlocksMoreChannelsThanOneCanFrameHolds()
        {
            SetLoggerChannels(5);
            // Classic CAN carries at most 8 bytes; at the 2 bytes per channel seen in the DBC
            // test, 4 channels on ID 0x100 fill a frame.
            Unit.GetCanPort().SetInterface(ECanPort.Port1, ConfigCanUnitPort.EInterface.Can);
            ConfigCanUnitOutput output = Unit.GetCanOutput();
            using (var list = new OutputListControl())
            {
                for (int ch = 0; ch < 4; ch++)
                {
                    output.SetOutput(ch, true);
                    output.SetId(ch, 0x100);
                }
                Assert.Equal(0, list.getLevel(0));
                output.SetOutput(4, true);
                output.SetId(4, 0x100);
                // The fifth channel on the same ID overflows the frame, so the level of output 0
                // rises from 0 to 1.
                Assert.Equal(1, list.getLevel(0));
            }
        }

        // A time output whose ID a channel uses gets the time output's own message.
        [Fact]
        public void OutputCheckNamesTheTimeIdClash()
        {
            SetLoggerChannels(1);
            ConfigCanUnitOutput output = Unit.GetCanOutput();
            // Channel 0 and the time stamp position share ID 0x100, which is the clash that
            // UpdateCheck must report.
            foreach (int no in new[] { 0, LgDt.kPosTimeStamp })
            {
                output.SetOutput(no, true);
                output.SetId(no, 0x100);
            }
            using (var list = new OutputListControl())
            {
                list.UpdateCheck();
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.TimeIdErr), Find<Label>(list, "labelStatus").Text);
            }
        }

        [Fact]
        public void DbcExportListsTheOutputMessages()
        {
            SetLoggerChannels(2);
            Unit.SetUseCan(LgDt.OnOff.On);
            // The unit is made an in-use, sending unit before the export.
            Unit.SetMode(ConfigCanUnit.EMode.Send);
            ConfigCanUnitOutput output = Unit.GetCanOutput();
            output.SetOutput(0, true);
            output.SetOutput(1, true);
            output.SetId(0, 0x100);
            output.SetId(1, 0x100);
            // A wireless unit (R2, slot 5) sends its channels, not the time stamp.
            Logger.GetUnitP().SetKind(5, ConfigLoggerUnit.EKind.LR8530);
            // Channel index 150 is the first channel of slot 5, so the export names it U6CH01.
            Logger.GetChP().SetExist(150, LgDt.OnOff.On);
            output.SetOutput(150, true);
            output.SetId(150, 0x200);
            string path = Path.Combine(Path.GetTempPath(), "unitTabTest.dbc");
            using (var list = new OutputListControl())
            {
                // UpdateItem names the signals and builds the output frames.
                list.UpdateItem();
                Assert.Equal(FileIo.EFileErr.NoErr, CreateDbcFile.SaveDbcFile(path, ECanPort.Port1));
            }
            string dbc = System.IO.File.ReadAllText(path);
            System.IO.File.Delete(path);
            // A DBC file writes IDs in decimal (0x100 is 256, 0x200 is 512) and uses Vector__XXX
            // as its placeholder node; the two U8550 channels share one 4-byte frame, while the
            // wireless channel gets a 2-byte frame of its own.
            Assert.Contains("BO_ 256 U8550_U1CH01toU1CH02: 4 Vector__XXX", dbc);
            Assert.Contains(" SG_ U8550_U1CH01 : ", dbc);
            Assert.Contains(" SG_ U8550_U1CH02 : ", dbc);
            Assert.Contains("BO_ 512 LR8530_U6CH01: 2 Vector__XXX", dbc);
        }

        [Fact]
        public void CopyChannelCopiesSelectedItems()
        {
            ConfigCanUnitInput input = Unit.GetCanInput();
            input.SetEnable(0, LgDt.OnOff.On);
            input.SetEnable(1, LgDt.OnOff.On);
            input.SetDispMax(0, 123);
            // The dialog copies from channel 0 of unit U1-1; channel 1 is enabled so that it can
            // receive the copy, and its DispMax must come out as 123.
            using (var form = new CopyChForm("U1-1", 0))
            {
                ClickOk(form);
                Assert.True(form.IsExec());
            }
            Assert.Equal(123, input.GetDispMax(1));
        }

        [Fact]
        public void EventEditWritesAndEnablesTheEvent()
        {
            ConfigCanUnitEvent ev = Unit.GetCanEvent();
            // The form edits event index 2, shown as "No.3".
            using (var form = new EventItemForm(2, 0, "No.3"))
            {
                // A frame count picked under Start stays when the timing changes to Trigger.
                Find<ComboBox>(form, "comboBoxFrameNum").SelectedIndex = 2;
                Find<ComboBox>(form, "comboBoxTiming").SelectedIndex = (int)ConfigCanUnitEvent.ETiming.Trigger;
                ClickOk(form);
            }
            Assert.Equal(LgDt.OnOff.On, ev.GetEnable(2));
            // Frame index 2 in the combo stands for 3 frames, and that count must survive the
            // change of timing that follows.
            Assert.Equal(3, ev.GetFrameNum(2));
        }

        [Fact]
        public void OnlyOneOfUnitsOneToFourMaySend()
        {
            Unit.SetUseCan(LgDt.OnOff.On);
            // Unit 2 (index 1) already sends, so a send request on unit 1 must be refused.
            MainForm.GetConfP().GetCanUnitP(1).SetMode(ConfigCanUnit.EMode.Send);
            using (var tab = new UnitTabControl())
            {
                // Gives listUpdate a subscriber so that the tab can raise it during the mode
                // changes.
                tab.listUpdate += () => { };
                string warning = null;
                Answer<WarningDialog>(d => { warning = Find<Label>(d, "ErrTextLabel").Text; d.Close(); }, () => Call(tab, "Sendbtn_Click"));
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.ModeSwitchErr), warning);
                // After the warning the mode stays Receive; once unit 2 receives, the same handler
                // switches unit 1 to Send, and the receive tile switches it back.
                Assert.Equal(ConfigCanUnit.EMode.Receive, Unit.GetMode());

                MainForm.GetConfP().GetCanUnitP(1).SetMode(ConfigCanUnit.EMode.Receive);
                Call(tab, "Sendbtn_Click");
                Assert.Equal(ConfigCanUnit.EMode.Send, Unit.GetMode());
                Call(tab, "Recievebtn_Click");
                Assert.Equal(ConfigCanUnit.EMode.Receive, Unit.GetMode());
            }
        }

        // In the main window the tab is 972 px wide; its tiles keep the designer's layout and so
        // stay inside it whatever the width of the font in use.
        [Fact]
        public void InterfaceEditTileLiesInsideTheTab()
        {
            var tab = new UnitTabControl();
            tab.listUpdate += () => { };
            using (Host(tab))
            {
                // Undocking keeps the 972 × 585 size set on the next line, which is the size the
                // tab has in the main window.
                tab.Dock = DockStyle.None;
                tab.Size = new System.Drawing.Size(972, 585);
                Assert.True(Find<Control>(tab, "EditButton").Right <= tab.Width);
            }
        }

        [Fact]
        public void UpdateRateComboShowsAndSetsTheUnitRate()
        {
            Unit.SetUseCan(LgDt.OnOff.On);
            var tab = new UnitTabControl();
            tab.listUpdate += () => { };
            using (Host(tab))
            {
                ComboBox combo = Find<ComboBox>(tab, "comboBoxUpdate");
                // UpdateItem moves the combo to the unit's rate; setting SelectedIndex afterwards
                // runs the change handler, which writes the rate to logger slot 0, with index 6
                // giving R_1s.
                tab.UpdateItem();
                // The initial 100 ms is the fourth choice.
                Assert.Equal(3, combo.SelectedIndex);
                combo.SelectedIndex = 6;
                Assert.Equal(ConfigLoggerUnit.EUpdateRate.R_1s, Logger.GetUnitP().GetUpdateRate(0));
            }
        }

        [Fact]
        public void EventEnableWarnsOfAckOffAndCopiesToAll()
        {
            ConfigCanUnitEvent ev = Unit.GetCanEvent();
            // Event 3 sends on port 1, whose ACK is off; port 2 answers ACK.
            Unit.GetCanPort().SetAckRes(ECanPort.Port2, true);
            // Event 3 (index 2) gets a 500 ms cycle so that the copy below can be checked on every
            // event.
            ev.SetCycleTime(2, 500);
            var list = new EventListControl();
            using (Host(list))
            {
                CustomGrid grid = Find<CustomGrid>(list, "dataGrid1");
                // A click on column 0 of row 2 switches event index 2 on; because it sends on port
                // 1, whose ACK is off, the ACK-off label must appear.
                Call(list, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(LgDt.OnOff.On, ev.GetEnable(2));
                Assert.True(Find<Label>(list, "LabelAckOff").Visible);

                grid.ClearSelection();
                grid.Rows[2].Selected = true;
                // Copying the selected row must give all 8 events row 2's enable and its 500 ms
                // cycle.
                Call(list, "RightMenuItemsCopy_Click");
                Assert.All(Enumerable.Range(0, 8), i =>
                {
                    Assert.Equal(LgDt.OnOff.On, ev.GetEnable(i));
                    Assert.Equal(500, ev.GetCycleTime(i));
                });
            }
        }

        // The Use box shows an enabled event ticked; a click turns the event off and the box empty.
        [Fact]
        public void EventUseBoxShowsTheEnable()
        {
            Unit.GetCanEvent().SetEnable(2, LgDt.OnOff.On);
            var list = new EventListControl();
            using (Host(list))
            {
                CustomGrid grid = Find<CustomGrid>(list, "dataGrid1");
                // FormattedValue is what the check box cell draws, so this checks what the user
                // sees, not only the stored value.
                Assert.Equal(true, grid[0, 2].FormattedValue);
                Call(list, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(LgDt.OnOff.Off, Unit.GetCanEvent().GetEnable(2));
                Assert.Equal(false, grid[0, 2].FormattedValue);
            }
        }

        // The frame dialog keeps the designer's layout, so each box and label lies inside its parent
        // at the default size whatever the width of the font in use.
        [Fact]
        public void FrameDialogControlsLieInsideTheirParents()
        {
            using (var form = new EventOneFrameItemForm(0, 0, 0, false))
            {
                form.Show();
                Control frame = Find<Control>(form, "eventOutOneFrameControl1");
                Control row = Find<Control>(frame, "eventOutOneFrameDataControl8");
                // The frame itself, its children and the children of data row 8 must each fit
                // inside their parent's client area; c.Name is the assert message, so a failure
                // names the control that sticks out.
                Assert.All(frame.Controls.Cast<Control>().Concat(row.Controls.Cast<Control>()).Append(frame),
                    c => Assert.True(c.Right <= c.Parent.ClientSize.Width && c.Bottom <= c.Parent.ClientSize.Height, c.Name));
            }
        }
    }
}
