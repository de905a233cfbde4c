/*
 * Copies CAN settings from raw file buffers into the application's configuration objects by
 * reading fixed-layout structs through unsafe pointers. Record offsets come from Marshal.SizeOf of
 * each struct type, so the managed layouts must match the file byte for byte. ConvCommonData
 * drives the CAN path: for each unit slot it finds the matching unit record, then fills unit,
 * user-frame, channel and measurement-output settings in that order. ConvDtMainData is the entry
 * point for the main data block and hands LR8100-series buffers to FileToDtLR8100. The logger
 * series in the shared configuration picks both the record sizes and which configuration unit is
 * written.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CanEditor.Src.Config;
using static CanEditor.Src.File.DataForm.CanMain;

using CanUnitInput = CanEditor.Src.Config.ConfigCanUnitInput;

namespace CanEditor.Src.File.ConvertFile
{
    partial class FileToDt
    {
        public FileToDt()
        {

        }
        /// <summary>
        /// Copies one port's settings into the unit's port configuration, indexed by portNo cast to
        /// ECanPort. Nominal-phase timing comes from m_CanIF and data-phase timing from m_CanFdIF.
        /// Enum casts keep the raw value without range checking, so an unknown code becomes an
        /// undefined enum value rather than an error.
        /// </summary>
        private unsafe void ConvPort(int portNo, ref ConfigCanUnit canUnit, FormCanMain.CanPort* pPort)
        {
            ConfigCanUnitPort canPort = canUnit.GetPort();
            Constants.ECanPort port = (Constants.ECanPort)portNo;
            canPort.SetInterface(port, (ConfigCanUnitPort.EInterface)pPort->m_interface);
            // Any nonzero terminator byte counts as on, while the ACK flag is on only for exactly
            // 1, so a stored 2 gives terminator on and ACK off.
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
        /// m_setting is read twice, cast once to the input type and once to the display format, so
        /// both receive the same numeric code.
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
        /// Receives the start of the whole user-frame area and advances to unit block dataNo
        /// itself: the block begins unitSize * dataNo bytes in, and frame i lies i * frameSize
        /// bytes after that. unitNo names the configuration unit and can differ from the file index
        /// dataNo.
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
        /// Copies one measurement-output signal into the unit's output settings; a nonzero m_send
        /// enables it.
        /// </summary>
        private unsafe void ConvCanMeasOutputOne(int unitNo, int ch, FormCanMain.MeasOutput* pOut)
        {
            ConfigCanUnit unit = GetCanUnitP(unitNo);

            ConfigCanUnitOutput output = unit.GetCanOutput();
            System.Data.DataTable outTrg =
                MainForm.GetConfP().GetDtOutput(unitNo, ConfigBase.ELoggerSeries.LR8450s);
            output.SetOutput(ch, (pOut->m_send != 0));
            output.SetPort(ch, (Constants.ECanPort)(pOut->m_port));
            output.SetFormat(ch, (ConfigCanUnit.FrameFormat)(pOut->m_frameType));
            output.SetId(ch, pOut->m_id);
        }
        /// <summary>
        /// Writes back into the file buffer: frame numbers become 1-based, so entry 0 gets frame
        /// number 1. The frame then goes to the unit's output messages.
        /// </summary>
        private unsafe void ConvCanMeasOutputFrmOne(int unitNo, int ch, FormCanMain.FrameMeasOutput* pOut)
        {
            ConfigCanUnit unit = GetCanUnitP(unitNo);

            ConfigCanUnitOutMsg frm = unit.GetCanOutMsg();
            System.Data.DataTable outTrg =
                MainForm.GetConfP().GetDtOutput(unitNo, ConfigBase.ELoggerSeries.LR8450s);
            pOut->m_frameNo = (UInt16)(ch + 1);
            // Mode, send source, channel count and data size are narrowed to byte here, so values
            // above 255 lose their upper bits; the last argument is null.
            ConvOutMsg(unitNo, ch, pOut->m_enable != 0, (Constants.ECanPort)pOut->m_port, (byte)pOut->m_mode, (ConfigCanUnit.FrameFormat)pOut->m_format,
                pOut->m_DLC, (byte)pOut->m_sendSrc, (byte)pOut->m_maxChNum, (byte)pOut->m_dataSize, pOut->m_id, pOut->m_sendCh, null);
        }

        /// <summary>
        /// Each unit block holds kMaxNumCanMeasOutput signal records followed by the same number of
        /// frame records. Block and frame sizes switch to the LR8100 layouts for that series, while
        /// signal records always use the FormCanMain size. Example: for dataNo 1 and entry 2, the
        /// block starts unitSize bytes in, the signal 2 * outputSize into the block, the frame
        /// kMaxNumCanMeasOutput * outputSize + 2 * frameSize into it.
        /// </summary>
        private unsafe void ConvCanMeasOutput(int unitNo, int dataNo, FormCanMain.UnitMeasOutput* pOutput)
        {
            int unitSize = MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s ? Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain.UnitMeasOutput)) : Marshal.SizeOf(typeof(DataForm.CanMain.FormCanMain.UnitMeasOutput));
            byte* pTmpUnit = (byte*)pOutput + unitSize * dataNo;
            int outputSize = Marshal.SizeOf(typeof(FormCanMain.MeasOutput));
            byte* pTmpSig = pTmpUnit + outputSize * LgDt.kMaxNumCanMeasOutput;
            int frameSize = MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s ? Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain.FrameMeasOutput)) : Marshal.SizeOf(typeof(FormCanMain.FrameMeasOutput));
            for (int i = 0; i < LgDt.kMaxNumCanMeasOutput; i++)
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
            // Returns the file's unit-record index for configuration slot unit, or -1 when none
            // exists. With isAll the slot is used directly as the index; for LR8100 only slot 0
            // maps, to record 0. Otherwise the first record whose m_registerUnitNo equals unit + 1
            // wins, since that field counts from 1: slot 2 matches a record registered as 3.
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

            int unitNum = MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s ? 1 : LgDt.kMaxNumUnitUsed;
            // cIn is replaced with each unit's own input configuration before its channels are
            // converted.
            CanUnitInput cIn = GetCanUnitP(0).GetCanInput();
            for (int u = 0; u < unitNum; u++)
            {
                ret = IsExistCanData(u, isAll, pUnit);

                // A slot with no record in the file is left untouched by this method.
                if (ret != -1)
                {
                    // CANユニットの情報
                    ConvCanUnit(u, ret, (FormCanMain.CanUnitOne*)(pUnit + ret * unitSize));
                    // CAN UERフレーム
                    ConvCanUserFrame(u, ret, (FormCanMain.CanUserFrame*)pUserFrame);
                    // CAN MAIN区間
                    byte* pTmpUnitCh = pUnitCh;
                    // Channel records are grouped per unit: for ret 1 and ch 3 the record lies
                    // unitChBaseSize + 3 * unitChSize bytes from pUnitCh.
                    pTmpUnitCh = pTmpUnitCh + ret * unitChBaseSize;
                    cIn = GetCanUnitP(u).GetCanInput();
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
        /// Maps a unit kind to a fixed count of 15, 30 or 5 by the groups below; any kind not
        /// listed yields 0.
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
                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    exist = 5;
                    break;
            }
            return exist;
        }

        /// <summary>
        /// 録データの変換
        /// </summary>
        /// <param name="pMain"></param>
        public unsafe void ConvDtMainData(DataForm.DtMain.FormDtMain* pMain)
        {
            // LR8450s runs unit, record and channel conversion in that order; LR8100s reinterprets
            // the same buffer as the LR8100 layout and delegates; any other series changes
            // nothing.
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries())
            {
                case ConfigBase.ELoggerSeries.LR8450s:
                    ConvUnit(pMain);
                    ConvRecord(pMain);
                    ConvChannel(pMain);
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    FileToDtLR8100 conv = new FileToDtLR8100();
                    conv.ConvDtMainData((DataForm.DtMainLR8100.FormDtMain*)pMain);
                    break;

            }
        }
        /// <summary>
        /// For LR8100 returns the single LR8100 CAN unit whatever unit is passed; otherwise the
        /// unit at that index.
        /// </summary>
        private ConfigCanUnit GetCanUnitP(int unit)
        {
            ConfigCanUnit unitP;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                unitP = MainForm.GetConfP().GetCanUnitLR8100P();
            }
            else
            {
                unitP = MainForm.GetConfP().GetCanUnitP(unit);
            }

            return unitP;
        }
    }
}
