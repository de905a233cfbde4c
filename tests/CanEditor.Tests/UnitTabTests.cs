using System;
using System.IO;
using System.Reflection;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.File;
using CanEditor.Src.SubForms;
using Xunit;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Tests
{
    // Jobs of the unit tab on unit 1 (UnitListControl.g_UnitNo = No1). Each test resets what it set.
    public class UnitTabTests : IDisposable
    {
        private static ConfigCanUnit Unit => MainForm.GetConfP().GetCanUnitP(0);
        private static ConfigLr8450Base Logger => MainForm.GetConfP().GetLr8450P();

        public void Dispose()
        {
            Unit.ConfigReset();
            Logger.GetUnitP().ConfigReset();
            Logger.GetChP().ConfigReset();
        }

        // The dialogs are not shown, so their OK handler is called as the tile would call it.
        private static void ClickOk(object form)
        {
            form.GetType().GetMethod("OkBtn_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // Logger unit 1 with channels CH1..count measuring.
        private static void SetLoggerChannels(int count)
        {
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
                form.setVal();
                ClickOk(form);
            }
            // 500 kbit/s arbitration at 80 %: prescaler 1, 80 quanta of 25 ns.
            Assert.Equal(0, port.GetNBrp(ECanPort.Port1));
            Assert.Equal(80, 1 + port.GetNTseg1(ECanPort.Port1) + 1 + port.GetNTseg2(ECanPort.Port1) + 1);
            // 500 kbit/s data at 50 % needs prescaler 4: 20 quanta of 100 ns.
            Assert.Equal(3, port.GetDBrp(ECanPort.Port1));
            Assert.Equal(8, port.GetDTseg1(ECanPort.Port1));
            Assert.Equal(9, port.GetDTseg2(ECanPort.Port1));
        }

        [Fact]
        public void OutputLevelBlocksMoreChannelsThanOneCanFrameHolds()
        {
            SetLoggerChannels(5);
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
                Assert.Equal(1, list.getLevel(0));
            }
        }

        [Fact]
        public void DbcExportListsTheOutputMessages()
        {
            SetLoggerChannels(2);
            Unit.SetUseCan(LgDt.OnOff.On);
            Unit.SetMode(ConfigCanUnit.EMode.Send);
            ConfigCanUnitOutput output = Unit.GetCanOutput();
            output.SetOutput(0, true);
            output.SetOutput(1, true);
            output.SetId(0, 0x100);
            output.SetId(1, 0x100);
            string path = Path.Combine(Path.GetTempPath(), "unitTabTest.dbc");
            using (var list = new OutputListControl())
            {
                // UpdateItem names the signals and builds the output frames.
                list.UpdateItem();
                Assert.Equal(FileIo.EFileErr.NoErr, CreateDbcFile.SaveDbcFile(path, ECanPort.Port1));
            }
            string dbc = System.IO.File.ReadAllText(path);
            System.IO.File.Delete(path);
            Assert.Contains("BO_ 256 U8550_U1CH01toU1CH02: 4 Vector__XXX", dbc);
            Assert.Contains(" SG_ U8550_U1CH01 : ", dbc);
            Assert.Contains(" SG_ U8550_U1CH02 : ", dbc);
        }

        [Fact]
        public void CopyChannelCopiesSelectedItems()
        {
            ConfigCanUnitInput input = Unit.GetCanInput();
            input.SetEnable(0, LgDt.OnOff.On);
            input.SetEnable(1, LgDt.OnOff.On);
            input.SetDispMax(0, 123);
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
            using (var form = new EventItemForm(2, 0, "No.3"))
            {
                ClickOk(form);
            }
            Assert.Equal(LgDt.OnOff.On, ev.GetEnable(2));
        }
    }
}
