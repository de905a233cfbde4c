/*
 * Round-trip tests of the settings files. The shared configuration from MainForm.GetConfP() is
 * filled with values that differ from its defaults, then written with SaveConfig or CreateCesFile.
 * It is cleared with ResetConfigAll, read back with LoadConfig, and compared as text made by
 * DumpUnit and DumpBase. Each test gets its own temp folder. Dispose resets the configuration and
 * deletes the folder. OpenSet builds a logger .set by hand: it writes a DtMain block through
 * pointers, behind a header borrowed from a saved file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.File.DataForm;
using Xunit;
using Port = CanEditor.Src.Config.Constants.ECanPort;

namespace CanEditor.Tests
{
    // Settings saved through SaveConfig and opened again through LoadConfig, and a logger's .set (DtMain).
    public class FileConvertTests : IDisposable
    {
        /// <summary>
        /// A property, so each use asks MainForm for the configuration again.
        /// </summary>
        static ConfigAll Conf => MainForm.GetConfP();

        /// <summary>
        /// A new GUID per instance. xUnit makes one instance per test, so tests never share a
        /// folder.
        /// </summary>
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), "CanEditorTests_" + Guid.NewGuid().ToString("N"));

        public FileConvertTests() { Directory.CreateDirectory(m_Dir); }

        public void Dispose() { Conf.ResetConfigAll(); Directory.Delete(m_Dir, true); }

        /// <summary>
        /// Sets many kinds of unit settings at once. u is mixed into names, channels, rows and
        /// data, so each unit's dump differs. Unit 2 goes into send mode and the others into
        /// receive mode. lr8100 picks a digit-string destination instead of a number.
        /// </summary>
        static void Fill(ConfigCanUnit unit, int u, bool lr8100)
        {
            unit.SetUseCan(LgDt.OnOff.On);
            unit.SetMode(u == 2 ? ConfigCanUnit.EMode.Send : ConfigCanUnit.EMode.Receive);
            unit.SetUpdateBackUp((byte)(u + 3));
            ConfigCanUnitPort p = unit.GetPort();
            p.SetInterface(Port.Port2, ConfigCanUnitPort.EInterface.CanFd_nonISO);
            p.SetTerminator(Port.Port2, true);
            p.SetRetry(Port.Port1, ConfigCanUnitPort.ERetry.R_3Times);
            p.SetBitrate(Port.Port2, (ConfigCanUnitPort.EBitrate)2);
            p.SetSampPoint(Port.Port2, 750);
            p.SetNBrp(Port.Port1, 4); p.SetNTseg1(Port.Port1, 13); p.SetDTseg2(Port.Port2, 3);
            p.SetDataBitrate(Port.Port2, ConfigCanUnitPort.EDataBitrate.B_4Mbps);
            ConfigCanUnitInput cIn = unit.GetCanInput();
            for (int i = 0; i < 4; i++)
            {
                // For u = 5 the channels are 5, 155, 305 and 455; for u = 0 they are 0, 150, 300
                // and 450.
                int ch = i * 150 + u;
                // Storage is off for i = 1 only, so a false value is saved as well.
                cIn.SetEnable(ch, LgDt.OnOff.On); cIn.SetStore(ch, i != 1);
                cIn.SetSigName(ch, "SIG_" + u + "_" + i); cIn.SetComment(ch, "コメント" + i); cIn.SetUnit(ch, "km/h");
                cIn.SetPort(ch, Port.Port2); cIn.SetChType(ch, ConfigCanUnitInput.EChType.IdCount);
                cIn.SetId(ch, 0x1ABCDE0u + (uint)i); cIn.SetFormat(ch, ConfigCanUnit.FrameFormat.ExtendedID);
                // Start bits 300, 307, 314 and 321, with lengths 12 to 15.
                cIn.SetStartBit(ch, (short)(i * 7 + 300)); cIn.SetDataLen(ch, (byte)(i + 12));
                cIn.SetEndian(ch, ConfigCanUnitInput.EEndianType.Intel_Little); cIn.SetValType(ch, ConfigCanUnitInput.EValType.Signed);
                // Offsets run from -3.5 down to -6.5.
                cIn.SetInputType(ch, ConfigCanUnitInput.EInputType.MaxMin); cIn.SetRatio(ch, 0.25); cIn.SetOffset(ch, -3.5 - i);
                cIn.SetMax(ch, 100.5); cIn.SetMin(ch, -7); cIn.SetDispMax(ch, 50.5); cIn.SetDispMin(ch, -2);
                cIn.SetDigit(ch, 4); cIn.SetDispFormat(ch, ConfigBase.DispFormat.Exp);
                cIn.SetDispColor(ch, ConfigCanUnitInput.EDispColor.Col17); cIn.SetThreshold(ch, 1.5);
            }
            ConfigCanUnitEvent ev = unit.GetCanEvent();
            ev.SetEnable(1, LgDt.OnOff.On); ev.SetPeriodic(1, LgDt.OnOff.On); ev.SetPort(1, Port.Port2);
            ev.SetTiming(1, ConfigCanUnitEvent.ETiming.Alarm); ev.SetAlmSrc(1, ConfigCanUnitEvent.Alarm.ALM3);
            ev.SetCycleTime(1, 1234); ev.SetFrameNum(1, 3);
            // Three frames in event 1, matching SetFrameNum(1, 3).
            for (int f = 0; f < 3; f++)
            {
                ev.SetFrame(1, f, ConfigCanUnitEvent.EFrameType.ExpCanFd); ev.SetId(1, f, 0x10000u + (uint)f);
                ev.SetDlc(1, f, 12); ev.SetIntvl(1, f, (ushort)(f + 5));
                // Unit 0 adds nothing, so its frames hold exactly 0x0123456789ABCDEF, the value
                // looked for in the sent file.
                ev.SetData(1, f, f, 0x0123456789ABCDEFUL + (ulong)u);
            }
            ConfigCanUnitOutput output = unit.GetCanOutput();
            // Output row u + 1, so units 0, 2 and 5 use rows 1, 3 and 6.
            output.SetOutput(u + 1, true); output.SetPort(u + 1, Port.Port2);
            output.SetFormat(u + 1, ConfigCanUnit.FrameFormat.ExtendedID); output.SetId(u + 1, 0x123);
            ConfigCanUnitOutMsg msg = unit.GetCanOutMsg();
            // Two rows on port 1 and one on port 2, each pointed at its own port.
            foreach (var (port, row) in new[] { (Port.Port1, 0), (Port.Port1, 1), (Port.Port2, 0) })
            {
                msg.SetEnable(port, row, true); msg.SetPort(port, row, port); msg.SetMode(port, row, 1);
                msg.SetFormat(port, row, ConfigCanUnit.FrameFormat.ExtendedID); msg.SetId(port, row, 0x700u + (uint)row);
                msg.SetDlc(port, row, 15); msg.SetSrc(port, row, (byte)u); msg.SetMaxCh(port, row, 30); msg.SetChSize(port, row, 2);
                if (lr8100) { msg.SetDstChString(port, row, "1000000000000000000000000000000000000001101"); }
                else { msg.SetDstCh(port, row, 0x20000005u); }
            }
        }

        /// <summary>
        /// One line per row with fields joined by |, so any changed value shows up as a text
        /// difference.
        /// </summary>
        static string Dump(DataTable t) =>
            string.Join("\n", t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

        static string DumpUnit(ConfigCanUnit unit, int u)
        {
            ConfigCanUnitPort p = unit.GetPort();
            // The first line holds mode, use and backup; the tables follow it with no separator
            // between them.
            string s = unit.GetMode() + "|" + unit.GetUseCan() + "|" + unit.GetUpdateBackUp() + "\n"
                + Dump(unit.GetDtInput()) + Dump(unit.GetDtEvent()) + Dump(unit.GetDtOutput())
                + Dump(unit.GetDtOutMsg(Port.Port1)) + Dump(unit.GetDtOutMsg(Port.Port2));
            // Event condition tables 0 to 7.
            for (int i = 0; i < 8; i++) { s += Dump(unit.GetDtEventCond(i)); }
            // Every bit-timing value of both ports, including the ones Fill leaves untouched.
            foreach (Port port in new[] { Port.Port1, Port.Port2 })
            {
                s += string.Join("|", p.GetInterface(port), p.GetTerminator(port), p.GetRetry(port), p.GetAckRes(port),
                    p.GetBitrate(port), p.GetSampPoint(port), p.GetNBrp(port), p.GetNTseg1(port), p.GetNTseg2(port),
                    p.GetDataBitrate(port), p.GetDataSampPoint(port), p.GetDBrp(port), p.GetDTseg1(port), p.GetDTseg2(port));
            }
            return s;
        }

        /// <summary>
        /// The same base settings for either series, with name and serial set on the logger object
        /// passed in.
        /// </summary>
        static void FillBase(ConfigLr8450Base logger)
        {
            ConfigBase b = Conf.GetBaseP();
            b.SetInterface(ConfigBase.EIfTypes.USB); b.SetIp("127.0.0.5"); b.SetLanPort(8800); b.SetUsbPort(3);
            b.SetTitle("タイトル"); b.SetDeciDigit(5); b.SetSendUpper(40); b.SetDbcCode(ConfigBase.DbcCode.UTF8);
            b.SetFilter(ConfigBase.EFilter.On); b.SetFilterMessage("MSG*"); b.SetFilterSignal("SIG?");
            logger.SetName("LR8450"); logger.SetSerial("123456789");
        }

        /// <summary>
        /// Base settings plus the logger's name and serial on one line.
        /// </summary>
        static string DumpBase(ConfigLr8450Base logger)
        {
            ConfigBase b = Conf.GetBaseP();
            return string.Join("|", b.GetInterface(), b.GetIp(), b.GetLanPort(), b.GetUsbPort(), b.GetTitle(), b.GetDeciDigit(),
                b.GetSendUpper(), b.GetDbcCode(), b.GetFilter(), b.GetFilterMessage(), b.GetFilterSignal(), logger.GetName(), logger.GetSerial());
        }

        // Opens the file as MainForm.readConfigFile does, with the items SelectLoadType gives.
        static void Open(string path, LoadConfig.ELoadItem item)
        {
            // Each of the three steps must succeed before the next one runs.
            var load = new LoadConfig();
            Assert.True(load.IsLoadable(path));
            Assert.True(load.ExecCheckFileContents(path));
            Assert.Equal(FileIo.EFileErr.Success, load.ExecLoadConfig(path, item));
        }

        [Fact]
        public void Lr8450SettingsComeBackFromTheFile()
        {
            Conf.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            FillBase(Conf.GetLr8450P());
            // Units 0, 2 and 5 leave 1, 3 and 4 unused; units 1 and 3 are later checked to be off.
            int[] units = { 0, 2, 5 };
            foreach (int u in units)
            {
                Fill(Conf.GetCanUnitP(u), u, false);
                Conf.GetLr8450P().GetUnitP().SetUpdateRate(u, ConfigLoggerUnit.EUpdateRate.R_50ms);
                Conf.GetLr8450P().GetUnitP().SetIdentifier(u, "ID-" + u);
            }
            // Dumps taken before saving; every later load must reproduce them exactly.
            string[] before = units.Select(u => DumpUnit(Conf.GetCanUnitP(u), u)).ToArray();
            string baseBefore = DumpBase(Conf.GetLr8450P());
            string ces = Path.Combine(m_Dir, "all.ces"), sent = Path.Combine(m_Dir, "sent.ces");
            Assert.Equal(FileIo.EFileErr.Success, new SaveConfig().ExecSaveConfig(ces, Encoding.ASCII.GetBytes(ces)));
            // The file sent to a logger (DataExchange): CanMain alone. Event data go byte 0 first.
            Assert.Equal(FileIo.EFileErr.NoErr, new CreateCesFile().SaveCesFile(sent, null, false));
            // On a little-endian machine BitConverter.GetBytes gives the bytes low first,
            // EF-CD-AB-89-67-45-23-01, and that run must appear in the sent file.
            Assert.Contains(BitConverter.ToString(BitConverter.GetBytes(0x0123456789ABCDEFUL)), BitConverter.ToString(System.IO.File.ReadAllBytes(sent)));

            // .ces: CanMain then CanApp, the editor state carries every unit.
            Conf.ResetConfigAll();
            // Both items are loaded, as for a full .ces.
            Open(ces, LoadConfig.ELoadItem.CanMain | LoadConfig.ELoadItem.CanApp);
            Assert.Equal(before, units.Select(u => DumpUnit(Conf.GetCanUnitP(u), u)).ToArray());
            Assert.Equal(baseBefore, DumpBase(Conf.GetLr8450P()));
            Assert.Equal("ID-5", Conf.GetLr8450P().GetUnitP().GetIdentifier(5));
            // Unit 1 was never filled and stays off.
            Assert.Equal(LgDt.OnOff.Off, Conf.GetCanUnitP(1).GetUseCan());

            // The last settings: kept at closing, back at the next start (the same load as above).
            Assert.Equal(FileIo.EFileErr.Success, SaveConfig.ExecSaveConfigFinished());
            // These changes come after the closing state is saved, so the startup load must undo
            // them.
            Conf.GetCanUnitP(2).GetCanInput().SetSigName(2, "changed");
            Conf.GetBaseP().SetTitle("changed");
            Assert.Equal(FileIo.EFileErr.Success, LoadConfig.ExecLoadConfigStartup());
            Assert.Equal(before, units.Select(u => DumpUnit(Conf.GetCanUnitP(u), u)).ToArray());
            Assert.Equal(baseBefore, DumpBase(Conf.GetLr8450P()));

            // A logger's CanMain alone: the registered units come back by their unit numbers.
            Conf.ResetConfigAll();
            Open(sent, LoadConfig.ELoadItem.CanMain);
            string after = DumpUnit(Conf.GetCanUnitP(5), 5);
            // Reading from the first newline on leaves out unit 5's mode, use and backup line. Its
            // tables and port timings must match.
            Assert.Equal(before[2].Substring(before[2].IndexOf('\n')), after.Substring(after.IndexOf('\n')));
            // Unit 2's update rate, set to 50 ms before saving, comes back from CanMain alone.
            Assert.Equal(ConfigLoggerUnit.EUpdateRate.R_50ms, Conf.GetLr8450P().GetUnitP().GetUpdateRate(2));
            Assert.Equal(LgDt.OnOff.On, Conf.GetCanUnitP(2).GetUseCan());
            Assert.Equal(LgDt.OnOff.Off, Conf.GetCanUnitP(3).GetUseCan());
        }

        [Fact]
        public void Lr8100SettingsComeBackFromTheFile()
        {
            Conf.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
            FillBase(Conf.GetLr8100P());
            // The single CAN unit of LR8100s, filled as u = 2: send mode and a digit-string
            // destination.
            Fill(Conf.GetCanUnitLR8100P(), 2, true);
            // Output row 2000, far past row 3 that Fill sets, must come back too.
            Conf.GetCanUnitLR8100P().GetCanOutput().SetOutput(2000, true);
            string before = DumpUnit(Conf.GetCanUnitLR8100P(), 0), baseBefore = DumpBase(Conf.GetLr8100P());
            string ces = Path.Combine(m_Dir, "all.ces");
            Assert.Equal(FileIo.EFileErr.Success, new SaveConfig().ExecSaveConfig(ces, Encoding.ASCII.GetBytes(ces)));

            Conf.ResetConfigAll();
            Open(ces, LoadConfig.ELoadItem.CanMain | LoadConfig.ELoadItem.CanApp);
            // After the reset, the loaded file must leave the series at LR8100s.
            Assert.Equal(ConfigBase.ELoggerSeries.LR8100s, Conf.GetBaseP().GetLoggerSeries());
            Assert.Equal(before, DumpUnit(Conf.GetCanUnitLR8100P(), 0));
            Assert.Equal(baseBefore, DumpBase(Conf.GetLr8100P()));
        }

        // A logger's .set with its own settings only: the common header of the series, then DtMain.
        unsafe void OpenSet(Type dtMain, string id, Action<IntPtr> fill)
        {
            // Starts from a file CreateCesFile writes, so its first 96 bytes can serve as the
            // header.
            string path = Path.Combine(m_Dir, "logger.set");
            Assert.Equal(FileIo.EFileErr.NoErr, new CreateCesFile().SaveCesFile(path, null, false));
            // GetSectionSize turns the struct size into the size its section takes in the file.
            int size = Marshal.SizeOf(dtMain), dtSize = FileIo.GetSectionSize(size);
            // The DtMain block starts at 512. Bytes past the copied header and every field that
            // fill leaves alone stay zero.
            var set = new byte[512 + dtSize];
            Array.Copy(System.IO.File.ReadAllBytes(path), set, 96);
            // PutSection is given the section id, the offset 512 and dtSize for this block.
            SettingsFileTests.PutSection(set, 0, id, 512, dtSize);
            // fixed pins the array, so the pointer stays valid while fill writes the struct in
            // place.
            fixed (byte* p = &set[512]) { fill((IntPtr)p); }
            System.IO.File.WriteAllBytes(path, set);
            // Only DtMain is loaded.
            Open(path, LoadConfig.ELoadItem.DtMain);
        }

        [Fact]
        public unsafe void SetFileLoggerSettingsAreRead()
        {
            Conf.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            OpenSet(typeof(DtMain.FormDtMain), "LR8450DTMAIN", buf =>
            {
                var p = (DtMain.FormDtMain*)buf;
                // m_unit2 is read back below as unit index 1.
                DtMain.FormDtMain.DtUnitOne* unit = &p->m_unit.m_unit2;
                unit->m_kind = (byte)ConfigLoggerUnit.EKind.U8554;
                unit->m_updateRate = (byte)ConfigLoggerUnit.EUpdateRate.R_10ms;
                // The identifier is written as 16-bit characters 'U' and '2'. The rest stay 0, and
                // it reads back as "U2".
                unit->m_identifier[0] = (short)'U'; unit->m_identifier[1] = (short)'2';
                p->m_record.m_titleComment[0] = (short)'L';
                p->m_record.m_rec.m_interval = (byte)ConfigLr8450Base.EInterval.T_500ms;
                int chSize = Marshal.SizeOf(typeof(DtMain.FormDtMain.DtChannelOne));
                // m_ch is stepped in bytes, chSize × 34, to reach channel index 34, the index read
                // back in the tuple below.
                var ch = (DtMain.FormDtMain.DtChannelOne*)(p->m_channel.m_ch + 34 * chSize); // unit 2, ch 5
                // Storage on, input 1 and range[1] = 4; these read back as mode 1 and range 4.
                ch->m_storage.m_storage = 1;
                ch->m_storage.m_chUnitStrain.m_input = 1;
                ch->m_storage.m_chUnitStrain.m_range[1] = 4;
                ch->m_comment[0] = (short)'S';
                // The scaling bytes are viewed as a DtChScale and set to exponent format with
                // ratio 2.5.
                var scale = (DtMain.FormDtMain.DtChScale*)ch->m_scaling;
                scale->m_setting = (byte)ConfigLoggerCh.EScale.Exp;
                scale->m_convertRatio = 2.5;
            });

            ConfigLr8450Base lg = Conf.GetLr8450P();
            Assert.Equal(ConfigLoggerUnit.EKind.U8554, lg.GetUnitP().GetKind(1));
            Assert.Equal(ConfigLoggerUnit.EUpdateRate.R_10ms, lg.GetUnitP().GetUpdateRate(1));
            Assert.Equal("U2", lg.GetUnitP().GetIdentifier(1));
            Assert.Equal("L", lg.GetTitle());
            Assert.Equal(ConfigLr8450Base.EInterval.T_500ms, lg.GetIntvl());
            ConfigLoggerCh c = lg.GetChP();
            Assert.Equal((true, true, (byte)1, (byte)4, "S", ConfigLoggerCh.EScale.Exp, 2.5),
                (c.GetExist(34), c.GetStore(34), c.GetMode(34), c.GetRange(34), c.GetComment(34), c.GetScale(34), c.GetScaleRatio(34)));
            // A strain unit has five channels.
            Assert.False(c.GetExist(35));

            // LR8100s: the logger's own blocks go to its wave calculation and power channels.
            Conf.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
            // The same path for LR8100s, with its own struct and section id.
            OpenSet(typeof(DtMainLR8100.FormDtMain), "LR8100DTMAIN", buf =>
            {
                var p1 = (DtMainLR8100.FormDtMain*)buf;
                // The comment of wave calculation 2 is read back by GetWCalcChP().GetComment(2).
                var calc = (DtMainLR8100.FormDtMain.DtWaveCalOne*)p1->m_waveCalc.m_waveCalc;
                calc[2].m_comment[0] = (short)'W';
                ((DtMainLR8100.FormDtMain.DtPowerCh*)p1->m_power.m_ch)[1].m_storage = 1;
            });
            Assert.Equal("W", Conf.GetLr8100P().GetWCalcChP().GetComment(2));
            // Storage set on power channel 1 is expected as storage on expansion channel 0, with
            // channel 1 off.
            Assert.Equal((true, false), (Conf.GetLr8100P().GetExpChP().GetStore(0), Conf.GetLr8100P().GetExpChP().GetStore(1)));
        }
    }
}
