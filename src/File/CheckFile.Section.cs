using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using CanEditor.Src.Lib;
using static CanEditor.Src.File.DataForm.FileHeader;
using static CanEditor.Src.Config.ConfigLoggerUnit;
using static CanEditor.Src.Config.LgDt;

namespace CanEditor.Src.File
{
    /// <summary>
    /// 共通ヘッダとセクション表の解析
    /// </summary>
    partial class CheckFile
    {
        private const int kMaxSectionNum = 8;   // FormFileHeader.SectionAll の枠数

        /// <summary>
        /// Tells whether another process holds the file.
        /// </summary>
        private bool IsFileLocked(string path)
        {
            try
            {
                using (new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                }
            }
            catch (System.IO.IOException)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the common header at m_FileTop into pFileHeader and returns its section count.
        /// 0 ends the scan: no whole header left, another id, or no count.
        /// </summary>
        private unsafe int GetSectionNum(FormFileHeader* pFileHeader)
        {
            if (m_FileData.Length < m_FileTop + kCommonHeadSize)
            {
                return 0;
            }
            Memory.Copy((IntPtr)pFileHeader, m_FileData, (int)m_FileTop, kCommonHeadSize);
            if (!Memory.Comp(pFileHeader->m_Common.m_id, m_IdStr, 0))
            {
                return 0;
            }
            int num = (int)GetAsciiNum(pFileHeader->m_Common.m_sectionNum, 4, NumberStyles.None);
            return Math.Min(num, kMaxSectionNum);
        }

        /// <summary>
        /// Lists the sections of the header read at fileTop. Offsets in the table count from the
        /// header. A CES_FILE section holds the next header, so the scan goes on there; any other
        /// section adds its size to m_NowSize.
        /// </summary>
        private unsafe void CheckSection(int reSectionNum, uint fileTop, FormFileHeader* pFileHeader)
        {
            byte* pSection = (byte*)pFileHeader + sizeof(FormFileHeader.Common);
            uint nextTop = (uint)m_FileData.Length;

            for (var id = 0; id < reSectionNum && id < kMaxSectionNum; id++)
            {
                byte* pItem = pSection + id * SectionHeaderSize;
                ESectionType type = AnalySectionType(pItem);
                uint ofs = GetAsciiNum(pItem + 16, 16, NumberStyles.AllowHexSpecifier);
                uint size = GetAsciiNum(pItem + 32, 16, NumberStyles.AllowHexSpecifier);
                m_FileSizeInfo = Math.Max(m_FileSizeInfo, fileTop + ofs + size);

                if (type == ESectionType.Ces)
                {
                    m_InCesFile = true;
                    nextTop = fileTop + ofs;
                }
                else if (type != ESectionType.Unknown)
                {
                    m_NowSize += size;
                    m_CheckList.Add(new CheckFileInfo(type, fileTop + ofs, size));
                    if (fileTop + ofs + size <= m_FileData.Length)
                    {
                        SetUnitKind(type, fileTop, ofs);
                    }
                }
                m_ReSectionNum--;
            }
            m_FileTop = nextTop;
        }

        /// <summary>
        /// ASCII number of up to size bytes, ended by a zero byte; 0 when it does not parse.
        /// </summary>
        private static unsafe uint GetAsciiNum(byte* pSrc, int size, NumberStyles style)
        {
            var len = 0;
            while (len < size && pSrc[len] != 0x00)
            {
                len++;
            }
            uint num;
            uint.TryParse(new string((sbyte*)pSrc, 0, len, Encoding.ASCII), style, CultureInfo.InvariantCulture, out num);
            return num;
        }

        /// <summary>
        /// CAN use of each unit, from the editor's own section.
        /// </summary>
        private unsafe void SetUseCanFromCanApp(uint fileTop, uint ofs)
        {
            int pos = (int)(fileTop + ofs) + Marshal.SizeOf(typeof(CanApp.FormCanApp.AppFile))
                + (int)Marshal.OffsetOf(typeof(CanApp.FormCanApp.AppSystem), "m_useCan");
            for (var id = 0; id < CanApp.kMaxNumUnitApp && pos + id < m_FileData.Length; id++)
            {
                m_UseCan[id] = (OnOff)m_FileData[pos + id];
            }
        }

        /// <summary>
        /// Unit kinds of the logger's own settings (12 units LR8450, 10 units LR8100).
        /// </summary>
        private void SetUnitKindFromDtMain(uint fileTop, uint ofs)
        {
            var isLR8100 = MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s;
            int top = (int)(fileTop + ofs) + (int)(isLR8100 ?
                Marshal.OffsetOf(typeof(DtMainLR8100.FormDtMain), "m_unit") : Marshal.OffsetOf(typeof(DtMain.FormDtMain), "m_unit"));
            int num = isLR8100 ? LgDtLR8100.kMaxNumUnit : kMaxNumUnit;
            int oneSize = Marshal.SizeOf(typeof(DtMain.FormDtMain.DtUnitOne));
            int kindOfs = (int)Marshal.OffsetOf(typeof(DtMain.FormDtMain.DtUnitOne), "m_kind");
            if (m_FileData.Length < top + num * oneSize)
            {
                return;
            }
            for (var id = 0; id < num; id++)
            {
                m_UnitKind[id] = (EKind)m_FileData[top + id * oneSize + kindOfs];
            }
            m_ExistUnitKind = true;
        }
    }

    internal partial class CheckFileInfo
    {
        // Each section must at least hold its own file information block.
        private bool CheckCanMain(ref byte[] fileData)
        {
            return CheckHeadSize(typeof(CanMain.FormCanMain.CanFile));
        }

        private bool CheckCanApp(ref byte[] fileData)
        {
            return CheckHeadSize(typeof(CanApp.FormCanApp.AppFile));
        }

        private bool CheckDtMain(ref byte[] fileData)
        {
            return CheckHeadSize(typeof(DtMain.FormDtMain.DtFile));
        }

        private bool CheckHeadSize(Type head)
        {
            if (m_Size < Marshal.SizeOf(head))
            {
                CheckFile.SetFileErrBit(ref m_ErrBit, FileIo.EFileErr.DataErr);
                return false;
            }
            return true;
        }
    }

    internal partial class CreateCesFile
    {
        /// <summary>
        /// Writes srcFileData (a logger's file up to its CES part) as a new file, then appends the
        /// current settings as its CES part.
        /// </summary>
        internal FileIo.EFileErr SaveCesAllFile(ref byte[] srcFileData, string dstPath, bool isAll)
        {
            FileIo.WriteBin(dstPath, srcFileData, false);
            return SaveCesFile(dstPath, null, isAll, true);
        }
    }
}
