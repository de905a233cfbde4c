using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using static CanEditor.Src.File.DataForm.CanMain;

namespace CanEditor.Src.File
{
    /// <summary>
    /// 設定ファイル(.ces/.set)のCAN入力チャンネルをインポート用CSVに変換する。
    /// The CSV is the one DbcConverter.exe writes for a DBC (ImportControl.ReadTransDbcFile): three
    /// header lines, then one record per enabled channel with the 17 fields of EConvItem.
    /// </summary>
    public class Import
    {
        /// <summary>CSVの文字コード(コメントと単位はUTF-16で保存されているため)</summary>
        private const string kStrCode = "utf-8";

        public Import()
        {
        }

        /// <summary>
        /// Encoding name of the CSV written by ReadImportAction, for Encoding.GetEncoding.
        /// </summary>
        public string GetStrCode()
        {
            return kStrCode;
        }

        /// <summary>
        /// Reads the CAN channels of the settings file srcPath and writes them to dstCsvPath.
        /// Returns the number of channels written, or -1 when the file can't be read. The editor's
        /// settings are left as they were: only the logger series, which CheckFile sets from the
        /// file, is put back.
        /// </summary>
        public unsafe int ReadImportAction(string srcPath, string dstCsvPath)
        {
            ConfigBase cb = MainForm.GetConfP().GetBaseP();
            ConfigBase.ELoggerSeries series = cb.GetLoggerSeries();
            CheckFile check = new CheckFile();
            bool isLoadable = check.IsLoadable(srcPath);
            bool isLR8100 = (cb.GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s);
            cb.SetLoggerSeries(series);

            CheckFileInfo info = check.GetCheckFileInfo(ESectionType.CanMain)
                ?? check.GetCheckFileInfo(ESectionType.CanMainInCes);
            byte[] data = check.GetFileData();
            // The channel block sits at the same place in the LR8450 and LR8100 CanMain.
            int unitChSize = Marshal.SizeOf(typeof(FormCanMain.UnitChannel));
            int chSize = Marshal.SizeOf(typeof(FormCanMain.CanChannelOne));
            int unitNum = isLR8100 ? 1 : LgDt.kMaxNumCanUnit;
            if (!isLoadable || (null == info)
                || (data.Length < info.GetOfs() + (int)Marshal.OffsetOf(typeof(FormCanMain), "m_channel") + unitNum * unitChSize))
            {
                return -1;
            }

            int count = 0;
            try
            {
                using (StreamWriter w = new StreamWriter(dstCsvPath, false, Encoding.GetEncoding(kStrCode)))
                {
                    w.WriteLine("Import,CONV");
                    w.WriteLine(Quote(srcPath));
                    w.WriteLine("Message,MessageLen,Sender,ID,Signal,Comment,Unit,Type,StartBit,BitLen,ByteOrder,Sign,ValueType,Factor,Offset,Max,Min");
                    fixed (byte* pData = data)
                    {
                        FormCanMain* pMain = (FormCanMain*)(pData + info.GetOfs());
                        byte* pUnit = (byte*)&pMain->m_unit;
                        byte* pCh = (byte*)&pMain->m_channel;
                        for (int u = 0; u < unitNum; u++)
                        {
                            // The message is the unit the channels belong to (registered unit
                            // number, else the slot), e.g. "U2".
                            FormCanMain.CanUnitOne* pUnitOne = (FormCanMain.CanUnitOne*)(pUnit + u * sizeof(FormCanMain.CanUnitOne));
                            string msg = "U" + (0 != pUnitOne->m_registerUnitNo ? pUnitOne->m_registerUnitNo : u + 1);
                            for (int ch = 0; ch < LgDt.kMaxNumCanUnitCh; ch++)
                            {
                                FormCanMain.CanChannelOne* p = (FormCanMain.CanChannelOne*)(pCh + u * unitChSize + ch * chSize);
                                if (0 != p->m_enable)
                                {
                                    w.WriteLine(GetCsvLine(msg, p));
                                    count++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                count = -1;
            }
            return count;
        }

        /// <summary>
        /// One CSV record. ID gets bit 31 for an extended frame, as in a DBC. m_sign holds the
        /// value type (EValType): Signed gives Sign 1, Float and Double give ValueType 1 and 2.
        /// Max and Min are the display limits, which ImportControl makes the display range.
        /// </summary>
        private unsafe string GetCsvLine(string msg, FormCanMain.CanChannelOne* p)
        {
            uint id = p->m_id;
            if ((sbyte)ConfigCanUnit.FrameFormat.ExtendedID == p->m_frameFormat)
            {
                id |= 0x80000000u;
            }
            int valType = p->m_sign;
            int sign = ((sbyte)ConfigCanUnitInput.EValType.Signed == valType) ? 1 : 0;
            int valueType = ((sbyte)ConfigCanUnitInput.EValType.Float <= valType) ? valType - 1 : 0;

            int nameLen = 0;
            while (nameLen < LgDt.kMaxStrSignalNamePNull && 0 != p->m_signalName[nameLen])
            {
                nameLen++;
            }
            string name = Encoding.GetEncoding("shift_jis").GetString(p->m_signalName, nameLen);

            return string.Join(",", new string[] {
                Quote(msg), "", Quote(""), id.ToString(),
                Quote(name), Quote(GetUtf16Str(p->m_comment, LgDt.kMaxStrCommentPNull)), Quote(GetUtf16Str(p->m_scaling.m_unit, LgDt.kMaxStrUnitPNull)), Quote(""),
                p->m_startBit.ToString(), p->m_bitLength.ToString(), p->m_byteOrder.ToString(),
                sign.ToString(), valueType.ToString(),
                Num(p->m_scaling.m_convertFactor), Num(p->m_scaling.m_convertOffset),
                Num(p->m_display.m_upperLimit), Num(p->m_display.m_lowerLimit) });
        }

        private unsafe string GetUtf16Str(short* p, int max)
        {
            int len = 0;
            while (len < max && 0 != p[len])
            {
                len++;
            }
            return new string((char*)p, 0, len);
        }

        private string Quote(string s)
        {
            return "\"" + s + "\"";
        }

        private string Num(double d)
        {
            return d.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
