/*
 * Checks a configuration file before it is loaded and keeps its parsed sections for loading.
 * IsLoadable clears all state through InitCheckFile, rejects a missing or locked file, accepts
 * only two file extensions, reads the whole file into m_FileData, sets the configuration's logger
 * series from the data and walks the common headers with CheckCommonHeader, which hands each
 * header to CheckSection. CheckFileData then runs each collected CheckFileInfo's own check and
 * compares the file length with m_FileSizeInfo. Failures gather as bits in m_ErrBit; the load,
 * lookup and unit-kind methods read the state left by the last IsLoadable call, so it must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CanEditor.Src.Config;
using CanEditor.Src.File.DataForm;
using static CanEditor.Src.File.DataForm.FileHeader;
using static CanEditor.Src.Config.ConfigLoggerUnit;
using static CanEditor.Src.Config.LgDt;
using static CanEditor.Src.File.CreateCesFile;
using System.IO;
using CanEditor.Src.Lib;
using static CanEditor.Src.File.FileIo;
using CanEditor.Src.File.ConvertFile;

namespace CanEditor.Src.File
{
    partial class CheckFile
    {
        /// <summary>
        /// Set and Unknown share the value 0, so a .SET file is recorded with the same value as an
        /// unrecognized type; only Ces differs.
        /// </summary>
        public enum EFileType : short
        {
            Unknown = 0x00,
            Set = 0x00,
            Ces = 0x01,
        }

        /// <summary>
        /// Size in bytes of one common header; the header walk advances m_NowSize by this much per
        /// header, and a file no longer than this is never walked.
        /// </summary>
        private const int kCommonHeadSize = 512;
        private const string m_IdStr = "HIOKIWV";
        private const string m_CheckStr = "NONE";
        private const string m_FormatVerStr = "190805";
        private const string m_FirmVer = "HIOKIWV";
        private const string m_Serial = "HIOKIWV";
        private const string m_FileCes = "CONFCAN";
        private const string m_FileSet = "CONFCAN";
        private const string m_SectionNum = "HIOKIWV";
        private const string m_SectionIdCan = "LR8450CAN";
        private const string m_SectionIdApp = "CAN_EDITOR";
        private const string m_SectionIdMain = "DTMAIN";

        /// <summary>
        /// Running sum of the section counts that GetSectionNum returned for the headers read so
        /// far.
        /// </summary>
        private int m_ReSectionNum;
        private uint m_FileTop;
        /// <summary>
        /// Bytes consumed by the header walk; CheckFiles stops looping once this reaches the file
        /// length.
        /// </summary>
        private uint m_NowSize;
        /// <summary>
        /// Expected total file size, starting at one header size; CheckFileData flags a mismatch
        /// with the real length.
        /// </summary>
        private uint m_FileSizeInfo;
        /// <summary>
        /// Whole file as read by CheckFiles; the section checks and loads all work on this array by
        /// ref.
        /// </summary>
        private byte[] m_FileData;
        /// <summary>
        /// When true, the next CanMain-type section is typed CanMainInCes; AnalySectionType clears
        /// it after that one use.
        /// </summary>
        private bool m_InCesFile;

        /// <summary>
        /// Sections collected from the file; cleared by InitCheckFile, and the lookups below take
        /// the first entry of a matching type.
        /// </summary>
        private readonly List<CheckFileInfo> m_CheckList = new List<CheckFileInfo>();

        /// <summary>
        /// Per-unit arrays sized kMaxNumUnit in the constructor and reset to Off and Unknown for
        /// each new check.
        /// </summary>
        private readonly OnOff[] m_UseCan;
        private readonly ConfigLoggerUnit.EKind[] m_UnitKind;
        /// <summary>
        /// True once unit kinds were read from the file; UpdateUnitKindForce copies nothing while
        /// it is false.
        /// </summary>
        private bool m_ExistUnitKind;

        /// <summary>
        /// Error bit mask, one bit per EFileErr value through SetFileErrBit plus the size-mismatch
        /// bit from CheckFileData; any set bit makes IsLoadable fail.
        /// </summary>
        private uint m_ErrBit;


        EFileType m_FileType;

        /// <summary>
        /// Resets everything a previous check left so each IsLoadable starts fresh; m_FileSizeInfo
        /// restarts at one header size, not zero.
        /// </summary>
        private void InitCheckFile()
        {
            m_ReSectionNum = 0;
            m_FileTop = 0;
            m_NowSize = 0;
            m_FileSizeInfo = kCommonHeadSize;
            m_InCesFile = false;
            m_ErrBit = 0;
            m_FileType = EFileType.Unknown;
            m_ExistUnitKind = false;
            // kMaxNumUnit must match the array sizes set in the constructor.
            for(var id= 0; id < kMaxNumUnit; id++)
            {
                m_UseCan[id] = OnOff.Off;
                m_UnitKind[id] = EKind.Unknown;
            }
            m_CheckList.Clear();
        }
        /// <summary>
        /// The arrays must exist before InitCheckFile runs, because it writes every element.
        /// </summary>
        public CheckFile()
        {
            m_UseCan = new OnOff[kMaxNumUnit];
            m_UnitKind = new EKind[kMaxNumUnit];
            InitCheckFile();
        }

        public uint GetErrBit()
        {
            return m_ErrBit;
        }

        public bool GetExistUnitKind()
        {
            return m_ExistUnitKind;
        }

        /// <summary>
        /// Copies the stored unit kinds into the live configuration only when the load item lacks
        /// at least one of the DtMain bits and unit kinds were found in the file.
        /// </summary>
        public void UpdateUnitKindForce(LoadConfig.ELoadItem item)
        {
            if ((item & LoadConfig.ELoadItem.DtMain) != LoadConfig.ELoadItem.DtMain)
            {
                if (m_ExistUnitKind)
                {
                    for (var id = 0; id < m_UnitKind.Length; id++)
                    {
                        MainForm.GetConfP().GetLr8450P().GetUnitP().SetKind(id, m_UnitKind[id]);
                    }
                }
            }
            
        }

        /// <summary>
        /// Buffer built by GetSetFileDataTransCanMain; it keeps its last content between calls.
        /// </summary>
        private byte[] m_SetFileData;
        /// <summary>
        /// Returned by ref, so a caller can replace the array that the section checks and loads
        /// read.
        /// </summary>
        public ref byte[] GetFileData()
        {
            return ref m_FileData;
        }

        /// <summary>
        /// Returns the first section of the given type, or null when the file has none.
        /// </summary>
        public CheckFileInfo GetCheckFileInfo(ESectionType type)
        {
            CheckFileInfo target = null;
            foreach (var file in m_CheckList)
            {
                if(file.GetSectionType() == type)
                {
                    target = file;
                    break;
                }
            }
            return target;
        }

        /// <summary>
        /// Builds a copy of the file's leading bytes with the CanMain data replaced, only when the
        /// file has a DtMain section. The copy length is one header plus GetSectionSize of every
        /// listed section before the first whose type value is 0; e.g. if those give 1024 and 2048,
        /// the copy is 512 + 1024 + 2048 = 3584 bytes. Without DtMain the ref points at whatever
        /// the field held before.
        /// </summary>
        public ref byte[] GetSetFileDataTransCanMain()
        {
            var sw = false;
            foreach(var file in m_CheckList)
            {
                if(file.GetSectionType() == ESectionType.DtMain)
                {
                    var ofs = kCommonHeadSize;
                    foreach (var f in m_CheckList)
                    {
                        if ((short)f.GetSectionType() == 0)
                        {
                            break;
                        }
                        ofs += FileIo.GetSectionSize((int)f.GetSize());
                    }
                    m_SetFileData = new byte[ofs];
                    //Before canmain area
                    Array.Copy(m_FileData, 0, m_SetFileData, 0, ofs);
                    sw = true;
                    break;
                }
            }

            if (sw)
            {
                foreach (var file in m_CheckList)
                {
                    if (file.GetSectionType() == ESectionType.CanMain)
                    {
                        var dtToCes = new CanEditor.Src.File.ConvertFile.DtToCes();
                        // Writes GetCanMainSize bytes at the section's offset, so that offset plus
                        // the size must lie inside the copy.
                        Array.Copy(dtToCes.GetCanMainData(), 0, m_SetFileData, file.GetOfs(), CanEditor.Src.File.CreateCesFile.GetCanMainSize());
                    }
                }
            }
            return ref m_SetFileData;
        }
        public EKind GetUnitKind(int unit)
        {
            return m_UnitKind[unit];
        }
        public OnOff GetUseCan(int unit)
        {
            return m_UseCan[unit];
        }
        /// <summary>
        /// Scans once for any CanApp section and passes that flag to every section's load; the
        /// single-type variant below always passes false.
        /// </summary>
        public void ExecLoadConfigAll(LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            bool isCanApp = false;
            foreach (var file in m_CheckList)
            {
                if (file.GetSectionType() == ESectionType.CanApp)
                {
                    isCanApp = true;
                    break;
                }
            }
            foreach (var file in m_CheckList)
            {
                file.ExecLoadConfig(ref m_FileData, isCanApp, loadItem);
            }
        }
        /// <summary>
        /// Loads every section of the given type, with the CanApp flag always false.
        /// </summary>
        public void ExecLoadConfig(ESectionType type, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All)
        {
            foreach (var file in m_CheckList)
            {
                if (file.GetSectionType() == type)
                {
                    file.ExecLoadConfig(ref m_FileData, false, loadItem);
                }
            }
        }

        public bool IsExistType(ESectionType type)
        {
            var exist = false;
            foreach(var file in m_CheckList)
            {
                if(file.GetSectionType() == type)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }
        /// <summary>
        /// Size of the first section of the type, or 0 when the file has none.
        /// </summary>
        public uint GetTargetSize(ESectionType type)
        {
            uint size = 0;
            foreach (var file in m_CheckList)
            {
                if (file.GetSectionType() == type)
                {
                    size = file.GetSize();
                    break;
                }
            }
            return size;
        }

        /// <summary>
        /// Sets the bit whose position is the error's enum value; e.g. a value of 3 gives 1
        /// &lt;&lt; 3 = 0x8.
        /// </summary>
        public static void SetFileErrBit(ref uint errBit, FileIo.EFileErr err)
        {
            errBit = errBit | (uint)(1 << ((byte)err));
        }

        /// <summary>
        /// True only when the file exists, is not locked, passes the header and data checks and
        /// leaves no error bit. A missing file returns false without setting a bit; with
        /// isSameSeries, CheckFiles deletes a file from another logger series.
        /// </summary>
        public bool IsLoadable(string fullPath, bool isSameSeries = false)
        {
            bool ok = false;

            InitCheckFile();

            if (System.IO.File.Exists(fullPath))
            {
                if (IsFileLocked(fullPath))
                {
                    SetFileErrBit(ref m_ErrBit, EFileErr.AccessErr);
                }
                else
                {
                    if (CheckFileHeader(fullPath, isSameSeries) &&
                        CheckFileData())
                    {
                        ok = true;
                    }
                }
            }
            // A section check can set a bit while still passing, so the mask has the final say.
            if (m_ErrBit != 0)
            {
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Runs each section's own check, merges their error bits, and passes when at least one
        /// section checks out; the length test only sets bit 0x8 and does not change the return
        /// value.
        /// </summary>
        private bool CheckFileData()
        {
            var count = 0;

            foreach (var info in m_CheckList)
            {
                if (info.ExecCheckConfig(ref m_FileData))
                {
                    count++;
                }
                if (info.GetErrBit() != 0)
                {
                    m_ErrBit |= info.GetErrBit();
                }
            }

            //Verify file size with the fromed file size.
            if (m_FileData.Length != m_FileSizeInfo)
            {
                m_ErrBit |= 8;
            }

            return 0 < count;
        }


        /// <summary>
        /// The extension match ignores case, so .ces and .Set both pass; any other extension fails
        /// without setting an error bit.
        /// </summary>
        private bool CheckFileHeader(string fullPath, bool isSameSeries = false)
        {
            var ok = false;

            var ext = System.IO.Path.GetExtension(fullPath);
            var cesR = string.Compare(ext, ".CES", true);
            var setR = string.Compare(ext, ".SET", true);
            if (cesR == 0 || setR == 0)
            {
               
                m_FileType = cesR == 0 ?
                    EFileType.Ces : EFileType.Unknown;

                if (CheckFiles(fullPath, isSameSeries))
                {
                    ok = true;
                }
            }

            return ok;
        }

        /// <summary>
        /// Only CanApp and DtMain sections feed the per-unit data here; any other type does
        /// nothing.
        /// </summary>
        private void SetUnitKind(ESectionType type, uint fileTop, uint ofs)
        {
            switch (type)
            {
                case ESectionType.CanApp:
                    {
                        SetUseCanFromCanApp(fileTop, ofs);
                        break;
                    }
                case ESectionType.DtMain:
                    {
                        SetUnitKindFromDtMain(fileTop, ofs);
                        break;
                    }
            }
        }

        /// <summary>
        /// Memory.Comp checks only the pattern's length, so these id tests are prefix matches.
        /// </summary>
        private unsafe bool IsCanMain(byte* pSrc)
        {
            var ok = false;
            if (Memory.Comp(pSrc, m_SectionIdCan, 0) ||
                    Memory.Comp(pSrc, "LR8100CAN", 0))
            {
                ok = true;
            }
            return ok;
        }
        private unsafe bool IsDtMain(byte* pSrc)
        {
            var ok = false;
            if (Memory.Comp(pSrc, "LR8450DTMAIN", 0) ||
                    Memory.Comp(pSrc, "LR8100DTMAIN", 0))
            {
                ok = true;
            }
            return ok;
        }
        private unsafe bool IsTempStatus(byte* pSrc)
        {
            var ok = false;
            if (Memory.Comp(pSrc, "LR8450TMPSTATUS", 0) ||
                    Memory.Comp(pSrc, "LR8100TMPSTATUS", 0))
            {
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Tests the ids in a fixed order and returns Unknown when none matches. The m_InCesFile
        /// flag turns only the next CanMain into CanMainInCes, then resets.
        /// </summary>
        private unsafe ESectionType AnalySectionType(byte* pSrc)
        {
            var ret = ESectionType.Unknown;
            if (IsCanMain(pSrc))
            {
                if (m_InCesFile)
                {
                    ret = ESectionType.CanMainInCes;
                    m_InCesFile = false;
                }
                else
                {
                    ret = ESectionType.CanMain;
                }
            }
            else if (Memory.Comp(pSrc, m_SectionIdApp, 0))
            {
                ret = ESectionType.CanApp;
            }
            else if (IsDtMain(pSrc))
            {
                ret = ESectionType.DtMain;
            }
            else if (IsTempStatus(pSrc))
            {
                ret = ESectionType.DtTemp;
            }
            else if (Memory.Comp(pSrc, "CES_FILE", 0))
            {
                ret = ESectionType.Ces;
            }

            return ret;
        }

        /// <summary>
        /// Adds this header's section count to the running total and, while the total is positive,
        /// consumes one header's size and passes the total to CheckSection. Returning whether this
        /// header's own count was nonzero lets CheckFiles keep looping until a header reports no
        /// sections.
        /// </summary>
        private unsafe bool CheckCommonHeader(FormFileHeader* pFileHeader)
        {
            int cnt = GetSectionNum(pFileHeader);
            m_ReSectionNum += cnt;
            if (0 < m_ReSectionNum)
            {
                m_NowSize += kCommonHeadSize;
                CheckSection(m_ReSectionNum, m_FileTop, pFileHeader);
            }
            return (cnt != 0) ? true : false;
        }

        /// <summary>
        /// Reads the whole file, optionally enforces the series, then repeats the header walk until
        /// a header yields no sections or m_NowSize reaches the file length. It succeeds when at
        /// least one section was collected.
        /// </summary>
        private unsafe bool CheckFiles(string fullPath, bool isSameSeries = false)
        {
            var ok = false;

            m_FileData = FileIo.ReadBin(fullPath);

            // With isSameSeries, a file whose series differs from the current configuration is
            // deleted from disk and rejected before any parsing.
            if (isSameSeries && kCommonHeadSize < m_FileData.Length)
            {
                var fileSeries = GetLoggerSInData();
                if (fileSeries != MainForm.GetConfP().GetBaseP().GetLoggerSeries())
                {
                    System.IO.File.Delete(fullPath);
                    return false;
                }
            }

            if (kCommonHeadSize < m_FileData.Length)
            {
                // Unmanaged block of one header size, passed to every CheckCommonHeader call and
                // freed after the loop.
                IntPtr head = Marshal.AllocHGlobal(kCommonHeadSize);

                // The check switches the global logger series to the one found in the file, even
                // if a later step fails.
                SetLoggerS();

                while (CheckCommonHeader((FormFileHeader*)head))
                {
                    if (m_FileData.Length <= m_NowSize)
                    {
                        break;
                    }
                }
                Marshal.FreeHGlobal(head);
            }



            if (m_CheckList.Count != 0)
            {
                ok = true;
            }

            return ok;
        }

        private void SetLoggerS()
        {
            var series = GetLoggerSInData();
            MainForm.GetConfP().GetBaseP().SetLoggerSeries(series);
        }

        /// <summary>
        /// Reads up to 8 bytes at offset 40, stopping at the first zero byte, and decodes them as
        /// Shift-JIS. Only an exact match of the one model string picks the alternative series;
        /// anything else, including an empty field, keeps the default. Callers only reach this with
        /// files longer than one header, so the bytes exist.
        /// </summary>
        private ConfigBase.ELoggerSeries GetLoggerSInData()
        {
            var series = ConfigBase.ELoggerSeries.LR8450s;
            const int MODEL_FOOTER_OFFSET = 40;
            const int MODEL_FOOTER_MAX = 8;
            var index = MODEL_FOOTER_MAX;
            for (var i = 0; i < MODEL_FOOTER_MAX; i++)
            {
                if (m_FileData[MODEL_FOOTER_OFFSET + i] == 0x00)
                {
                    index = i;
                    break;
                }
            }
            var buf_end = new byte[index];
            Array.Copy(m_FileData, MODEL_FOOTER_OFFSET, buf_end, 0, index);
            if (Encoding.GetEncoding("shift_jis").GetString(buf_end).Equals("LR8102"))
            {
                series = ConfigBase.ELoggerSeries.LR8100s;
            }
            else
            {
                series = ConfigBase.ELoggerSeries.LR8450s;
            }
            return series;
        }


    }
}
