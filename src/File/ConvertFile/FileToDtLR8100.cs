/*
 * Fills the LR8100-series configuration from a raw file buffer, always writing the single LR8100
 * CAN unit rather than a per-index unit. ConvDtMainData is the entry point and runs six
 * conversions in a fixed order over the main data block. ConvCommonData handles the CAN area for
 * unit slot 0 only, finding its record and then converting unit, user frames, channels and
 * measurement outputs. Offsets come from Marshal.SizeOf, mixing LR8100 layouts for output records
 * with shared FormCanMain layouts elsewhere, so each struct must match the file exactly.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CanEditor.Src.Config;
using static CanEditor.Src.File.DataForm.CanMain;

using CanUnitInput = CanEditor.Src.Config.ConfigCanUnitInput;
using static CanEditor.Src.File.DataForm.DtMainLR8100;

namespace CanEditor.Src.File.ConvertFile
{
    partial class FileToDtLR8100
    {
        public FileToDtLR8100()
        {

        }
        /// <summary>
        /// Copies one port's settings, nominal timing from m_CanIF and data-phase timing from
        /// m_CanFdIF, into the port configuration at index portNo. Codes are cast to enums
        /// unchecked.
        /// </summary>
        private unsafe void ConvPort(int portNo, ref ConfigCanUnit canUnit, FormCanMain.CanPort* pPort)
        {
            ConfigCanUnitPort canPort = canUnit.GetPort();
            Constants.ECanPort port = (Constants.ECanPort)portNo;
            canPort.SetInterface(port, (ConfigCanUnitPort.EInterface)pPort->m_interface);
            // Any nonzero terminator byte means on; ACK is on only when the byte is exactly 1.
            canPort.SetTerminator(port, (pPort->m_terminator != 0));
            canPort.SetRetry(port, (ConfigCanUnitPort.ERetry)pPort->m_sendRetry);
            canPort.SetAckRes(port, (pPort->m_ack == 1));
            canPort.SetBitrate(port, (ConfigCanUnitPort.EBitrate)pPort->m_CanIF.m_baudRate);
            canPort.SetSampPoint(port, pPort->m_CanIF.m_samplingPoint);
            canPort.SetNBrp(port, pPort->m_CanIF.m_BRP);
            canPort.SetNTseg1(port, pPort->m_CanIF.m_TSEG1);
            canPort.SetNTseg2(port, pPort->m_CanIF.m_TSEG2);
            canPort.SetDataBitrate(port, (ConfigCanUnitPort.EDataBitrate)pPort->m_CanFdIF.m_baudRate);
            canPort.SetDataSampPoint(port, pPort->m_CanFdIF.m_samplingPoint);
            canPort.SetDBrp(port, pPort->m_CanFdIF.m_BRP);
            canPort.SetDTseg1(port, pPort->m_CanFdIF.m_TSEG1);
            canPort.SetDTseg2(port, pPort->m_CanFdIF.m_TSEG2);
        }

        /// <summary>
        /// The same m_setting code sets both the input type and the display format of channel ch.
        /// </summary>
        private unsafe void ConvDispChannel(ref CanUnitInput cIn, int unitNo, int ch, FormCanMain.CanChDisplay* pCanDisp)
        {
            cIn.SetInputType(ch, (CanUnitInput.EInputType)pCanDisp->m_setting);
            cIn.SetDigit(ch, pCanDisp->m_numDigits);
            cIn.SetDispFormat(ch, (ConfigBase.DispFormat)pCanDisp->m_setting);
            cIn.SetDispMax(ch, pCanDisp->m_upperLimit);
            cIn.SetDispMin(ch, pCanDisp->m_lowerLimit);
        }

        /// <summary>
        /// Offsets from the start of the user-frame area to unit block dataNo, then hands each of
        /// the kMaxNumUserFrame frames, spaced frameSize apart, to ConvUserFrame.
        /// </summary>
        private unsafe void ConvCanUserFrame(int unitNo, int dataNo, FormCanMain.CanUserFrame* pUserFrame)
        {
            byte* pTmpUnit = (byte*)pUserFrame;
            int unitSize = Marshal.SizeOf(typeof(FormCanMain.UnitUserFrame));
            int frameSize = Marshal.SizeOf(typeof(FormCanMain.UserFrame));
            pTmpUnit = pTmpUnit + unitSize * dataNo;

            for (int i = 0; i < ConfigCanUnitEvent.kMaxNumUserFrame; i++)
            {
                byte* pFrame = pTmpUnit + i * frameSize;
                ConvUserFrame(i, unitNo, (FormCanMain.UserFrame*)pFrame);
            }
        }

        /// <summary>
        /// Writes signal ch into the LR8100 unit's output settings; unitNo does not choose the
        /// target. A nonzero m_send enables the signal.
        /// </summary>
        private unsafe void ConvCanMeasOutputOne(int unitNo, int ch, FormCanMain.MeasOutput* pOut)
        {

            ConfigCanUnitOutput output = MainForm.GetConfP().GetCanUnitLR8100P().GetCanOutput();
            System.Data.DataTable outTrg =
                MainForm.GetConfP().GetDtOutput(unitNo, ConfigBase.ELoggerSeries.LR8450s);
            output.SetOutput(ch, (pOut->m_send != 0));
            output.SetPort(ch, (Constants.ECanPort)(pOut->m_port));
            output.SetFormat(ch, (ConfigCanUnit.FrameFormat)(pOut->m_frameType));
            output.SetId(ch, pOut->m_id);
        }
        /// <summary>
        /// Stores a 1-based frame number back into the file buffer, then reads the LR8100 frame
        /// into the output messages.
        /// </summary>
        private unsafe void ConvCanMeasOutputFrmOne(int unitNo, int ch, FormCanMain.FrameMeasOutput* pOut)
        {
            ConfigCanUnitOutMsg frm = MainForm.GetConfP().GetCanUnitLR8100P().GetCanOutMsg();
            System.Data.DataTable outTrg =
                MainForm.GetConfP().GetDtOutput(unitNo, ConfigBase.ELoggerSeries.LR8450s);
            // m_frameNo is written through the FormCanMain frame layout before the same address is
            // read as the LR8100 frame layout by ConvFrameLR8100.
            pOut->m_frameNo = (UInt16)(ch + 1);
            ConvFrameLR8100(unitNo, ch, (DataForm.CanMainLR8100.FormCanMain.FrameMeasOutput*)pOut);
        }

        /// <summary>
        /// Unit block and frame sizes use LR8100 layouts, signal records the FormCanMain size.
        /// Frame records begin after all kMaxNumCanMeasOutput signal slots, yet only the first
        /// kMaxNumCanMeasOutputEdit signal-and-frame pairs are converted and renumbered; later
        /// slots are not read. Example: for dataNo 0, frame 1 lies kMaxNumCanMeasOutput *
        /// outputSize + frameSize bytes from pOutput.
        /// </summary>
        private unsafe void ConvCanMeasOutput(int unitNo, int dataNo, FormCanMain.UnitMeasOutput* pOutput)
        {

            int unitSize = Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain.UnitMeasOutput));
            byte* pTmpUnit = (byte*)pOutput + unitSize * dataNo;
            int outputSize = Marshal.SizeOf(typeof(FormCanMain.MeasOutput));
            byte* pTmpSig = pTmpUnit + outputSize * LgDtLR8100.kMaxNumCanMeasOutput;
            int frameSize = Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain.FrameMeasOutput));
            for (int i = 0; i < LgDtLR8100.kMaxNumCanMeasOutputEdit; i++)
            {
                byte* pSig = pTmpUnit + i * outputSize;
                ConvCanMeasOutputOne(unitNo, i, (FormCanMain.MeasOutput*)pSig);
                byte* pFrm = pTmpSig + i * frameSize;
                ConvCanMeasOutputFrmOne(unitNo, i, (FormCanMain.FrameMeasOutput*)pFrm);
            }
        }

        /// <summary>
        /// ファイル内にCAN情報を持っているかを確認
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="isAll"></param>
        /// <param name="pUnit"></param>
        /// <returns></returns>
        private unsafe int IsExistCanData(int unit, bool isAll, byte* pUnit)
        {
            // Returns the unit-record index for slot unit, or -1. isAll uses the slot directly;
            // for LR8100 only slot 0 maps to record 0; otherwise the first of kMaxNumCanUnit
            // records whose m_registerUnitNo equals unit + 1 is taken.
            int exist = -1;
            int unitSize = Marshal.SizeOf(typeof(FormCanMain.CanUnitOne));
            if (isAll)
            {
                exist = unit;
            }
            else
            {
                bool isLR8100 = MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s;
                if (isLR8100)
                {
                    if (unit == 0)
                    {
                        exist = unit;
                    }
                }
                else
                {
                    for (int i = 0; i < LgDt.kMaxNumCanUnit; i++)
                    {
                        FormCanMain.CanUnitOne* pCanUnit = (FormCanMain.CanUnitOne*)(pUnit + i * unitSize);
                        if (unit + 1 == pCanUnit->m_registerUnitNo)
                        {
                            exist = i;
                            break;
                        }
                    }
                }
            }
            return exist;
        }

        private unsafe void ConvCommonData(int maxUnit, bool isAll, byte* pUnit, byte* pUnitCh, byte* pUserFrame, byte* pOutput)
        {
            int ret;
            int unitSize = Marshal.SizeOf(typeof(FormCanMain.CanUnitOne));
            int unitChSize = Marshal.SizeOf(typeof(FormCanMain.CanChannelOne));
            int unitChBaseSize = Marshal.SizeOf(typeof(FormCanMain.UnitChannel));

            // With a single slot the loop runs once with u = 0, so for the LR8100 series
            // IsExistCanData yields record 0 whether or not isAll is set.
            int unitNum = 1;
            CanUnitInput cIn = MainForm.GetConfP().GetCanUnitLR8100P().GetCanInput();
            for (int u = 0; u < unitNum; u++)
            {
                ret = IsExistCanData(u, isAll, pUnit);

                if (ret != -1)
                {
                    // CANユニットの情報
                    ConvCanUnit(u, ret, (FormCanMain.CanUnitOne*)(pUnit + ret * unitSize));
                    // CAN UERフレーム
                    ConvCanUserFrame(u, ret, (FormCanMain.CanUserFrame*)pUserFrame);
                    // CAN MAIN区間
                    byte* pTmpUnitCh = pUnitCh;
                    // Channel block ret starts ret * unitChBaseSize bytes in, and channel ch a
                    // further ch * unitChSize; for ret 0 and ch 4 that is 4 * unitChSize.
                    pTmpUnitCh = pTmpUnitCh + ret * unitChBaseSize;
                    cIn = MainForm.GetConfP().GetCanUnitLR8100P().GetCanInput();
                    for (int ch = 0; ch < LgDt.kMaxNumCanUnitCh; ch++)
                    {
                        ConvCanChannel(ref cIn, u, ch, (FormCanMain.CanChannelOne*)(pTmpUnitCh + ch * unitChSize));
                    }

                    // CAN 曲線設定区間
                    ConvCanMeasOutput(u, ret, (FormCanMain.UnitMeasOutput*)pOutput);
                }
            }
        }

        /// <summary>
        /// Returns 15, 30 or 5 according to the kind groups below, and 0 for any kind not listed.
        /// </summary>
        private int GetExistChNum(ConfigLoggerUnit.EKind kind)
        {
            int exist = 0;
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                    exist = 15;
                    break;
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8532:
                    exist = 30;
                    break;
                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    exist = 5;
                    break;
                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    exist = 5;
                    break;
            }
            return exist;
        }

        /// <summary>
        /// Channel ch gets its mode and range from the stored pulse settings, while tc and pt are
        /// always set to 0.
        /// </summary>
        private unsafe void ConvPlsModeRng(int ch, FormDtMain.DtChStorage* pStor, ref ConfigLoggerCh conf)
        {
            byte pulseMode = pStor->m_chUnitPulse.m_input;
            byte pulseRange = pStor->m_chUnitPulse.m_range;
            byte tc = 0;
            byte pt = 0;
            conf.SetMode(ch, pulseMode);
            conf.SetRange(ch, pulseRange);
            conf.SetTc(ch, tc);
            conf.SetPt(ch, pt);
        }

        private unsafe void ConvPowerUnitOne(int unit, FormDtMain.DtPowerUnit* pUnit)
        {
            ConfigLoggerUnit lgUnitP = MainForm.GetConfP().GetLr8100P().GetUnitP();

            lgUnitP.SetHarmCh(unit, ConfigLoggerUnit.EHarmUIPType.U, (ConfigLoggerUnit.EHarmCh)pUnit->m_dtModule.m_uHarmCh);
            lgUnitP.SetHarmItem(unit, ConfigLoggerUnit.EHarmUIPType.U, (ConfigLoggerUnit.EHarmType)pUnit->m_dtModule.m_uHarmType);
            lgUnitP.SetHarmCh(unit, ConfigLoggerUnit.EHarmUIPType.I, (ConfigLoggerUnit.EHarmCh)pUnit->m_dtModule.m_iHarmCh);
            lgUnitP.SetHarmItem(unit, ConfigLoggerUnit.EHarmUIPType.I, (ConfigLoggerUnit.EHarmType)pUnit->m_dtModule.m_iHarmType);
            lgUnitP.SetHarmCh(unit, ConfigLoggerUnit.EHarmUIPType.P, (ConfigLoggerUnit.EHarmCh)pUnit->m_dtModule.m_pHarmCh);
            lgUnitP.SetHarmItem(unit, ConfigLoggerUnit.EHarmUIPType.P, (ConfigLoggerUnit.EHarmType)pUnit->m_dtModule.m_pHarmType);
        }

        /// <summary>
        /// 録データの変換
        /// </summary>
        /// <param name="pMain"></param>
        public unsafe void ConvDtMainData(FormDtMain* pMain)
        {
            // ConvUnit, ConvRecord, ConvChannel, ConvAlarm, ConvWCalc and ConvPower run in this
            // order on the same buffer.
            ConvUnit(pMain);
            ConvRecord(pMain);
            ConvChannel(pMain);
            ConvAlarm(pMain);
            ConvWCalc(pMain);
            ConvPower(pMain);

        }
    }
}
