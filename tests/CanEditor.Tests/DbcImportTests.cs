/*
 * Drives the import dialog of the CAN unit inputs without a user. WithImport opens an ImportForm,
 * reaches its private fields and methods by reflection, loads either DBC text or a saved .ces, and
 * hands the grid to each test's check. All tests share one configuration through
 * MainForm.GetConfP(), so each puts back what it changes in a finally block. Dialogs that the
 * import opens are answered by a Windows Forms timer whose tick finds the open form, fills it and
 * confirms or closes it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using Xunit;

namespace CanEditor.Tests
{
    // Inputs tab, Import tile: ImportForm hosts ImportControl, which runs DbcConverter.exe from the
    // current folder, reads its CSV and adds the chosen signals to the unit's inputs.
    public class DbcImportTests
    {
        /// <summary>
        /// Two messages in DBC syntax. Id 291 is 0x123, a standard frame. 2566844926 is 0x98FEF1FE,
        /// and its top bit marks an extended frame in DBC, so it is expected back as 0x18FEF1FE.
        /// Each SG_ line gives start|length@byte order and sign, then (factor,offset). SIG_VALTYPE_
        /// ... 1 makes Ratio a 32-bit float.
        /// </summary>
        private const string kDbc =
            "VERSION \"\"\r\n\r\nNS_ :\r\n\r\nBS_:\r\n\r\nBU_: ECU LOG\r\n\r\n" +
            "BO_ 291 Engine: 8 ECU\r\n" +
            " SG_ EngSpeed : 0|16@1+ (0.25,0) [0|16383.75] \"rpm\" LOG\r\n" +
            " SG_ EngTemp : 23|8@0- (1,-40) [-40|215] \"degC\" LOG\r\n\r\n" +
            "BO_ 2566844926 Body: 8 ECU\r\n" +
            " SG_ Ratio : 7|32@0+ (0.5,1) [0|0] \"\" LOG\r\n" +
            " SG_ Volt : 32|32@1- (0.001,-1.5) [-10|10] \"V\" LOG\r\n\r\n" +
            "CM_ SG_ 291 EngSpeed \"engine speed\";\r\n" +
            "SIG_VALTYPE_ 2566844926 Ratio : 1;\r\n";

        /// <summary>
        /// Reads a private instance field by name. A private field declared on a base class is not
        /// found, and a wrong name ends in a NullReferenceException from GetValue on the null
        /// FieldInfo.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method and drops its result. An exception thrown inside
        /// reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Shows ImportForm, opens dbcText as a .dbc (or, with no text, the settings file path) the
        /// way buttonOpen_Click does after its file dialog, runs check, then closes the form
        /// without OK (which puts the unit's inputs back). The list of an earlier import is cleared.
        /// </summary>
        private static void WithImport(string dbcText, Action<ImportControl, DataGridView> check,
            string path = null)
        {
            // Kept so the finally block can put the working directory back after it is switched to
            // the program folder.
            string dir = Environment.CurrentDirectory;
            // Without a caller path the DBC text goes to a fixed temp file. Either way the finally
            // block deletes the file at path, the caller's .ces included.
            path = path ?? Path.Combine(Path.GetTempPath(), "DbcImportTests.dbc");
            // With null text, the file at path must already exist.
            if (dbcText != null)
            {
                System.IO.File.WriteAllText(path, dbcText);
            }
            ((DataTable)typeof(ImportControl).GetField("ms_dtDbcList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            using (ImportForm form = new ImportForm())
            {
                try
                {
                    // The program is started from its folder, where DbcConverter.exe stands.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    // Show, not ShowDialog, so the call returns and the test drives the controls
                    // itself.
                    form.Show();
                    ImportControl ic = Get<ImportControl>(form, "importControl1");
                    // The path is set both in the file dialog and in the path box, as
                    // buttonOpen_Click would leave them.
                    Get<OpenFileDialog>(ic, "openFileDialog1").FileName = path;
                    Get<TextBox>(ic, "textBoxPath").Text = path;
                    FieldInfo code = ic.GetType().GetField("m_StrCode", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (dbcText != null)
                    {
                        // DBC path: a fixed encoding name is set, then LoadDbcFile converts the
                        // file and fills the grid.
                        code.SetValue(ic, "shift-jis");
                        Call(ic, "LoadDbcFile");
                    }
                    else
                    {
                        Import import = new Import();
                        // Import converts the .ces into the CSV at the default converter output
                        // path. The test fails on a result of -1.
                        Assert.NotEqual(-1, import.ReadImportAction(path, FileIo.GetDefaultDbcToCsvFullPath()));
                        // The encoding that Import reports is handed to the control before
                        // ReadTransDbcFile reads that same CSV.
                        code.SetValue(ic, import.GetStrCode());
                        Call(ic, "ReadTransDbcFile", FileIo.GetDefaultDbcToCsvFullPath());
                    }
                    // The check runs while the form is still shown, and gets the grid named
                    // customGridDbc.
                    check(ic, Get<DataGridView>(ic, "customGridDbc"));
                }
                finally
                {
                    // The form is closed before the directory is restored and the file deleted,
                    // even when check fails.
                    form.Close();
                    Environment.CurrentDirectory = dir;
                    System.IO.File.Delete(path);
                }
            }
        }

        [Fact]
        public void DbcSignalsBecomeUnitInputs()
        {
            ConfigCanUnitInput cui = MainForm.GetConfP().GetCanUnitP(0).GetCanInput();
            WithImport(kDbc, (ic, grid) =>
            {
                // Four signals from two messages: EngSpeed and EngTemp in 291, Ratio and Volt in
                // the extended one.
                Assert.Equal(4, grid.RowCount);
                grid.SelectAll();
                // With every row selected, the add tile's handler runs with a null sender and
                // fills channels 0 to 3 of unit 0 in DBC order.
                Call(ic, "tileAdd_Click", null, EventArgs.Empty);

                // Fetched again after the add, so the assertions read the inputs the configuration
                // holds at that point.
                cui = MainForm.GetConfP().GetCanUnitP(0).GetCanInput();
                Assert.Equal(new[] { "EngSpeed", "EngTemp", "Ratio", "Volt" }, Enumerable.Range(0, 4).Select(cui.GetSigName));
                // 291 = 0x123. 2566844926 = 0x98FEF1FE; taking off the 0x80000000 extended flag
                // gives 0x18FEF1FE.
                Assert.Equal(new uint[] { 0x123, 0x123, 0x18FEF1FE, 0x18FEF1FE }, Enumerable.Range(0, 4).Select(cui.GetId));
                Assert.Equal(ConfigCanUnit.FrameFormat.StandardID, cui.GetFormat(1));
                Assert.Equal(ConfigCanUnit.FrameFormat.ExtendedID, cui.GetFormat(2));
                // Start bits and lengths come straight from start|length: 0|16, 23|8, 7|32 and
                // 32|32.
                Assert.Equal(new short[] { 0, 23, 7, 32 }, Enumerable.Range(0, 4).Select(cui.GetStartBit));
                Assert.Equal(new byte[] { 16, 8, 32, 32 }, Enumerable.Range(0, 4).Select(cui.GetDataLen));
                // @1 reads as Intel little endian, @0 as Motorola big endian.
                Assert.Equal(new[] { ConfigCanUnitInput.EEndianType.Intel_Little, ConfigCanUnitInput.EEndianType.Motorola_Big },
                    new[] { cui.GetEndian(0), cui.GetEndian(1) });
                // + gives Unsigned and - gives Signed. The SIG_VALTYPE_ line turns Ratio into
                // Float, while Volt stays Signed.
                Assert.Equal(new[] { ConfigCanUnitInput.EValType.Unsigned, ConfigCanUnitInput.EValType.Signed,
                    ConfigCanUnitInput.EValType.Float, ConfigCanUnitInput.EValType.Signed }, Enumerable.Range(0, 4).Select(cui.GetValType).ToArray());
                Assert.Equal(new[] { 0.25, 1, 0.5, 0.001 }, Enumerable.Range(0, 4).Select(cui.GetRatio));
                // Offsets come from (factor,offset). The leading 0.0 makes the array double[], so
                // it compares with GetOffset's values.
                Assert.Equal(new[] { 0.0, -40, 1, -1.5 }, Enumerable.Range(0, 4).Select(cui.GetOffset));
                // Channel 4 stays off, because only four rows were added.
                Assert.Equal(LgDt.OnOff.Off, cui.GetEnable(4));
            });
            // Closing without OK restored the unit's inputs.
            Assert.Equal(LgDt.OnOff.Off, MainForm.GetConfP().GetCanUnitP(0).GetCanInput().GetEnable(0));
        }

        // A saved .ces imports like a DBC: unit 2's enabled inputs, through Import's CSV, to unit 1.
        [Fact]
        public void SavedCesInputsImportLikeDbcSignals()
        {
            ConfigAll conf = MainForm.GetConfP();
            // Kept so it can be restored after the reset at the end.
            ConfigBase.ELoggerSeries series = conf.GetBaseP().GetLoggerSeries();
            string path = Path.Combine(Path.GetTempPath(), "DbcImportTests.ces");
            var e = ConfigCanUnitInput.EEndianType.Intel_Little;
            var m = ConfigCanUnitInput.EEndianType.Motorola_Big;
            var s = ConfigCanUnit.FrameFormat.StandardID;
            var x = ConfigCanUnit.FrameFormat.ExtendedID;
            // Each tuple is name, id, frame format, start bit, length, endian, value type, factor,
            // offset, unit, display max and display min. This is the order set below and read back
            // at the end. The ids reach the limit of each format (0x7FF for 11 bits, 0x1FFFFFFF
            // for 29 bits), and Volt is a 64-bit Double.
            var inputs = new (string, uint, ConfigCanUnit.FrameFormat, short, byte, ConfigCanUnitInput.EEndianType, ConfigCanUnitInput.EValType, double, double, string, double, double)[] {
                ("Speed", 0x123, s, 0, 16, e, ConfigCanUnitInput.EValType.Unsigned, 0.25, 0, "rpm", 16000, 0),
                ("Temp", 0x18FEF1FE, x, 23, 8, m, ConfigCanUnitInput.EValType.Signed, 1, -40, "℃", 215, -40),
                ("Ratio", 0x7FF, s, 7, 32, m, ConfigCanUnitInput.EValType.Float, 0.5, 1, "", 100.5, -2),
                ("Volt", 0x1FFFFFFF, x, 0, 64, e, ConfigCanUnitInput.EValType.Double, 0.001, -1.5, "V", 10, -10) };
            try
            {
                conf.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
                // Unit index 1 is the source; the import adds to unit index 0.
                conf.GetCanUnitP(1).SetUseCan(LgDt.OnOff.On);
                ConfigCanUnitInput cui = conf.GetCanUnitP(1).GetCanInput();
                for (int i = 0; i < inputs.Length; i++)
                {
                    var (name, id, format, start, len, endian, type, ratio, offset, unit, max, min) = inputs[i];
                    int ch = i * 3;   // channels 0, 3, 6, 9; the others are off
                    cui.SetEnable(ch, LgDt.OnOff.On); cui.SetSigName(ch, name); cui.SetId(ch, id); cui.SetFormat(ch, format);
                    cui.SetStartBit(ch, start); cui.SetDataLen(ch, len); cui.SetEndian(ch, endian); cui.SetValType(ch, type);
                    cui.SetRatio(ch, ratio); cui.SetOffset(ch, offset); cui.SetUnit(ch, unit); cui.SetDispMax(ch, max); cui.SetDispMin(ch, min);
                }
                // The file written here is the one WithImport reads and then deletes.
                Assert.Equal(FileIo.EFileErr.Success, new SaveConfig().ExecSaveConfig(path, Encoding.ASCII.GetBytes(path)));

                // Null text makes WithImport go through Import's conversion of the saved file
                // instead of LoadDbcFile.
                WithImport(null, (ic, grid) =>
                {
                    // Only the four enabled channels become rows.
                    Assert.Equal(inputs.Length, grid.RowCount);
                    grid.SelectAll();
                    Call(ic, "tileAdd_Click", null, EventArgs.Empty);
                    cui = conf.GetCanUnitP(0).GetCanInput();
                    // Source channels 3, 6 and 9 land at 1, 2 and 3, since rows are added one
                    // after another from channel 0. All twelve fields must match.
                    Assert.Equal(inputs, Enumerable.Range(0, inputs.Length).Select(ch => (cui.GetSigName(ch), cui.GetId(ch), cui.GetFormat(ch),
                        cui.GetStartBit(ch), cui.GetDataLen(ch), cui.GetEndian(ch), cui.GetValType(ch), cui.GetRatio(ch), cui.GetOffset(ch),
                        cui.GetUnit(ch), cui.GetDispMax(ch), cui.GetDispMin(ch))));
                }, path);
            }
            finally
            {
                // Resets the shared configuration, then puts the saved series back.
                conf.ResetConfigAll();
                conf.GetBaseP().SetLoggerSeries(series);
            }
        }

        [Fact]
        public void FileThatIsNotDbcShowsReadFailed()
        {
            string shown = null;
            // A Windows Forms timer ticks through the UI thread's message loop. Its handler can
            // therefore close a WarningDialog that opens while the import call has not returned.
            // It keeps ticking until it is disposed.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                WarningDialog dlg = Application.OpenForms.OfType<WarningDialog>().FirstOrDefault();
                if (dlg != null)
                {
                    // ErrText is the message the dialog was given; it is compared with ReadFailed
                    // at the end.
                    shown = Get<string>(dlg, "ErrText");
                    dlg.Close();
                }
            };
            timer.Start();
            try
            {
                // Text with no DBC content leaves the grid empty.
                WithImport("this is not a DBC file\r\n", (ic, grid) => Assert.Equal(0, grid.RowCount));
            }
            finally
            {
                // Disposed in finally, so no tick outlives the test.
                timer.Dispose();
            }
            Assert.Equal(StrLib.GetStrErr(StrTblIDErr.ReadFailed), shown);
        }

        // A filter that keeps no signal empties the list, the grid's current row too.
        [Fact]
        public void FilterFormChoiceFiltersTheList()
        {
            // Used in finally to set the filter back to off, Or and empty texts, so later tests
            // start without it.
            ConfigBase cb = MainForm.GetConfP().GetBaseP();
            Timer timer = new Timer { Interval = 100 };
            // The tick handler reads this when the dialog opens, so setting it before each start
            // chooses the next filter text.
            string signal = "t";
            timer.Tick += (s, e) =>
            {
                FilterForm dlg = Application.OpenForms.OfType<FilterForm>().FirstOrDefault();
                if (dlg != null)
                {
                    // Stopped at the first dialog, so one start answers exactly one filter run.
                    timer.Stop();
                    Get<CheckBox>(dlg, "checkBoxFilter").Checked = true;
                    // With And, a row must match both the message text and the signal text.
                    Get<RadioButton>(dlg, "radioButtonAnd").Checked = true;
                    Get<TextBox>(dlg, "textBoxMsg").Text = "BODY";
                    Get<TextBox>(dlg, "textBoxSig").Text = signal;
                    // Confirms through the private OK handler, as a click would.
                    Call(dlg, "OkBtn_Click", null, EventArgs.Empty);
                }
            };
            try
            {
                WithImport(kDbc, (ic, grid) =>
                {
                    timer.Start();
                    // buttonFilter_Click opens FilterForm; the tick fills it and confirms it
                    // before the grid is checked.
                    Call(ic, "buttonFilter_Click", null, EventArgs.Empty);
                    // Message contains BODY (any case) and signal contains t: Ratio and Volt.
                    Assert.Equal(new[] { false, false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));

                    // A signal text that no name contains hides every row.
                    signal = "none";
                    timer.Start();
                    Call(ic, "buttonFilter_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Visible);
                    // The count label on the form then reads 0.
                    Assert.Equal("0 " + StrLib.GetStr(StrTblID.DbcSignalNum), Get<Label>(ic.FindForm(), "labelDbcNum").Text);

                    // And back from the empty list.
                    signal = "t";
                    timer.Start();
                    Call(ic, "buttonFilter_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { false, false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
                });
            }
            finally
            {
                timer.Dispose();
                cb.SetFilter(ConfigBase.EFilter.Off);
                cb.SetFilterCondition(ConfigBase.EFilterCond.Or);
                cb.SetFilterMessage("");
                cb.SetFilterSignal("");
            }
        }
    }
}
