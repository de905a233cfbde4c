/*
 * Converts LR8100-series settings into the editor's configuration, reusing FileToDt through m_Conv
 * for every layout it shares with the LR8450. CAN sections are treated as holding a single CAN
 * unit: the buffer arrives typed as the LR8450 struct and is reinterpreted as the LR8100 one.
 * Logger-main parts derive their unit, channel and block counts from Marshal.SizeOf of the LR8100
 * structs and write into GetLr8100P's tables. Output frames go through m_Conv.ConvOutMsg, so that
 * instance's row counters carry over from one ConvFrameLR8100 call to the next.
 */
using System.Runtime.InteropServices;

using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using static CanEditor.Src.File.DataForm.CanMain;
using static CanEditor.Src.File.DataForm.DtMainLR8100;

using CanUnitInput = CanEditor.Src.Config.ConfigCanUnitInput;

namespace CanEditor.Src.File.ConvertFile
{
    partial class FileToDtLR8100
    {
        /// <summary>
        /// The unit, channel and event parts are the same as LR8450s; FileToDt writes them to the
        /// single LR8100 CAN unit when the series is LR8100s.
        /// </summary>
        private readonly FileToDt m_Conv = new FileToDt();

        #region CAN設定(CanMain / CanApp)
        /// <summary>
        /// The buffer comes typed as the LR8450 struct (FileEditorManager) and holds CanMainLR8100.
        /// </summary>
        public unsafe void ConvCanMainData(FormCanMain* pMain, bool existApp, LoadConfig.ELoadItem loadItem)
        {
            // Same gating as FileToDt: nothing is read when a CanApp section exists or CanMain
            // isn't requested.
            if (existApp || (loadItem & LoadConfig.ELoadItem.CanMain) == 0)
            {
                return;
            }
            CanMainLR8100.FormCanMain* p = (CanMainLR8100.FormCanMain*)pMain;
            // The single LR8100 CAN unit is always set in use; no per-slot existence check is
            // made.
            MainForm.GetConfP().GetCanUnitLR8100P().SetUseCan(LgDt.OnOff.On);
            ConvCommonData(1, false, (byte*)&p->m_unit, (byte*)&p->m_channel, (byte*)&p->m_userFrame, (byte*)&p->m_measOutput);
        }

        /// <summary>
        /// The buffer holds CanAppLR8100; only unit 1 belongs to the LR8100 CAN unit.
        /// </summary>
        public unsafe void ConvCanAppData(CanApp.FormCanApp* pApp, LoadConfig.ELoadItem loadItem)
        {
            byte* p = (byte*)pApp;
            // true selects the LR8100 offsets. The indices mean the same as in
            // FileToDt.ConvCanAppData.
            int[] ofs = DtToCes.GetCanAppOfs(true);
            bool isUnit = (loadItem & LoadConfig.ELoadItem.CanMain) != 0;
            // One unit takes its use flag and backup cycle when CanMain is requested, otherwise
            // none.
            m_Conv.ConvAppSystem((CanApp.FormCanApp.AppSystem*)(p + ofs[0]), isUnit ? 1 : 0,
                (loadItem & LoadConfig.ELoadItem.CanApp) != 0);
            if (isUnit)
            {
                ConvCommonData(1, true, p + ofs[1], p + ofs[2], p + ofs[3], p + ofs[4]);
            }
        }

        private unsafe void ConvUserFrame(int frameIdx, int unitNo, FormCanMain.UserFrame* pFrame)
        {
            m_Conv.ConvUserFrame(frameIdx, unitNo, pFrame);
        }

        private unsafe void ConvCanUnit(int unitNo, int dataNo, FormCanMain.CanUnitOne* pUnit)
        {
            m_Conv.ConvCanUnit(unitNo, dataNo, pUnit);
        }

        private unsafe void ConvCanChannel(ref CanUnitInput cIn, int unitNo, int ch, FormCanMain.CanChannelOne* pCh)
        {
            m_Conv.ConvCanChannel(ref cIn, unitNo, ch, pCh);
        }

        /// <summary>
        /// LR8100のサブフレーム: the 512 channel bits become the 500-character string, whose first
        /// character is channel 499 (CreateDbcFile).
        /// </summary>
        private unsafe void ConvFrameLR8100(int unitNo, int ch, CanMainLR8100.FormCanMain.FrameMeasOutput* pOut)
        {
            char[] dstCh = new char[500];
            for (int i = 0; i < dstCh.Length; i++)
            {
                // Characters are written in reverse bit order. Example: i = 0 reads bit 499 (word
                // 15, bit 19); i = 499 reads bit 0 (word 0, bit 0). Bits 500 to 511 are never
                // read.
                int bit = dstCh.Length - 1 - i;
                dstCh[i] = ((pOut->m_sendCh[bit / 32] >> (bit % 32)) & 1) != 0 ? '1' : '0';
            }
            // The numeric destination channel is passed as 0; the selection travels only in the
            // string. Several fields are narrowed to byte by the casts.
            m_Conv.ConvOutMsg(unitNo, ch, pOut->m_enable != 0, (Constants.ECanPort)pOut->m_port, (byte)pOut->m_mode, (ConfigCanUnit.FrameFormat)pOut->m_format,
                pOut->m_DLC, (byte)pOut->m_sendSrc, pOut->m_maxChNum, (byte)pOut->m_dataSize, pOut->m_id, 0, new string(dstCh));
        }
        #endregion

        #region ロガー本体設定(DtMain)
        private unsafe void ConvUnit(FormDtMain* pMain)
        {
            // The unit count comes from GetUnitNum, and the LR8100 unit table is the target.
            m_Conv.ConvUnitAll((DtMain.FormDtMain.DtUnitOne*)&pMain->m_unit, GetUnitNum(), MainForm.GetConfP().GetLr8100P().GetUnitP());
        }

        private unsafe void ConvRecord(FormDtMain* pMain)
        {
            m_Conv.ConvRecordTitle(pMain->m_record.m_titleComment, pMain->m_record.m_rec.m_interval, MainForm.GetConfP().GetLr8100P());
        }

        /// <summary>
        /// モジュール毎30チャンネル、その後に標準パルス1チャンネル。
        /// </summary>
        private unsafe void ConvChannel(FormDtMain* pMain)
        {
            ConfigLr8100Base logger = MainForm.GetConfP().GetLr8100P();
            ConfigLoggerCh conf = logger.GetChP();
            ConfigLoggerCh pulse = logger.GetPlsChP();
            int chSize = Marshal.SizeOf(typeof(FormDtMain.DtChannelOne));
            // The channel count is the size of the whole channel block divided by one channel's
            // size.
            int chNum = Marshal.SizeOf(typeof(FormDtMain.DtChannel)) / chSize;
            for (int ch = 0; ch < chNum; ch++)
            {
                FormDtMain.DtChannelOne* pCh = (FormDtMain.DtChannelOne*)(pMain->m_channel.m_ch + ch * chSize);
                FormDtMain.DtChStorage* pStor = &pCh->m_storage;
                int unit = ch / LgDt.kMaxNumUnitCh;
                // The first channel past the last module's channels is the standard pulse channel.
                // It is written to index 0 of the pulse table, and then the loop stops.
                if (unit >= GetUnitNum())
                {
                    m_Conv.ConvLoggerCh(0, pulse, true, pStor->m_storage, pCh->m_comment, pCh->m_scaling);
                    ConvPlsModeRng(0, pStor, ref pulse);
                    break;
                }
                // EKindLR8100 M7100..M7103 share their values with U8550..U8553
                ConfigLoggerUnit.EKind kind = (ConfigLoggerUnit.EKind)logger.GetUnitP().GetKindLR8100(unit);
                m_Conv.ConvLoggerCh(ch, conf, ch % LgDt.kMaxNumUnitCh < GetExistChNum(kind), pStor->m_storage, pCh->m_comment, pCh->m_scaling);
                // Every module channel is read with the VTU layout. The range index is mode % 7,
                // so mode 9 reads m_range[2].
                byte mode = pStor->m_chUnitVTU.m_input;
                conf.SetMode(ch, mode);
                conf.SetRange(ch, pStor->m_chUnitVTU.m_range[mode % 7]);
                conf.SetTc(ch, pStor->m_chUnitVTU.m_tcKinds);
                conf.SetPt(ch, pStor->m_chUnitVTU.m_rtdKinds);
            }
        }

        private static int GetUnitNum()
        {
            // The number of units is the LR8100 unit block's size divided by the size of one
            // LR8450 unit entry.
            return Marshal.SizeOf(typeof(FormDtMain.DtUnit)) / Marshal.SizeOf(typeof(DtMain.FormDtMain.DtUnitOne));
        }

        /// <summary>
        /// 標準アラーム: on/off and comment of the alarm channel.
        /// </summary>
        private unsafe void ConvAlarm(FormDtMain* pMain)
        {
            ConfigLoggerAlarmCh alm = MainForm.GetConfP().GetLr8100P().GetAlmChP();
            FormDtMain.DtAlarmOne* pAlm = (FormDtMain.DtAlarmOne*)pMain->m_alarm.m_alarm;
            // Only alarm entry 0 is set: its on/off comes from the block's enable byte, and its
            // comment from the first DtAlarmOne.
            alm.SetExist(0, pMain->m_alarm.m_enable != 0 ? LgDt.OnOff.On : LgDt.OnOff.Off);
            alm.SetComment(0, FileToDt.GetStr16(pAlm->m_comment, LgDt.kMaxStrCommentPNull));
        }

        /// <summary>
        /// 波形演算チャンネル: storage, unit and comment.
        /// </summary>
        private unsafe void ConvWCalc(FormDtMain* pMain)
        {
            ConfigLoggerWCalcCh wCalc = MainForm.GetConfP().GetLr8100P().GetWCalcChP();
            FormDtMain.DtWaveCalOne* pCalc = (FormDtMain.DtWaveCalOne*)pMain->m_waveCalc.m_waveCalc;
            // The number of calculation channels is the block size divided by one entry's size.
            int num = Marshal.SizeOf(typeof(FormDtMain.DtWaveCalc)) / Marshal.SizeOf(typeof(FormDtMain.DtWaveCalOne));
            for (int i = 0; i < num; i++)
            {
                wCalc.SetStore(i, pCalc[i].m_storage != 0 ? LgDt.OnOff.On : LgDt.OnOff.Off);
                wCalc.SetScaleUnit(i, FileToDt.GetStr16(pCalc[i].m_unit, LgDt.kMaxStrUnitPNull));
                wCalc.SetComment(i, FileToDt.GetStr16(pCalc[i].m_comment, LgDt.kMaxStrCommentPNull));
            }
        }

        /// <summary>
        /// 電力: the harmonic settings of each power unit, and storage (0 is on) and comment of each
        /// power channel.
        /// </summary>
        private unsafe void ConvPower(FormDtMain* pMain)
        {
            int unitSize = Marshal.SizeOf(typeof(FormDtMain.DtPowerUnit));
            // Power units are read from a 1792-byte block, stepped by the marshalled unit size.
            for (int u = 0; u < 1792 / unitSize; u++)
            {
                ConvPowerUnitOne(u, (FormDtMain.DtPowerUnit*)(pMain->m_power.m_unit + u * unitSize));
            }
            ConfigLoggerExpCh exp = MainForm.GetConfP().GetLr8100P().GetExpChP();
            FormDtMain.DtPowerCh* pCh = (FormDtMain.DtPowerCh*)pMain->m_power.m_ch;
            int chNum = 179200 / Marshal.SizeOf(typeof(FormDtMain.DtPowerCh));
            // The loop is bounded both by the entries in the 179200-byte channel block and by the
            // rows of the expansion table.
            for (int ch = 0; ch < chNum && ch < exp.GetTbl().Rows.Count; ch++)
            {
                // For power channels the storage value is inverted: 0 means On, and any other
                // value means Off.
                exp.SetStore(ch, pCh[ch].m_storage == 0 ? LgDt.OnOff.On : LgDt.OnOff.Off);
                exp.SetComment(ch, FileToDt.GetStr16(pCh[ch].m_comment, LgDt.kMaxStrCommentPNull));
            }
        }
        #endregion
    }
}
