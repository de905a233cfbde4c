/*
 * Converts the settings file's raw sections into the editor's configuration objects: CAN units,
 * channels, send events and output messages, editor-wide settings, and the logger's units,
 * recording and channels. ConvCanMainData and ConvCanAppData are the CAN entry points; the
 * loadItem flags choose what they convert, and each hands raw byte pointers to its blocks on to
 * ConvCommonData. The per-unit, per-channel and per-frame helpers are internal so that
 * FileToDtLR8100 can reuse them for layouts both series share. ConvOutMsg keeps state across calls
 * in m_FrameRow, so a unit's output frames must arrive in order starting at ch 0. Fixed-length
 * text fields are read with GetStr16 or GetStrAscii, which stop at the first NUL or at the field
 * length.
 */
using System;
using System.Runtime.InteropServices;

using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using static CanEditor.Src.File.DataForm.CanMain;

using CanUnitInput = CanEditor.Src.Config.ConfigCanUnitInput;

namespace CanEditor.Src.File.ConvertFile
{
    partial class FileToDt
    {
        /// <summary>
        /// Next free output message row of each port while one unit's frames are read.
        /// </summary>
        private readonly int[] m_FrameRow = new int[(int)Constants.ECanPort.PortNum];

        #region CAN設定(CanMain / CanApp)
        /// <summary>
        /// CANメイン区間の変換。CanApp区間がある時はそちらに全ユニットの設定があるので、ここでは読まない。
        /// Without it (a logger's .set), the units the file registers are set in use and all others not.
        /// </summary>
        public unsafe void ConvCanMainData(FormCanMain* pMain, bool existApp, LoadConfig.ELoadItem loadItem)
        {
            // Nothing is read when the file also has a CanApp section or when the caller's flags
            // leave out CanMain; the flag test is a bitwise AND against that single bit.
            if (existApp || (loadItem & LoadConfig.ELoadItem.CanMain) == 0)
            {
                return;
            }
            // pUnit is the byte address of the whole unit array. IsExistCanData is asked per slot,
            // and any result other than -1 turns that unit on.
            byte* pUnit = (byte*)&pMain->m_unit;
            for (int u = 0; u < LgDt.kMaxNumUnitUsed; u++)
            {
                GetCanUnitP(u).SetUseCan(IsExistCanData(u, false, pUnit) != -1 ? LgDt.OnOff.On : LgDt.OnOff.Off);
            }
            // The same block converter that ConvCanAppData uses, called here with false where that
            // method passes true.
            ConvCommonData(LgDt.kMaxNumCanUnit, false, pUnit, (byte*)&pMain->m_channel, (byte*)&pMain->m_userFrame, (byte*)&pMain->m_measOutput);
        }

        /// <summary>
        /// CAN_EDITOR区間(エディタの状態)の変換。エディタ全体の設定はCanAppを、ユニットの設定はCanMainを読む時だけ変換する。
        /// The struct is reached through offsets, because Mono cannot lay out a value type over 1 MB.
        /// </summary>
        public unsafe void ConvCanAppData(CanApp.FormCanApp* pApp, LoadConfig.ELoadItem loadItem)
        {
            byte* p = (byte*)pApp;
            // ofs[0] is the AppSystem block. ofs[1] to ofs[4] go in the positions where
            // ConvCanMainData passes m_unit, m_channel, m_userFrame and m_measOutput.
            int[] ofs = DtToCes.GetCanAppOfs(false);
            // Unit settings are converted only when CanMain is requested. Example: with only the
            // CanApp flag, ConvAppSystem gets 0 units and isApp true, so it changes the
            // editor-wide settings alone.
            bool isUnit = (loadItem & LoadConfig.ELoadItem.CanMain) != 0;
            ConvAppSystem((CanApp.FormCanApp.AppSystem*)(p + ofs[0]), isUnit ? CanApp.kMaxNumUnitApp : 0,
                (loadItem & LoadConfig.ELoadItem.CanApp) != 0);
            if (isUnit)
            {
                ConvCommonData(CanApp.kMaxNumUnitApp, true, p + ofs[1], p + ofs[2], p + ofs[3], p + ofs[4]);
            }
        }

        /// <summary>
        /// エディタ全体の設定(isAppの時)。言語はiniが持つのでここでは変えない。unitNum units take their use and backup cycle.
        /// </summary>
        internal unsafe void ConvAppSystem(CanApp.FormCanApp.AppSystem* pSys, int unitNum, bool isApp)
        {
            // With unitNum 0 the loop is skipped, so no unit's use flag or backup cycle changes.
            for (int u = 0; u < unitNum; u++)
            {
                GetCanUnitP(u).SetUseCan((LgDt.OnOff)pSys->m_useCan[u]);
                GetCanUnitP(u).SetUpdateBackUp(pSys->m_UpdateBackUp[u]);
            }
            // Per-unit values are already applied at this point; the return skips only the
            // editor-wide part.
            if (!isApp)
            {
                return;
            }
            ConfigBase b = MainForm.GetConfP().GetBaseP();
            b.SetInterface((ConfigBase.EIfTypes)pSys->m_interface);
            // A non-empty IP string wins. When its first element is NUL, the numeric m_ip is used
            // instead.
            string ip = GetStr16(pSys->m_ipStr, CanApp.kMaxStrIpNamePNull);
            if (ip.Length != 0)
            {
                b.SetIp(ip);
            }
            else
            {
                b.SetIpUInt32(pSys->m_ip);
            }
            b.SetLanPort(pSys->m_lanPort);
            b.SetUsbPort(pSys->m_usbPort);
            b.SetTitle(GetStr16(pSys->m_title, CanMain.kMaxStrDataMemoPNull));
            // Model name and serial go to the configuration of the series currently selected
            // (GetLoggerP), not always to the LR8450 one.
            ConfigLr8450Base logger = GetLoggerP();
            logger.SetName(GetStr16(pSys->m_model, CanApp.kMaxStrTargetModelNamePNull));
            logger.SetSerial(GetStr16(pSys->m_serial, CanApp.kMaxStrTargetSerialPNull));
            b.SetNotDisp((LgDt.OnOff)pSys->m_notDisp);
            b.SetDeciDigit(pSys->m_Digit);
            b.SetDispFormat((ConfigBase.DispFormat)pSys->m_DispFormat);
            b.SetSendUpper(pSys->m_SendUpper);
            b.SetDbcComment((LgDt.OnOff)pSys->m_DbcComment);
            b.SetDbcChRng((LgDt.OnOff)pSys->m_DbcChRng);
            b.SetDbcCode((ConfigBase.DbcCode)pSys->m_DbcCode);
            b.SetFilterMessage(GetStr16(pSys->m_fltMsg, CanApp.kMaxStrFilterPNull));
            b.SetFilterSignal(GetStr16(pSys->m_fltSig, CanApp.kMaxStrFilterPNull));
            b.SetFilter((ConfigBase.EFilter)pSys->m_flt);
            b.SetFilterCondition((ConfigBase.EFilterCond)pSys->m_fltCondition);
            b.SetFilterDistinction((ConfigBase.EFilterDistinction)pSys->m_fltDistinction);
        }

        /// <summary>
        /// 送信イベント1件(frameIdx)と、その8データフレーム。
        /// </summary>
        internal unsafe void ConvUserFrame(int frameIdx, int unitNo, FormCanMain.UserFrame* pFrame)
        {
            ConfigCanUnitEvent ev = GetCanUnitP(unitNo).GetCanEvent();
            // Any nonzero byte counts as on; it is normalized to 1 before the cast to OnOff.
            ev.SetEnable(frameIdx, (LgDt.OnOff)(pFrame->m_send != 0 ? 1 : 0));
            ev.SetPeriodic(frameIdx, (LgDt.OnOff)(pFrame->m_periodic != 0 ? 1 : 0));
            ev.SetPort(frameIdx, (Constants.ECanPort)pFrame->m_port);
            ev.SetTiming(frameIdx, (ConfigCanUnitEvent.ETiming)pFrame->m_timing);
            ev.SetFrameNum(frameIdx, pFrame->m_frameNum);
            ev.SetAlmSrc(frameIdx, (ConfigCanUnitEvent.Alarm)pFrame->m_alarm);
            ev.SetCycleTime(frameIdx, pFrame->m_cycleTime);
            // The data frames are read as consecutive structs starting at m_dataFrame1, indexed
            // like an array.
            FormCanMain.DataFrame* pData = &pFrame->m_dataFrame1;
            for (int f = 0; f < ConfigCanUnitEvent.kMaxNumDataFrame; f++)
            {
                ev.SetFrame(frameIdx, f, (ConfigCanUnitEvent.EFrameType)pData[f].m_frameType);
                ev.SetId(frameIdx, f, pData[f].m_id);
                ev.SetDlc(frameIdx, f, pData[f].m_DLC);
                ev.SetIntvl(frameIdx, f, pData[f].m_delay);
                // 8バイトずつ、バス上の順(先頭バイトが下位)
                for (int d = 0; d < 8; d++)
                {
                    ulong data = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        // The byte is widened to ulong before the shift, so shifts of 32 to 56
                        // bits keep their value. Example: for d = 1, bytes 8 and 9 holding 0x11
                        // and 0x22 give 0x2211 in the low 16 bits.
                        data |= (ulong)pData[f].mdata[d * 8 + i] << (8 * i);
                    }
                    ev.SetData(frameIdx, f, d, data);
                }
            }
        }

        /// <summary>
        /// ユニットのモードと両ポート。LR8450s also keep the logger unit's update rate and identifier here.
        /// </summary>
        internal unsafe void ConvCanUnit(int unitNo, int dataNo, FormCanMain.CanUnitOne* pUnit)
        {
            ConfigCanUnit unit = GetCanUnitP(unitNo);
            unit.SetMode((ConfigCanUnit.EMode)pUnit->m_mode);
            // Both ports are written into the same ConfigCanUnit, passed by ref.
            ConvPort((int)Constants.ECanPort.Port1, ref unit, &pUnit->m_port1);
            ConvPort((int)Constants.ECanPort.Port2, ref unit, &pUnit->m_port2);
            // For every series except LR8100s, the unit's update rate and identifier go to the
            // LR8450 logger unit table at the same index unitNo.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() != ConfigBase.ELoggerSeries.LR8100s)
            {
                ConfigLoggerUnit lgUnit = MainForm.GetConfP().GetLr8450P().GetUnitP();
                lgUnit.SetUpdateRate(unitNo, (ConfigLoggerUnit.EUpdateRate)pUnit->m_updateRate);
                lgUnit.SetIdentifier(unitNo, GetStr16(pUnit->m_identifier, LgDt.kMaxStrIdentifierPNull));
            }
        }

        /// <summary>
        /// 入力1チャンネル。The input type is the scaling kind, read after the display part.
        /// </summary>
        internal unsafe void ConvCanChannel(ref CanUnitInput cIn, int unitNo, int ch, FormCanMain.CanChannelOne* pCh)
        {
            cIn.SetEnable(ch, (LgDt.OnOff)(pCh->m_enable != 0 ? 1 : 0));
            cIn.SetStore(ch, pCh->m_storage != 0);
            // The signal name is a single-byte field decoded as ASCII, while the comment and unit
            // are UTF-16.
            cIn.SetSigName(ch, GetStrAscii(pCh->m_signalName, LgDt.kMaxStrSignalNamePNull));
            cIn.SetComment(ch, GetStr16(pCh->m_comment, LgDt.kMaxStrCommentPNull));
            cIn.SetPort(ch, (Constants.ECanPort)pCh->m_port);
            cIn.SetChType(ch, (CanUnitInput.EChType)pCh->m_rcvMode);
            cIn.SetId(ch, pCh->m_id);
            cIn.SetFormat(ch, (ConfigCanUnit.FrameFormat)pCh->m_frameFormat);
            cIn.SetStartBit(ch, pCh->m_startBit);
            cIn.SetDataLen(ch, pCh->m_bitLength);
            cIn.SetEndian(ch, (CanUnitInput.EEndianType)pCh->m_byteOrder);
            cIn.SetValType(ch, (CanUnitInput.EValType)pCh->m_sign);
            cIn.SetDispColor(ch, (CanUnitInput.EDispColor)pCh->m_waveColor);
            cIn.SetThreshold(ch, pCh->m_calcThreshold);
            // The display sub-struct is converted before the scaling block is read.
            ConvDispChannel(ref cIn, unitNo, ch, &pCh->m_display);
            cIn.SetInputType(ch, (CanUnitInput.EInputType)pCh->m_scaling.m_kinds);
            cIn.SetRatio(ch, pCh->m_scaling.m_convertFactor);
            cIn.SetOffset(ch, pCh->m_scaling.m_convertOffset);
            cIn.SetMax(ch, pCh->m_scaling.m_maximum);
            cIn.SetMin(ch, pCh->m_scaling.m_minimum);
            cIn.SetUnit(ch, GetStr16(pCh->m_scaling.m_unit, LgDt.kMaxStrUnitPNull));
        }

        /// <summary>
        /// サブフレーム1件を出力メッセージへ。Frames of each port fill that port's rows in order;
        /// the first frame of a unit clears the unit's messages.
        /// </summary>
        internal void ConvOutMsg(int unitNo, int ch, bool enable, Constants.ECanPort port, byte mode, ConfigCanUnit.FrameFormat format,
            byte dlc, byte src, ushort maxCh, byte chSize, uint id, uint dstCh, string dstChStr)
        {
            ConfigCanUnitOutMsg frm = GetCanUnitP(unitNo).GetCanOutMsg();
            // The first frame of a unit resets every port's row counter and disables every row of
            // every port table. Rows that this unit's frames don't reach therefore stay disabled.
            if (ch == 0)
            {
                for (int p = 0; p < m_FrameRow.Length; p++)
                {
                    m_FrameRow[p] = 0;
                    for (int row = 0; row < frm.GetTbl((Constants.ECanPort)p).Rows.Count; row++)
                    {
                        frm.SetEnable((Constants.ECanPort)p, row, false);
                    }
                }
            }
            // Disabled frames, out-of-range ports, and frames arriving after the port's table is
            // full never use up a row. Example: if Port1's table has N rows, the (N+1)th enabled
            // Port1 frame is dropped.
            if (!enable || port < Constants.ECanPort.Port1 || port >= Constants.ECanPort.PortNum
                || m_FrameRow[(int)port] >= frm.GetTbl(port).Rows.Count)
            {
                return;
            }
            // Post-increment: the first enabled Port2 frame gets row 0 and leaves that port's
            // counter at 1.
            int no = m_FrameRow[(int)port]++;
            frm.SetEnable(port, no, true);
            frm.SetPort(port, no, port);
            frm.SetMode(port, no, mode);
            frm.SetFormat(port, no, format);
            frm.SetDlc(port, no, dlc);
            frm.SetSrc(port, no, src);
            frm.SetMaxCh(port, no, maxCh);
            frm.SetChSize(port, no, chSize);
            frm.SetId(port, no, id);
            frm.SetDstCh(port, no, dstCh);
            // A null string leaves the row's channel string as it was; the reset at ch 0 only
            // cleared the enable flags.
            if (dstChStr != null)
            {
                frm.SetDstChString(port, no, dstChStr);
            }
        }
        #endregion

        #region ロガー本体設定(DtMain)
        /// <summary>
        /// ユニットの種類、収録周期、識別名。
        /// </summary>
        private unsafe void ConvUnit(DtMain.FormDtMain* pMain)
        {
            // The LR8450 unit table is filled from kMaxNumUnit entries.
            ConvUnitAll((DtMain.FormDtMain.DtUnitOne*)&pMain->m_unit, LgDt.kMaxNumUnit, MainForm.GetConfP().GetLr8450P().GetUnitP());
        }

        /// <summary>
        /// Shared with FileToDtLR8100, which passes its own unit count and target table. pUnit is
        /// indexed as an array of DtUnitOne.
        /// </summary>
        internal unsafe void ConvUnitAll(DtMain.FormDtMain.DtUnitOne* pUnit, int unitNum, ConfigLoggerUnit lgUnit)
        {
            for (int u = 0; u < unitNum; u++)
            {
                lgUnit.SetKind(u, (ConfigLoggerUnit.EKind)pUnit[u].m_kind);
                lgUnit.SetUpdateRate(u, (ConfigLoggerUnit.EUpdateRate)pUnit[u].m_updateRate);
                lgUnit.SetIdentifier(u, GetStr16(pUnit[u].m_identifier, LgDt.kMaxStrIdentifierPNull));
            }
        }

        /// <summary>
        /// タイトルコメントと記録間隔。
        /// </summary>
        private unsafe void ConvRecord(DtMain.FormDtMain* pMain)
        {
            ConvRecordTitle(pMain->m_record.m_titleComment, pMain->m_record.m_rec.m_interval, MainForm.GetConfP().GetLr8450P());
        }

        /// <summary>
        /// Takes the title pointer and interval byte rather than a struct, so the LR8100 layout can
        /// pass its own fields.
        /// </summary>
        internal unsafe void ConvRecordTitle(short* pTitle, byte interval, ConfigLr8450Base logger)
        {
            logger.SetTitle(GetStr16(pTitle, DtMain.FormDtMain.DtRecord.kMaxStrTitleCommentPNull));
            logger.SetIntvl((ConfigLr8450Base.EInterval)interval);
        }

        /// <summary>
        /// ユニット毎30チャンネル: whether the unit kind has the channel, storage, comment, scaling,
        /// and the mode and range from the part of the storage block the unit kind uses.
        /// </summary>
        private unsafe void ConvChannel(DtMain.FormDtMain* pMain)
        {
            ConfigLr8450Base logger = MainForm.GetConfP().GetLr8450P();
            ConfigLoggerCh conf = logger.GetChP();
            // Channels are stepped by the marshalled struct size, an offset of ch * chSize bytes
            // from m_ch.
            int chSize = Marshal.SizeOf(typeof(DtMain.FormDtMain.DtChannelOne));
            for (int ch = 0; ch < LgDt.kMaxNumChannel; ch++)
            {
                DtMain.FormDtMain.DtChannelOne* pCh = (DtMain.FormDtMain.DtChannelOne*)(pMain->m_channel.m_ch + ch * chSize);
                // ch / kMaxNumUnitCh picks the unit and ch % kMaxNumUnitCh the slot. A slot exists
                // only below GetExistChNum for that unit's kind, so a kind with fewer channels
                // marks the remaining slots absent.
                ConfigLoggerUnit.EKind kind = logger.GetUnitP().GetKind(ch / LgDt.kMaxNumUnitCh);
                ConvLoggerCh(ch, conf, ch % LgDt.kMaxNumUnitCh < GetExistChNum(kind), pCh->m_storage.m_storage, pCh->m_comment, pCh->m_scaling);

                DtMain.FormDtMain.DtChStorage* pStor = &pCh->m_storage;
                // tc and pt stay 0 for every kind that doesn't set them.
                byte mode = 0, range = 0, tc = 0, pt = 0;
                switch (kind)
                {
                    case ConfigLoggerUnit.EKind.U8553:
                    case ConfigLoggerUnit.EKind.LR8533:
                        mode = pStor->m_chUnitVolt.m_input;
                        range = pStor->m_chUnitVolt.m_range;
                        break;
                    case ConfigLoggerUnit.EKind.U8554:
                    case ConfigLoggerUnit.EKind.LR8534:
                        mode = pStor->m_chUnitStrain.m_input;
                        // The strain range array is indexed by mode % 2, so mode 3 reads
                        // m_range[1].
                        range = pStor->m_chUnitStrain.m_range[mode % 2];
                        break;
                    case ConfigLoggerUnit.EKind.U8555:
                    case ConfigLoggerUnit.EKind.LR8535:
                        mode = pStor->m_chUnitHighVolt.m_input;
                        range = pStor->m_chUnitHighVolt.m_range;
                        break;
                    case ConfigLoggerUnit.EKind.U8556:
                    case ConfigLoggerUnit.EKind.LR8536:
                        // 電流ユニットのセンサーはTcに持つ (AmpInfoLR8450.GetFactor)
                        mode = pStor->m_chUnitCurrent.m_input;
                        range = pStor->m_chUnitCurrent.m_range;
                        tc = pStor->m_chUnitCurrent.m_sensor;
                        break;
                    // Every kind not listed above, including an unknown value, is read with the
                    // VTU layout.
                    default:
                        mode = pStor->m_chUnitVTU.m_input;
                        // Example: mode 7 reads m_range[7 % 5], which is m_range[2].
                        range = pStor->m_chUnitVTU.m_range[mode % 5];
                        tc = pStor->m_chUnitVTU.m_tcKinds;
                        pt = pStor->m_chUnitVTU.m_rtdKinds;
                        break;
                }
                // All four values are written for every channel, whether or not the slot exists.
                conf.SetMode(ch, mode);
                conf.SetRange(ch, range);
                conf.SetTc(ch, tc);
                conf.SetPt(ch, pt);
            }
        }

        /// <summary>
        /// チャンネル共通部分。pScaling is a DtChScale (120 bytes) in both series.
        /// </summary>
        internal unsafe void ConvLoggerCh(int ch, ConfigLoggerCh conf, bool exist, byte storage, short* pComment, byte* pScaling)
        {
            DtMain.FormDtMain.DtChScale* pScale = (DtMain.FormDtMain.DtChScale*)pScaling;
            conf.SetExist(ch, exist ? LgDt.OnOff.On : LgDt.OnOff.Off);
            // Any nonzero storage byte means On.
            conf.SetStore(ch, storage != 0 ? LgDt.OnOff.On : LgDt.OnOff.Off);
            conf.SetComment(ch, GetStr16(pComment, LgDt.kMaxStrCommentPNull));
            conf.SetScale(ch, (ConfigLoggerCh.EScale)pScale->m_setting);
            conf.SetScaleRatio(ch, pScale->m_convertRatio);
            conf.SetScaleOffset(ch, pScale->m_convertOffset);
            conf.SetScaleUnit(ch, GetStr16(pScale->m_unit, LgDt.kMaxStrUnitPNull));
        }
        #endregion

        #region 文字列
        /// <summary>
        /// UTF-16の固定長配列(終端NUL)を文字列に。
        /// </summary>
        internal static unsafe string GetStr16(short* pStr, int len)
        {
            // Counts characters up to len or the first 0. A field with no NUL yields all len
            // characters; a leading 0 yields an empty string.
            int n = 0;
            while (n < len && pStr[n] != 0)
            {
                n++;
            }
            // short and char are both 2 bytes, so the buffer is read directly as UTF-16.
            return new string((char*)pStr, 0, n);
        }

        internal static unsafe string GetStrAscii(byte* pStr, int len)
        {
            int n = 0;
            while (n < len && pStr[n] != 0)
            {
                n++;
            }
            // Same length rule as GetStr16, decoding single bytes as ASCII.
            return new string((sbyte*)pStr, 0, n, System.Text.Encoding.ASCII);
        }
        #endregion

        private ConfigLr8450Base GetLoggerP()
        {
            // LR8100s uses the LR8100 configuration; every other series uses the LR8450 one.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                return MainForm.GetConfP().GetLr8100P();
            }
            return MainForm.GetConfP().GetLr8450P();
        }
    }
}
