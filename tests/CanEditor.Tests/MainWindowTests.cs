/*
 * Drives the main window's CAN-use column and the dialogs it opens through their real controls,
 * then checks the result in the shared configuration that MainForm.GetConfP() returns. That
 * configuration is one object for the whole test run, so each test that changes it saves the
 * earlier values and puts them back in a finally block. Controls are reached by their designer
 * names. Modal dialogs are either closed by a timer (ClosesByItself) or answered as a user would,
 * through UnitTabTests.Answer and UnitTabTests.Call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Connect;
using CanEditor.Src.Controls;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.StartFormItem;
using Xunit;
using OnOff = CanEditor.Src.Config.LgDt.OnOff;

namespace CanEditor.Tests
{
    // Jobs of the main window: the CAN-use column and the dialogs it opens.
    public class MainWindowTests
    {
        private static T Find<T>(Control top, string name) where T : Control
        {
            // Controls.Find searches all nested children, and Single throws when the name is
            // missing or appears twice, so a renamed designer control fails the test at the lookup
            // instead of testing the wrong box.
            return (T)top.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CanUseColumnSwitchesTheUnitAndRaisesUpdate()
        {
            var column = new CheckBoxControl();
            int updates = 0;
            column.UpdateEvent += (s, e) => updates++;
            try
            {
                // Setting Checked raises the box's change handler just as a click would; the test
                // expects that handler to write On to CAN unit index 2 and to raise UpdateEvent
                // exactly once.
                Find<CheckBox>(column, "checkBox3").Checked = true;
                Assert.Equal(OnOff.On, MainForm.GetConfP().GetCanUnitP(2).GetUseCan());
                Assert.Equal(1, updates);

                // Refreshing from the config and the New/Open initialisation raise no event.
                column.UpdateItem();
                // After UpdateItem, CheckBoxInit is expected to set unit index 2 back to Off and
                // untick its box, and the counter staying at 1 shows that neither call raised
                // UpdateEvent.
                column.CheckBoxInit();
                Assert.Equal(OnOff.Off, MainForm.GetConfP().GetCanUnitP(2).GetUseCan());
                Assert.False(Find<CheckBox>(column, "checkBox3").Checked);
                Assert.Equal(1, updates);
            }
            finally
            {
                // Puts the shared flag back even when an assert fails, so later tests start with
                // unit index 2 unused.
                MainForm.GetConfP().GetCanUnitP(2).SetUseCan(OnOff.Off);
            }
        }

        [Fact]
        public void UnitSettingsOnlyLoadKeepsTheRegisteredAddress()
        {
            ConfigBase b = MainForm.GetConfP().GetBaseP();
            string ip = b.GetIp();
            ConfigBase.ELoggerSeries series = b.GetLoggerSeries();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CanEditorKeepIp.ces");
            // The series is fixed before the save so that the file is written for a known logger;
            // the tester's own series and IP are restored in the finally block.
            b.SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            try
            {
                b.SetIp("127.0.0.9");
                Assert.Equal(FileIo.EFileErr.Success, new SaveConfig().ExecSaveConfig(path, null));
                b.SetIp("127.0.0.8");
                Assert.Equal(FileIo.EFileErr.Success, new LoadConfig().ExecLoadConfig(path, LoadConfig.ELoadItem.CanMain));
                Assert.Equal("127.0.0.8", b.GetIp());
                Assert.Equal(FileIo.EFileErr.Success, new LoadConfig().ExecLoadConfig(path, LoadConfig.ELoadItem.All));
                Assert.Equal("127.0.0.9", b.GetIp());
            }
            finally
            {
                b.SetIp(ip);
                b.SetLoggerSeries(series);
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void UnitSelectChoiceBecomesTheCanList()
        {
            using (var form = new UnitSelectForm())
            {
                // With U2 and R3 ticked, the 11-entry list must be true at exactly indices 1 and
                // 6.
                Find<CheckBox>(form, "checkBoxU2").Checked = true;
                Find<CheckBox>(form, "checkBoxR3").Checked = true;
                bool[] list = form.getIsCANList();
                Assert.Equal(11, list.Length);
                Assert.Equal(new[] { 1, 6 }, Enumerable.Range(0, 11).Where(i => list[i]));
            }
        }

        [Fact]
        public void SelectLoadTypeMapsTheChoiceToLoadItems()
        {
            // A file without the logger's or the editor's own settings offers only the CAN part.
            using (var form = new SelectLoadType("/nonexistent/none.ces", false))
            {
                // getSelectType returns a plain value; Enum.ToObject turns it into the ELoadItem
                // flags so it can be compared with named items, and 0 means nothing will be
                // loaded.
                LoadConfig.ELoadItem Item() => (LoadConfig.ELoadItem)Enum.ToObject(typeof(LoadConfig.ELoadItem), form.getSelectType());
                Assert.True(form.getCANChecked());
                Assert.Equal(LoadConfig.ELoadItem.CanMain, Item());

                Find<CheckBox>(form, "checkBoxCAN").Checked = false;
                Assert.False(form.getCANChecked());
                Assert.Equal((LoadConfig.ELoadItem)0, Item());

                // Ticking All still yields only CanMain, because a file that does not exist offers
                // no other part to load.
                Find<CheckBox>(form, "checkBoxAll").Checked = true;
                Assert.Equal(LoadConfig.ELoadItem.CanMain, Item());
            }
        }

        [Fact]
        public void SettingFormAppliesItsChoicesToTheBaseConfig()
        {
            ConfigBase conf = MainForm.GetConfP().GetBaseP();
            var lang = StrLib.GetLanguage();
            // The seven settings are kept as boxed objects; each cast in the finally block must
            // name the getter's exact type (byte, ushort, the enums), because unboxing to any
            // other type throws InvalidCastException.
            var before = new object[] { conf.GetLanguage(), conf.GetDispFormat(), conf.GetDeciDigit(), conf.GetSendUpper(), conf.GetDbcCode(), conf.GetDbcChRng(), conf.GetNotDisp() };
            try
            {
                using (var form = new SettingForm())
                {
                    // Show creates the form's controls and runs its Load, so the values written
                    // below land in live controls that OkBtn reads.
                    form.Show();
                    // The enum value is used as the combo index, which relies on the combo's items
                    // being in the enum's order.
                    Find<ComboBox>(form, "comboBoxDispFormat").SelectedIndex = (int)ConfigBase.DispFormat.Exp;
                    Find<ComboBox>(form, "comboBoxDigit").SelectedIndex = 5;
                    Find<NumericUpDown>(form, "numericUpDownSendUpper").Value = 80;
                    Find<ComboBox>(form, "comboBoxCharCode").SelectedIndex = (int)ConfigBase.DbcCode.UTF8;
                    Find<CheckBox>(form, "checkBoxChRng").Checked = true;
                    Find<CheckBox>(form, "checkBoxNotDisp").Checked = true;
                    Find<Button>(form, "OkBtn").PerformClick();

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.False(form.getIsIni());
                    Assert.False(form.getIsRestart());
                }
                Assert.Equal(ConfigBase.DispFormat.Exp, conf.GetDispFormat());
                Assert.Equal(5, conf.GetDeciDigit());
                Assert.Equal(80, conf.GetSendUpper());
                Assert.Equal(ConfigBase.DbcCode.UTF8, conf.GetDbcCode());
                Assert.Equal(OnOff.On, conf.GetDbcChRng());
                Assert.Equal(OnOff.On, conf.GetNotDisp());
                Assert.Equal(lang, conf.GetLanguage());
            }
            finally
            {
                conf.SetLanguage((ConfigBase.ELanguage)before[0]);
                // StrLib holds the language of the string tables apart from the config, so both
                // are restored.
                StrLib.SetLanguage(lang);
                conf.SetDispFormat((ConfigBase.DispFormat)before[1]);
                conf.SetDeciDigit((byte)before[2]);
                conf.SetSendUpper((ushort)before[3]);
                conf.SetDbcCode((ConfigBase.DbcCode)before[4]);
                conf.SetDbcChRng((OnOff)before[5]);
                conf.SetNotDisp((OnOff)before[6]);
            }
        }

        // Settings, Initialize: the series is the one the window shows, so the settings save.
        [Fact]
        public void InitializeKeepsTheShownSeries()
        {
            // The series, the NotDisp flag, the U8554 unit kind and the "stale" comment are set
            // before the window opens, so that Initialize has values whose clearing can be seen.
            ConfigBase b = MainForm.GetConfP().GetBaseP();
            b.SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            b.SetNotDisp(OnOff.On);
            ConfigLr8100Base lr8100 = MainForm.GetConfP().GetLr8100P();
            lr8100.GetUnitP().SetKind(0, ConfigLoggerUnit.EKind.U8554);
            lr8100.GetChP().SetComment(0, "stale");
            using (var main = new MainForm())
            {
                main.Show();
                // Settings_Click opens SettingForm modally; the outer answer presses IniBtn, which
                // opens ConfirmForm, and the inner answer, whose timer starts only then, presses
                // Button1 to confirm.
                UnitTabTests.Answer<SettingForm>(f => UnitTabTests.Answer<ConfirmForm>(c => Find<Button>(c, "Button1").PerformClick(),
                    () => Find<Button>(f, "IniBtn").PerformClick()), () => UnitTabTests.Call(main, "Settings_Click"));
                Assert.Equal(ConfigBase.ELoggerSeries.LR8450s, b.GetLoggerSeries());
                // The LR8100 logger's units and channels are cleared too.
                Assert.Equal((ConfigLoggerUnit.EKind.Unknown, ""), (lr8100.GetUnitP().GetKind(0), lr8100.GetChP().GetComment(0)));
            }
        }

        [Theory]
        [InlineData("Button1", ConfirmForm.EResult.Result1)]
        [InlineData("Button2", ConfirmForm.EResult.Result2)]
        [InlineData(null, ConfirmForm.EResult.Result2)]
        public void ConfirmFormReportsThePressedButton(string button, ConfirmForm.EResult expected)
        {
            using (var form = new ConfirmForm("message", "Yes", "No"))
            {
                form.Show();
                if (button != null)
                {
                    Find<Button>(form, button).PerformClick();
                }
                else
                {
                    // Closing without a button must report Result2, the same result as pressing
                    // Button2.
                    form.Close();
                }
                Assert.Equal(expected, form.GetResult());
            }
        }

        // Shows the dialog modally; returns false if it was still open after the wait.
        private static bool ClosesByItself(Form form, int waitMs)
        {
            bool timedOut = false;
            // A Windows Forms timer ticks on the UI thread, which ShowDialog's message loop keeps
            // pumping; if the tick fires first, it marks a timeout and closes the form, so
            // ShowDialog always returns.
            var guard = new Timer { Interval = waitMs };
            guard.Tick += (s, e) => { guard.Stop(); timedOut = true; form.Close(); };
            guard.Start();
            form.ShowDialog();
            guard.Dispose();
            return !timedOut;
        }

        [Fact]
        public void ProgressFormClosesOnlyWhenTheTransferEnds()
        {
            try
            {
                // Nothing must be connected, otherwise a real transfer could move the progress the
                // test sets.
                Assert.True(Connects.IsIdle());
                DataExchange.SetProgress(50);
                using (var form = new ProgressForm("Receiving"))
                {
                    // At 50 % the form has to stay open for the whole 500 ms, so the guard timer
                    // is what closes it.
                    Assert.False(ClosesByItself(form, 500));
                }
                // Once the progress is at its maximum, the same form must close by itself well
                // inside 5 s.
                DataExchange.SetProgressMax();
                using (var form = new ProgressForm("Receiving"))
                {
                    Assert.True(ClosesByItself(form, 5000));
                }
            }
            finally
            {
                // The shared progress goes back to its start value even if an assert fails.
                DataExchange.InitProgress();
            }
        }

        [Fact]
        public void ProcessingFormClosesWhenTheSearchIsIdle()
        {
            Assert.True(Connects.IsIdle());
            using (var form = new ProcessingForm())
            {
                Assert.True(ClosesByItself(form, 5000));
            }
        }
    }
}
