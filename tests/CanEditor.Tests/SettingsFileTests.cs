using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using Xunit;

namespace CanEditor.Tests
{
    // Settings files: the program's ini, .ces files saved and opened, the file a logger sends.
    public class SettingsFileTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "CanEditorTests_" + Guid.NewGuid().ToString("N"));
        private readonly string m_Ini = LoadConfig.GetIniPath();
        private readonly byte[] m_IniBackup;
        private readonly ConfigBase.ELanguage m_Language = StrLib.GetLanguage();
        private readonly ConfigBase.ELoggerSeries m_Series = MainForm.GetConfP().GetBaseP().GetLoggerSeries();

        public SettingsFileTests()
        {
            Directory.CreateDirectory(m_Dir);
            m_IniBackup = System.IO.File.Exists(m_Ini) ? System.IO.File.ReadAllBytes(m_Ini) : null;
        }

        public void Dispose()
        {
            if (m_IniBackup != null)
            {
                System.IO.File.WriteAllBytes(m_Ini, m_IniBackup);
            }
            else
            {
                System.IO.File.Delete(m_Ini);
            }
            StrLib.SetLanguage(m_Language);
            MainForm.GetConfP().GetBaseP().SetLoggerSeries(m_Series);
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void IniRoundTripRestoresGeometryLanguageAndSeries()
        {
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(30, 40, 1200, 700) })
            {
                StrLib.SetLanguage(ConfigBase.ELanguage.Chinese);
                MainForm.GetConfP().GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
                Assert.Equal(FileIo.EFileErr.Success, SaveConfig.ExecSaveIni(form));
            }

            // As Program.CheckOsLang reads it: slot 6 language, slot 7 series.
            int baud = -1, sample = -1, moji = -1, start = -1, auto = -1, osLang = -1, mlsLogger = -1;
            LoadConfig.ExecLoadIni(ref baud, ref sample, ref moji, ref start, ref auto, ref osLang, ref mlsLogger);
            Assert.Equal((int)ConfigBase.ELanguage.Chinese, osLang);
            Assert.Equal((int)ConfigBase.ELoggerSeries.LR8100s, mlsLogger);
            Assert.Equal(0, baud);

            // MainForm's constructor places itself from the same file.
            using (var main = new MainForm())
            {
                Assert.Equal(new Rectangle(30, 40, 1200, 700), main.Bounds);
            }
        }

        [Theory]
        [InlineData("notes.ces", FileIo.EFileErr.DataErr)]
        [InlineData("notes.txt", FileIo.EFileErr.DataErr)]
        [InlineData("missing.ces", FileIo.EFileErr.PathErr)]
        public void FileThatIsNotSettingsIsRefused(string name, FileIo.EFileErr err)
        {
            string path = Path.Combine(m_Dir, name);
            if (!name.StartsWith("missing"))
            {
                System.IO.File.WriteAllText(path, new string('x', 2000));
            }
            var load = new LoadConfig();

            Assert.False(load.IsLoadable(path));
            Assert.Equal(err, load.GetFileErr());
        }

        // A logger's file: its own settings and CAN settings, then the editor's file as a
        // CES_FILE section with a header of its own.
        private byte[] LoggerSet()
        {
            MainForm.GetConfP().GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            string ces = Path.Combine(m_Dir, "part.ces");
            Assert.Equal(FileIo.EFileErr.NoErr, new CreateCesFile().SaveCesFile(ces, null, false));
            byte[] cesPart = System.IO.File.ReadAllBytes(ces);
            int dtSize = FileIo.GetSectionSize(CreateCesFile.GetDtMainSize());
            int canSize = cesPart.Length - 512;
            var set = new byte[512 + dtSize + canSize + cesPart.Length];
            Array.Copy(cesPart, set, 96);   // common header of the same series
            set[88] = (byte)'3';
            PutSection(set, 0, "LR8450DTMAIN", 512, dtSize);
            PutSection(set, 1, "LR8450CAN", 512 + dtSize, canSize);
            PutSection(set, 2, "CES_FILE", 512 + dtSize + canSize, cesPart.Length);
            Array.Copy(cesPart, 0, set, 512 + dtSize + canSize, cesPart.Length);
            return set;
        }

        // The last-settings save keeps the logger part of the default file.
        [Fact]
        public void LastSettingsKeepLoggerPartOfDefaultFile()
        {
            byte[] set = LoggerSet();
            string path = FileIo.GetDefaultCesFullPath(true);
            try
            {
                // An empty default file is written over.
                System.IO.File.WriteAllBytes(path, new byte[0]);
                Assert.Equal(FileIo.EFileErr.Success, SaveConfig.ExecSaveConfigFinished());

                System.IO.File.WriteAllBytes(path, set);
                Assert.Equal(FileIo.EFileErr.Success, SaveConfig.ExecSaveConfigFinished());

                var check = new CheckFile();
                Assert.True(check.IsLoadable(path));
                Assert.Equal(set.Length, System.IO.File.ReadAllBytes(path).Length);
                Assert.True(check.IsExistType(ESectionType.DtMain));
                Assert.True(check.IsExistType(ESectionType.CanMain));
                Assert.True(check.IsExistType(ESectionType.CanMainInCes));
            }
            finally
            {
                FileIo.DeleteDefault();
            }
        }

        // Opened with "All", a logger's file leaves its logger part to the saves: Save, New, Open
        // brings the logger's units back.
        [Fact]
        public unsafe void OpenedLoggerPartIsSavedWithTheSettings()
        {
            byte[] set = LoggerSet();
            fixed (byte* p = &set[512]) { ((DtMain.FormDtMain*)p)->m_unit.m_unit2.m_kind = (byte)ConfigLoggerUnit.EKind.U8554; }
            string path = Path.Combine(m_Dir, "logger.set"), saved = Path.Combine(m_Dir, "saved.ces");
            System.IO.File.WriteAllBytes(path, set);
            try
            {
                Assert.Equal(FileIo.EFileErr.Success, new LoadConfig().ExecLoadConfig(path, LoadConfig.ELoadItem.All));
                Assert.Equal(FileIo.EFileErr.Success, new SaveConfig().ExecSaveConfig(saved, null));
                MainForm.GetConfP().ResetConfigCan();
                Assert.Equal(FileIo.EFileErr.Success, new LoadConfig().ExecLoadConfig(saved, LoadConfig.ELoadItem.All));
                Assert.Equal(ConfigLoggerUnit.EKind.U8554, MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(1));
            }
            finally
            {
                MainForm.GetConfP().ResetConfigCan();
            }
        }

        [Fact]
        public void DbcExportWritesFile()
        {
            string path = Path.Combine(m_Dir, "out.dbc");

            Assert.Equal(FileIo.EFileErr.NoErr, SaveConfig.ExecSaveDbc(path, Constants.ECanPort.Port1));
            Assert.StartsWith("VERSION", System.IO.File.ReadAllText(path));
        }

        // LR8100 output numbering: units 1-4 by 400, units 5-10 by 30, then calculations, alarms,
        // pulse and time.
        [Theory]
        [InlineData(1601, AmpInfoLR8100.EModuleTypeLR8100.Analog, 121)]
        [InlineData(2181, AmpInfoLR8100.EModuleTypeLR8100.WCalc, 1)]
        [InlineData(2213, AmpInfoLR8100.EModuleTypeLR8100.StdAlarm, 3)]
        [InlineData(2214, AmpInfoLR8100.EModuleTypeLR8100.StdPulse, 0)]
        [InlineData(2216, AmpInfoLR8100.EModuleTypeLR8100.Time, 1)]
        public void Lr8100OutputChannelFindsItsModule(int no, AmpInfoLR8100.EModuleTypeLR8100 module, int ch)
        {
            int found = -1;

            Assert.Equal(module, AmpInfoLR8100.GetModuleKindFromChNo(no, ref found));
            Assert.Equal(ch, found);
        }

        internal static void PutSection(byte[] head, int no, string id, int ofs, int size)
        {
            int top = 96 + no * 48;
            foreach (var item in new[] { id, ofs.ToString("X8"), size.ToString("X8") })
            {
                System.Text.Encoding.ASCII.GetBytes(item).CopyTo(head, top);
                top += 16;
            }
        }

        [Fact]
        public void ReceivedFileIsStoredForLoading()
        {
            byte[] sent = { 1, 2, 3, 0, 255 };

            string path = new LoadConfig().getConfigPath(sent);

            Assert.Equal(sent, System.IO.File.ReadAllBytes(path));
            Assert.Equal(".set", Path.GetExtension(path));
            System.IO.File.Delete(path);
        }
    }
}
