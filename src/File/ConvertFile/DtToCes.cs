/*
 * Builds the byte images of two CES file sections from the settings held by MainForm.GetConfP():
 * the logger's CAN main section (GetCanMainData) and the editor's own section (GetCanAppData).
 * Each builder allocates a byte array, pins it and fills a file information block with the size of
 * each part and of one record in it. It then writes units through SetUnitData, which finds a
 * unit's unit, channel, user frame and signal output records from the part base pointers and a
 * slot index. The logger series is read again in several helpers through IsLR8100, so it has to
 * stay the same while a section is built.
 */
using System.Runtime.InteropServices;

using CanEditor.Src.Config;
using CanEditor.Src.Controls.Sampling;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.Lib;
using static CanEditor.Src.File.DataForm.CanMain;

using CanUnitInput = CanEditor.Src.Config.ConfigCanUnitInput;

namespace CanEditor.Src.File.ConvertFile
{
    /// <summary>
    /// 設定 → 設定ファイル区間。FileToDt / FileToDtLR8100の逆で、現在のロガーシリーズの構造体を作る。
    /// </summary>
    public class DtToCes
    {
        /// <summary>
        /// The class has no fields; every method reads the current settings when it is called.
        /// </summary>
        public DtToCes()
        {
        }

        /// <summary>
        /// CANメイン区間 (the logger's CAN settings): LR8450s take the units in use, up to four, each
        /// registered by its unit number; LR8100s take its one CAN unit. The LR8100 struct starts
        /// with the same parts as CanMain, so only the signal output block differs.
        /// </summary>
        public unsafe byte[] GetCanMainData()
        {
            // The series is read once and passed down, so the block sizes and counts below agree
            // with each other; SetCanUnit and GetCanUnitP still ask for it themselves.
            bool isLR8100 = IsLR8100();
            // The array comes zero-filled, so unit slots that are not used and fields not set
            // below stay zero in the section.
            byte[] data = new byte[CreateCesFile.GetCanMainSize()];
            fixed (byte* p = data)
            {
                // The pinned buffer is read as FormCanMain, so the section follows that struct's
                // layout; the pointers are only valid inside the fixed block.
                FormCanMain* pMain = (FormCanMain*)p;
                FormCanMain.CanFile* pFile = &pMain->m_file;
                Memory.StrCpyAscii("CAN", pFile->m_header, 4);
                Memory.StrCpyAscii(CreateCesFile.GetLogger(true), pFile->m_modelName, 12);
                // The whole section length, then the size of each part and of one record with its
                // maximum count, so that a reader can find each part.
                pFile->m_fileSize = data.Length;
                pFile->m_canFileSize = Marshal.SizeOf(typeof(FormCanMain.CanFile));
                pFile->m_canCommonSize = Marshal.SizeOf(typeof(FormCanMain.CanCommon));
                pFile->m_canUnitSize = Marshal.SizeOf(typeof(FormCanMain.CanUnit));
                pFile->m_canChannelSize = Marshal.SizeOf(typeof(FormCanMain.CanChannel));
                pFile->m_canUserFrameSize = Marshal.SizeOf(typeof(FormCanMain.CanUserFrame));
                // The signal output block is the only part whose size depends on the series;
                // LR8100 uses CanMainLR8100's UnitMeasOutput.
                pFile->m_canMeasOutputSize = GetMeasOutputSize(isLR8100);
                pFile->m_canTriggerSize = Marshal.SizeOf(typeof(FormCanMain.CanTrigger));
                pFile->m_canAlarmSize = Marshal.SizeOf(typeof(FormCanMain.CanAlarm));
                pFile->m_canUnitOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanUnitOne));
                pFile->m_MaxNumUnit = LgDt.kMaxNumCanUnit;
                pFile->m_canChannelOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanChannelOne));
                pFile->m_MaxNumChannel = LgDt.kMaxNumCanUnitCh;
                pFile->m_userFrameSize = (short)Marshal.SizeOf(typeof(FormCanMain.UserFrame));
                pFile->m_maxNumUserFrame = ConfigCanUnitEvent.kMaxNumUserFrame;
                pFile->m_measOutputSize = (short)Marshal.SizeOf(typeof(FormCanMain.MeasOutput));
                pFile->m_maxNumMeasOutput = (short)GetMaxMeasOutput(isLR8100);
                pFile->m_triggerOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanTriggerOne));
                pFile->m_maxNumTrigger = LgDt.kMaxNumCanTrigger;
                pFile->m_alarmOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanAlarmOne));
                pFile->m_maxNumAlarm = LgDt.kMaxNumCanAlarm;
                pFile->m_frameMeasOutputSize = (short)GetFrameSize(isLR8100);
                // Signal outputs and output frames share the same maximum count.
                pFile->m_maxNumFrameMeasOutput = (short)GetMaxMeasOutput(isLR8100);

                // Slots are packed: if only units 0 and 2 use CAN, unit 0 goes to slot 0 and unit
                // 2 to slot 1, which records unit number 3. No more than kMaxNumCanUnit slots are
                // filled.
                int slot = 0;
                int unitNum = isLR8100 ? 1 : LgDt.kMaxNumUnitUsed;
                for (int u = 0; u < unitNum && slot < LgDt.kMaxNumCanUnit; u++)
                {
                    // LR8100 writes its single unit whatever its use setting is.
                    if (isLR8100 || GetCanUnitP(u).GetUseCan() == LgDt.OnOff.On)
                    {
                        // Base pointers of each part array; SetUnitData moves them forward by the
                        // slot.
                        SetUnitData(u, slot, (byte*)&pMain->m_unit, (byte*)&pMain->m_channel, (byte*)&pMain->m_userFrame, (byte*)&pMain->m_measOutput, isLR8100);
                        slot++;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// CAN_EDITOR区間 (the editor's state): the editor settings and every unit by its index.
        /// </summary>
        public unsafe byte[] GetCanAppData()
        {
            bool isLR8100 = IsLR8100();
            // ofs holds the start of each part, and ofs[5] holds the total section size.
            int[] ofs = GetCanAppOfs(isLR8100);
            int unitNum = isLR8100 ? 1 : CanApp.kMaxNumUnitApp;
            byte[] data = new byte[ofs[5]];
            fixed (byte* p = data)
            {
                CanApp.FormCanApp.AppFile* pFile = (CanApp.FormCanApp.AppFile*)p;
                Memory.StrCpyAscii("CAN", pFile->m_header, 4);
                Memory.StrCpyAscii(CreateCesFile.GetLogger(true), pFile->m_modelName, 12);
                pFile->m_fileSize = data.Length;
                pFile->m_canFileSize = ofs[0];
                // Part sizes are differences of neighbouring offsets; the system size, for
                // example, is ofs[1] - ofs[0], the size of AppSystem.
                pFile->m_canSystemSize = ofs[1] - ofs[0];
                pFile->m_canUnitSize = ofs[2] - ofs[1];
                pFile->m_canChannelSize = ofs[3] - ofs[2];
                pFile->m_canUserFrameSize = ofs[4] - ofs[3];
                pFile->m_canMeasOutputSize = ofs[5] - ofs[4];
                pFile->m_canUnitOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanUnitOne));
                // The editor section counts kMaxNumUnitApp units, whereas the main section counts
                // kMaxNumCanUnit.
                pFile->m_MaxNumUnit = CanApp.kMaxNumUnitApp;
                pFile->m_canChannelOneSize = (short)Marshal.SizeOf(typeof(FormCanMain.CanChannelOne));
                pFile->m_MaxNumChannel = LgDt.kMaxNumCanUnitCh;
                pFile->m_userFrameSize = (short)Marshal.SizeOf(typeof(FormCanMain.UserFrame));
                pFile->m_maxNumUserFrame = ConfigCanUnitEvent.kMaxNumUserFrame;
                pFile->m_measOutputSize = (short)Marshal.SizeOf(typeof(FormCanMain.MeasOutput));
                pFile->m_maxNumMeasOutput = (short)GetMaxMeasOutput(isLR8100);

                // The system block starts right after AppFile, at ofs[0].
                SetAppSystem((CanApp.FormCanApp.AppSystem*)(p + ofs[0]), unitNum);
                // Unlike the main section, every unit is written, at the slot equal to its own
                // index, whether it uses CAN or not.
                for (int u = 0; u < unitNum; u++)
                {
                    SetUnitData(u, u, p + ofs[1], p + ofs[2], p + ofs[3], p + ofs[4], isLR8100);
                }
            }
            return data;
        }

        /// <summary>
        /// CanApp区間の各部の位置: system, unit, channel, user frame, signal output, and the total size.
        /// Summed from the parts, because Mono cannot lay out a value type over 1 MB (FormCanApp).
        /// </summary>
        internal static int[] GetCanAppOfs(bool isLR8100)
        {
            int ofsSystem = Marshal.SizeOf(typeof(CanApp.FormCanApp.AppFile));
            int ofsUnit = ofsSystem + Marshal.SizeOf(typeof(CanApp.FormCanApp.AppSystem));
            int ofsChannel = ofsUnit + Marshal.SizeOf(typeof(CanApp.FormCanApp.CanUnitApp));
            // The channel part is one UnitChannel per editor unit.
            int ofsUserFrame = ofsChannel + CanApp.kMaxNumUnitApp * Marshal.SizeOf(typeof(FormCanMain.UnitChannel));
            int ofsOutput = ofsUserFrame + Marshal.SizeOf(typeof(CanApp.FormCanApp.CanUserFrameApp));
            // The signal output part is one GetMeasOutputSize block per editor unit, so for the
            // same unit count the total is larger or smaller depending on the series.
            return new int[] { ofsSystem, ofsUnit, ofsChannel, ofsUserFrame, ofsOutput, ofsOutput + CanApp.kMaxNumUnitApp * GetMeasOutputSize(isLR8100) };
        }

        #region ユニット
        /// <summary>
        /// u picks the unit in the settings; slot picks where its records go in each part.
        /// </summary>
        private unsafe void SetUnitData(int u, int slot, byte* pUnit, byte* pCh, byte* pUserFrame, byte* pOutput, bool isLR8100)
        {
            ConfigCanUnit unit = GetCanUnitP(u);
            // The unit record sits at slot times the size of CanUnitOne.
            SetCanUnit(u, slot, unit, (FormCanMain.CanUnitOne*)(pUnit + slot * Marshal.SizeOf(typeof(FormCanMain.CanUnitOne))));

            CanUnitInput cIn = unit.GetCanInput();
            // Each slot owns one UnitChannel; channel ch sits inside it at ch times the size of
            // CanChannelOne.
            byte* pTmpCh = pCh + slot * Marshal.SizeOf(typeof(FormCanMain.UnitChannel));
            int chSize = Marshal.SizeOf(typeof(FormCanMain.CanChannelOne));
            // Channels stop at the table's row count or kMaxNumCanUnitCh, whichever is smaller;
            // channel records past the rows stay zero.
            for (int ch = 0; ch < LgDt.kMaxNumCanUnitCh && ch < cIn.GetTbl().Rows.Count; ch++)
            {
                SetCanChannel(cIn, ch, (FormCanMain.CanChannelOne*)(pTmpCh + ch * chSize));
            }

            byte* pTmpFrame = pUserFrame + slot * Marshal.SizeOf(typeof(FormCanMain.UnitUserFrame));
            // Every user frame is written, up to kMaxNumUserFrame.
            for (int i = 0; i < ConfigCanUnitEvent.kMaxNumUserFrame; i++)
            {
                SetUserFrame(unit.GetCanEvent(), i, (FormCanMain.UserFrame*)(pTmpFrame + i * Marshal.SizeOf(typeof(FormCanMain.UserFrame))));
            }

            // The output block of a slot is GetMeasOutputSize bytes, so its offset depends on the
            // series.
            SetMeasOutput(unit, pOutput + slot * GetMeasOutputSize(isLR8100), isLR8100);
        }

        private unsafe void SetCanUnit(int u, int slot, ConfigCanUnit unit, FormCanMain.CanUnitOne* pUnit)
        {
            // The slot index and the one-based unit number are both recorded, since after packing
            // they can differ.
            pUnit->m_unitDataIndex = (byte)slot;
            pUnit->m_registerUnitNo = (byte)(u + 1);
            pUnit->m_mode = (byte)unit.GetMode();
            // Update rate and identifier come from the LR8450 logger unit settings; for LR8100
            // they stay zero.
            if (!IsLR8100())
            {
                ConfigLoggerUnit lgUnit = MainForm.GetConfP().GetLr8450P().GetUnitP();
                pUnit->m_updateRate = (byte)lgUnit.GetUpdateRate(u);
                SetStr16(lgUnit.GetIdentifier(u), pUnit->m_identifier, LgDt.kMaxStrIdentifierPNull);
            }
            // Both ports are written from the same port settings object, told apart by the port
            // argument.
            SetPort(u, Constants.ECanPort.Port1, unit.GetPort(), &pUnit->m_port1);
            SetPort(u, Constants.ECanPort.Port2, unit.GetPort(), &pUnit->m_port2);
        }

        private unsafe void SetPort(int u, Constants.ECanPort port, ConfigCanUnitPort canPort, FormCanMain.CanPort* pPort)
        {
            // A fresh SamplingCalc per port gives the actual sampling points from the port and
            // unit index.
            SamplingCalc calc = new SamplingCalc();
            // The port index is the enum value of the port.
            pPort->m_portDataIndex = (byte)port;
            pPort->m_interface = (byte)canPort.GetInterface(port);
            pPort->m_terminator = (byte)(canPort.GetTerminator(port) ? 1 : 0);
            pPort->m_sendRetry = (byte)canPort.GetRetry(port);
            pPort->m_ack = (byte)(canPort.GetAckRes(port) ? 1 : 0);
            // The nominal bit rate settings (N…) fill the CAN block, and the data bit rate
            // settings (D…) fill the CAN FD block below.
            pPort->m_CanIF.m_baudRate = (sbyte)canPort.GetBitrate(port);
            pPort->m_CanIF.m_BRP = canPort.GetNBrp(port);
            pPort->m_CanIF.m_TSEG1 = canPort.GetNTseg1(port);
            pPort->m_CanIF.m_TSEG2 = canPort.GetNTseg2(port);
            pPort->m_CanIF.m_samplingPoint = canPort.GetSampPoint(port);
            pPort->m_CanIF.m_actualSamplingPoint = calc.getRealSampPoint(port, u);
            pPort->m_CanFdIF.m_baudRate = (sbyte)canPort.GetDataBitrate(port);
            pPort->m_CanFdIF.m_BRP = canPort.GetDBrp(port);
            pPort->m_CanFdIF.m_TSEG1 = canPort.GetDTseg1(port);
            pPort->m_CanFdIF.m_TSEG2 = canPort.GetDTseg2(port);
            pPort->m_CanFdIF.m_samplingPoint = canPort.GetDataSampPoint(port);
            pPort->m_CanFdIF.m_actualSamplingPoint = calc.getRealDataSampPoint(port, u);
        }
        #endregion

        #region 入力・イベント・出力
        /// <summary>
        /// The display setting holds the display format and the scaling kind the input type; CAN
        /// values are always scaled, in the same notation as they are displayed.
        /// </summary>
        private unsafe void SetCanChannel(CanUnitInput cIn, int ch, FormCanMain.CanChannelOne* pCh)
        {
            // Channel numbers are one-based.
            pCh->m_chNo = (short)(ch + 1);
            pCh->m_enable = (byte)cIn.GetEnable(ch);
            pCh->m_port = (byte)cIn.GetPort(ch);
            pCh->m_storage = (byte)(cIn.GetStore(ch) ? 1 : 0);
            // Waveform drawing follows the storage setting.
            pCh->m_waveDraw = pCh->m_storage;
            pCh->m_waveColor = (byte)cIn.GetDispColor(ch);
            pCh->m_rcvMode = (byte)cIn.GetChType(ch);
            pCh->m_frameFormat = (byte)cIn.GetFormat(ch);
            pCh->m_bitLength = cIn.GetDataLen(ch);
            pCh->m_byteOrder = (byte)cIn.GetEndian(ch);
            pCh->m_sign = (byte)cIn.GetValType(ch);
            pCh->m_startBit = cIn.GetStartBit(ch);
            pCh->m_id = cIn.GetId(ch);
            SetStr16(cIn.GetComment(ch), pCh->m_comment, LgDt.kMaxStrCommentPNull);
            string sigName = cIn.GetSigName(ch);
            // The signal name is copied as ASCII; a name of kMaxStrSignalNamePNull characters or
            // more is cut to its first kMaxStrSignalName characters.
            Memory.StrCpyAscii(sigName.Length < LgDt.kMaxStrSignalNamePNull ? sigName : sigName.Substring(0, LgDt.kMaxStrSignalName),
                pCh->m_signalName, LgDt.kMaxStrSignalNamePNull);
            pCh->m_calcThreshold = cIn.GetThreshold(ch);
            pCh->m_display.m_setting = (byte)cIn.GetDispFormat(ch);
            pCh->m_display.m_numDigits = (byte)cIn.GetDigit(ch);
            pCh->m_display.m_upperLimit = cIn.GetDispMax(ch);
            pCh->m_display.m_lowerLimit = cIn.GetDispMin(ch);
            // Scaling is Exp only when the display format is Exp; every other format gives Dec.
            pCh->m_scaling.m_setting = (byte)(cIn.GetDispFormat(ch) == ConfigBase.DispFormat.Exp ? ConfigLoggerCh.EScale.Exp : ConfigLoggerCh.EScale.Dec);
            pCh->m_scaling.m_kinds = (byte)cIn.GetInputType(ch);
            pCh->m_scaling.m_convertFactor = cIn.GetRatio(ch);
            pCh->m_scaling.m_convertOffset = cIn.GetOffset(ch);
            pCh->m_scaling.m_maximum = cIn.GetMax(ch);
            pCh->m_scaling.m_minimum = cIn.GetMin(ch);
            SetStr16(cIn.GetUnit(ch), pCh->m_scaling.m_unit, LgDt.kMaxStrUnitPNull);
        }

        /// <summary>
        /// Event no and its eight data frames; each Data value fills eight bytes, high byte first.
        /// </summary>
        private unsafe void SetUserFrame(ConfigCanUnitEvent ev, int no, FormCanMain.UserFrame* pFrame)
        {
            // Send numbers are one-based.
            pFrame->m_sendNo = (sbyte)(no + 1);
            pFrame->m_send = (byte)ev.GetEnable(no);
            pFrame->m_periodic = (byte)ev.GetPeriodic(no);
            pFrame->m_port = (byte)ev.GetPort(no);
            pFrame->m_timing = (byte)ev.GetTiming(no);
            pFrame->m_frameNum = ev.GetFrameNum(no);
            pFrame->m_alarm = (byte)ev.GetAlmSrc(no);
            pFrame->m_cycleTime = ev.GetCycleTime(no);
            // The data frame fields are indexed as an array from m_dataFrame1, which needs them to
            // lie one after another in the struct.
            FormCanMain.DataFrame* pData = &pFrame->m_dataFrame1;
            for (int f = 0; f < ConfigCanUnitEvent.kMaxNumDataFrame; f++)
            {
                pData[f].m_id = ev.GetId(no, f);
                pData[f].m_frameType = (byte)ev.GetFrame(no, f);
                pData[f].m_DLC = ev.GetDlc(no, f);
                pData[f].m_delay = ev.GetIntvl(no, f);
                // Each of the eight Data values fills mdata[d * 8] to mdata[d * 8 + 7].
                for (int d = 0; d < 8; d++)
                {
                    ulong data = ev.GetData(no, f, d);
                    for (int i = 0; i < 8; i++)
                    {
                        // Byte i takes bits 8i to 8i+7 of the value: for 0x0102, mdata[d * 8] gets
                        // 0x02 and mdata[d * 8 + 1] gets 0x01.
                        pData[f].mdata[d * 8 + i] = (byte)(data >> (8 * i));
                    }
                }
            }
        }

        /// <summary>
        /// Signal outputs by row, then the enabled output messages of port 1 and then port 2 as
        /// numbered sub-frames. LR8100 frames keep their channels as 512 bits, channel n in bit n.
        /// </summary>
        private unsafe void SetMeasOutput(ConfigCanUnit unit, byte* pOutput, bool isLR8100)
        {
            ConfigCanUnitOutput output = unit.GetCanOutput();
            int maxNum = GetMaxMeasOutput(isLR8100);
            int outSize = Marshal.SizeOf(typeof(FormCanMain.MeasOutput));
            // Entries stop at maxNum or at the table's row count; m_chIndex is the zero-based row.
            for (int i = 0; i < maxNum && i < output.GetTbl().Rows.Count; i++)
            {
                FormCanMain.MeasOutput* pOut = (FormCanMain.MeasOutput*)(pOutput + i * outSize);
                pOut->m_chIndex = (short)i;
                pOut->m_send = (byte)(output.GetOutput(i) ? 1 : 0);
                pOut->m_port = (byte)output.GetPort(i);
                pOut->m_frameType = (sbyte)output.GetFormat(i);
                pOut->m_id = output.GetId(i);
            }

            ConfigCanUnitOutMsg msg = unit.GetCanOutMsg();
            // The output frames follow the maxNum signal output entries inside the same unit
            // block.
            byte* pFrameTop = pOutput + maxNum * outSize;
            int frameSize = GetFrameSize(isLR8100);
            // no counts frames across both ports, so port 2 numbering continues after port 1 and
            // both share the maxNum limit: with three enabled rows on port 1, the first enabled
            // row of port 2 becomes frame 4.
            int no = 0;
            for (Constants.ECanPort port = Constants.ECanPort.Port1; port < Constants.ECanPort.PortNum; port++)
            {
                for (int row = 0; row < msg.GetTbl(port).Rows.Count && no < maxNum; row++)
                {
                    // Disabled rows take no frame and no number.
                    if (!msg.GetEnable(port, row))
                    {
                        continue;
                    }
                    // The two frame structs agree up to the channel count.
                    FormCanMain.FrameMeasOutput* pFrm = (FormCanMain.FrameMeasOutput*)(pFrameTop + no * frameSize);
                    // The record position is taken from no before the increment, and the stored
                    // number after it, so frame numbers are one-based.
                    pFrm->m_frameNo = (ushort)(++no);
                    pFrm->m_enable = 1;
                    pFrm->m_port = (byte)port;
                    pFrm->m_mode = (sbyte)msg.GetMode(port, row);
                    pFrm->m_format = (sbyte)msg.GetFormat(port, row);
                    pFrm->m_DLC = msg.GetDlc(port, row);
                    pFrm->m_sendSrc = (sbyte)msg.GetSrc(port, row);
                    if (isLR8100)
                    {
                        // The same memory is read through the LR8100 struct for the fields after
                        // the common part.
                        CanMainLR8100.FormCanMain.FrameMeasOutput* pFrm8100 = (CanMainLR8100.FormCanMain.FrameMeasOutput*)pFrm;
                        pFrm8100->m_maxChNum = msg.GetMaxCh(port, row);
                        pFrm8100->m_dataSize = (sbyte)msg.GetChSize(port, row);
                        pFrm8100->m_id = msg.GetId(port, row);
                        string dstCh = msg.GetDstChString(port, row);
                        for (int c = 0; c < dstCh.Length; c++)
                        {
                            // The last character of the string is channel 0: for "0101", c = 1
                            // sets bit 2 and c = 3 sets bit 0, both in m_sendCh[0].
                            int bit = dstCh.Length - 1 - c;
                            if (dstCh[c] == '1')
                            {
                                // bit / 32 picks the 32-bit word and bit % 32 the bit within it,
                                // so channel 40 is bit 8 of m_sendCh[1].
                                pFrm8100->m_sendCh[bit / 32] |= 1u << (bit % 32);
                            }
                        }
                    }
                    else
                    {
                        pFrm->m_maxChNum = (sbyte)msg.GetMaxCh(port, row);
                        pFrm->m_dataSize = (sbyte)msg.GetChSize(port, row);
                        pFrm->m_id = msg.GetId(port, row);
                        // For LR8450 the destination channel value is stored as it is.
                        pFrm->m_sendCh = msg.GetDstCh(port, row);
                    }
                }
            }
        }
        #endregion

        #region エディタ全体
        private unsafe void SetAppSystem(CanApp.FormCanApp.AppSystem* pSys, int unitNum)
        {
            ConfigBase b = MainForm.GetConfP().GetBaseP();
            // The LR8100 settings are also used through the ConfigLr8450Base type.
            ConfigLr8450Base logger = IsLR8100() ? MainForm.GetConfP().GetLr8100P() : MainForm.GetConfP().GetLr8450P();
            pSys->m_language = (byte)b.GetLanguage();
            pSys->m_interface = (byte)b.GetInterface();
            System.Net.IPAddress ip;
            // Only a four-byte IPv4 address is packed into m_ip; otherwise m_ip stays zero, while
            // the text is still stored below.
            if (System.Net.IPAddress.TryParse(b.GetIp(), out ip) && ip.GetAddressBytes().Length == 4)
            {
                byte[] adr = ip.GetAddressBytes();
                pSys->m_ip = (uint)(adr[0] << 24 | adr[1] << 16 | adr[2] << 8 | adr[3]);
            }
            SetStr16(b.GetIp(), pSys->m_ipStr, CanApp.kMaxStrIpNamePNull);
            pSys->m_lanPort = b.GetLanPort();
            pSys->m_usbPort = b.GetUsbPort();
            SetStr16(b.GetTitle(), pSys->m_title, CanMain.kMaxStrDataMemoPNull);
            SetStr16(logger.GetName(), pSys->m_model, CanApp.kMaxStrTargetModelNamePNull);
            SetStr16(logger.GetSerial(), pSys->m_serial, CanApp.kMaxStrTargetSerialPNull);
            // Only the first unitNum entries of the use and backup arrays are written.
            for (int u = 0; u < unitNum; u++)
            {
                pSys->m_useCan[u] = (byte)GetCanUnitP(u).GetUseCan();
                pSys->m_UpdateBackUp[u] = GetCanUnitP(u).GetUpdateBackUp();
            }
            pSys->m_notDisp = (byte)b.GetNotDisp();
            pSys->m_Digit = b.GetDeciDigit();
            pSys->m_DispFormat = (byte)b.GetDispFormat();
            pSys->m_SendUpper = b.GetSendUpper();
            pSys->m_DbcComment = (byte)b.GetDbcComment();
            pSys->m_DbcChRng = (byte)b.GetDbcChRng();
            pSys->m_DbcCode = (byte)b.GetDbcCode();
            SetStr16(b.GetFilterMessage(), pSys->m_fltMsg, CanApp.kMaxStrFilterPNull);
            SetStr16(b.GetFilterSignal(), pSys->m_fltSig, CanApp.kMaxStrFilterPNull);
            pSys->m_flt = (byte)b.GetFilter();
            pSys->m_fltCondition = (byte)b.GetFilterCondition();
            pSys->m_fltDistinction = (byte)b.GetFilterDistinction();
        }
        #endregion

        /// <summary>
        /// UTF-16の固定長配列へ。A longer text is cut so that the terminating NUL still fits.
        /// </summary>
        private static unsafe void SetStr16(string src, short* pDst, int len)
        {
            // Two bytes per character, so len characters need len * 2 bytes; with len 16, a text
            // of 20 characters is cut to 15.
            Memory.StrCpyUtf16(src.Length < len ? src : src.Substring(0, len - 1), (byte*)pDst, len * 2);
        }

        private static bool IsLR8100()
        {
            return MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s;
        }

        private static ConfigCanUnit GetCanUnitP(int unit)
        {
            // For LR8100 the unit index is ignored and its single CAN unit is returned.
            return IsLR8100() ? MainForm.GetConfP().GetCanUnitLR8100P() : MainForm.GetConfP().GetCanUnitP(unit);
        }

        /// <summary>
        /// Entries of each signal output kind per unit: 500 for LR8450s, 5100 for LR8100s.
        /// </summary>
        private static int GetMaxMeasOutput(bool isLR8100)
        {
            return isLR8100 ? LgDtLR8100.kMaxNumCanMeasOutput : LgDt.kMaxNumCanMeasOutput;
        }

        private static int GetFrameSize(bool isLR8100)
        {
            // Size of one output frame record, which depends on the series.
            return isLR8100 ? Marshal.SizeOf(typeof(CanMainLR8100.FormCanMain.FrameMeasOutput)) : Marshal.SizeOf(typeof(FormCanMain.FrameMeasOutput));
        }

        private static int GetMeasOutputSize(bool isLR8100)
        {
            // Size of one unit's signal output block, signal outputs and frames together.
            return isLR8100 ? Marshal.SizeOf(typeof(CanMainLR8100.FormCanMain.UnitMeasOutput)) : Marshal.SizeOf(typeof(FormCanMain.UnitMeasOutput));
        }
    }
}
