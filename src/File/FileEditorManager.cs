/*
 * Reads and writes sectioned configuration files for the CAN editor. CheckFileInfo describes one
 * section by its type, byte offset and size. It bounds-checks the section against the file bytes,
 * then copies it into a zeroed unmanaged buffer that a series-specific converter reads.
 * CreateCesFile writes the file in the opposite direction: a 512-byte header holding fixed fields
 * and a section table, then the CanMain section and, when requested, the CanApp section. Each
 * section is zero-padded to the size recorded in the table.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.File.ConvertFile;
using static CanEditor.Src.File.DataForm.CanApp;
using static CanEditor.Src.File.DataForm.CanMain;
using static CanEditor.Src.File.DataForm.DtMain;
using CanEditor.Src.Lib;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace CanEditor.Src.File {
    internal partial class CheckFileInfo {
        /// <summary>
        /// The default instance has type Unknown, so ExecCheckConfig returns false for it and
        /// ExecLoadConfig does nothing until a type is set.
        /// </summary>
        public CheckFileInfo() {
            m_Type = ESectionType.Unknown;
            m_Ofs = 0;
            m_Size = 0;
            m_ErrBit = 0;
        }
        public CheckFileInfo(ESectionType Type, uint ofs, uint size) {
            m_Type = Type;
            m_Ofs = ofs;
            m_Size = size;
        }

        public void SetType(ESectionType type) {
            m_Type = type;
        }
        public ESectionType GetSectionType() {
            return m_Type;
        }
        public void SetOfs(uint ofs) {
            m_Ofs = ofs;
        }
        public uint GetOfs() {
            return m_Ofs;
        }
        public void SetSize(uint size) {
            m_Size = size;
        }
        public uint GetSize() {
            return m_Size;
        }
        public uint GetErrBit() {
            return m_ErrBit;
        }

        /// <summary>
        /// When the section would run past the end of the data, the type is reset to Unknown and
        /// false is returned. A later ExecLoadConfig on this instance then matches no case. For
        /// example, 100 bytes of data with offset 80 and size 40 gives 120 &gt; 100, so the section
        /// is rejected.
        /// </summary>
        public bool ExecCheckConfig(ref byte[] fileData) {
            bool ret = false;
            if (fileData.Length < (m_Ofs + m_Size)) {
                m_Type = ESectionType.Unknown;
            } 
            else {
                switch (m_Type) {
                    case ESectionType.CanMain:
                        ret = CheckCanMain(ref fileData);
                        break;
                    case ESectionType.CanApp:
                        ret = CheckCanApp(ref fileData);
                        break;
                    case ESectionType.DtMain:
                        ret = CheckDtMain(ref fileData);
                        break;
                    default: break;
                }
            }
            return ret;
        }

        /// <summary>
        /// The check is not repeated here, so the caller should run ExecCheckConfig first. The
        /// result is false for every type, so callers cannot use it to detect a successful load.
        /// </summary>
        public bool ExecLoadConfig(ref byte[] fileData, bool existApp, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All) {
            switch (m_Type) {
                case ESectionType.CanMain:
                    LoadCanMain(ref fileData, existApp, loadItem);
                    break;
                case ESectionType.CanApp:
                    LoadCanApp(ref fileData, loadItem);
                    break;
                case ESectionType.DtMain:
                    LoadDtMain(ref fileData, loadItem);
                    break;
            }
            return false;
        }

        /// <summary>
        /// This does nothing unless the CanMain bit is set in loadItem. The existApp flag is passed
        /// unchanged to the converter.
        /// </summary>
        private unsafe void LoadCanMain(ref byte[] fileData, bool existApp, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All) {
            if ((loadItem & LoadConfig.ELoadItem.CanMain) != 0) {
                // The buffer is sized for the larger of the two CanMain layouts, so either
                // converter stays inside the allocation even when the file section is shorter.
                int structSize = Math.Max(Marshal.SizeOf(typeof(FormCanMain)), Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain)));
                IntPtr buff = AllocSectionBuffer(fileData, structSize);
                // The converter is chosen by the configured logger series, not by anything read
                // from the file.
                if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                    FileToDtLR8100 file2DtLR8100 = new FileToDtLR8100();
                    file2DtLR8100.ConvCanMainData((FormCanMain*)buff, existApp, loadItem);
                }
                else {
                    FileToDt file2Dt = new FileToDt();
                    file2Dt.ConvCanMainData((FormCanMain*)buff, existApp, loadItem);
                }
                // The buffer is freed only after the converter returns, because the converter
                // reads through the raw pointer.
                Marshal.FreeHGlobal(buff);
            }
        }

        /// <summary>
        /// Unlike the other two loaders, this one is not gated by loadItem here. The flags are
        /// passed on for the converter to apply.
        /// </summary>
        private unsafe void LoadCanApp(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All) {
            // Element 5 of the CanApp offset table is the same value GetCanAppSize uses as the
            // section length. The larger of the two series' values is taken.
            int structSize = Math.Max(DtToCes.GetCanAppOfs(false)[5], DtToCes.GetCanAppOfs(true)[5]);
            IntPtr buff = AllocSectionBuffer(fileData, structSize);
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                FileToDtLR8100 file2DtLR8100 = new FileToDtLR8100();
                file2DtLR8100.ConvCanAppData((FormCanApp*)buff, loadItem);
            }
            else {
                FileToDt file2Dt = new FileToDt();
                file2Dt.ConvCanAppData((FormCanApp*)buff, loadItem);
            }
            Marshal.FreeHGlobal(buff);
        }

        /// <summary>
        /// Only the default converter is used here, whatever the configured series. The buffer is
        /// still sized for the larger of the two DtMain layouts.
        /// </summary>
        private unsafe void LoadDtMain(ref byte[] fileData, LoadConfig.ELoadItem loadItem = LoadConfig.ELoadItem.All) {
            if ((loadItem & LoadConfig.ELoadItem.DtMain) != 0) {
                int structSize = Math.Max(Marshal.SizeOf(typeof(FormDtMain)), Marshal.SizeOf(typeof(DataForm.DtMainLR8100.FormDtMain)));
                IntPtr buff = AllocSectionBuffer(fileData, structSize);
                FileToDt file2Dt = new FileToDt();
                file2Dt.ConvDtMainData((FormDtMain*)buff);
                Marshal.FreeHGlobal(buff);
            }
        }

        /// <summary>
        /// The buffer is the larger of the section size and the layout size. It is zero-filled
        /// first, so any bytes past the section read as zero. For example, a 100-byte section with
        /// a 300-byte layout gives 100 file bytes followed by 200 zeros. The caller owns the
        /// returned memory and must release it with Marshal.FreeHGlobal.
        /// </summary>
        private IntPtr AllocSectionBuffer(byte[] fileData, int structSize) {
            int allocSize = Math.Max((int)m_Size, structSize);
            IntPtr buff = Marshal.AllocHGlobal(allocSize);
            Marshal.Copy(new byte[allocSize], 0, buff, allocSize);
            Memory.Copy(buff, fileData, (int)m_Ofs, (int)m_Size);
            return buff;
        }

        private ESectionType m_Type;
        private uint m_Ofs;
        private uint m_Size;
        private uint m_ErrBit;
    }

    internal partial class CreateCesFile {
        /// <summary>
        /// Length of the file header. The section table's first offset is computed from it, and
        /// sections are written right after it.
        /// </summary>
        private const int kCommonHeadSize = 512;

        public CreateCesFile() {
        }

        // LR8450のシリーズ名
        public static string GetLogger(bool isMain = false) {
            // This is the fallback for any series without a case below. The isMain flag only
            // changes the result for the LR8100s series.
            string standard = "LR8450";
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries()) {
                case ConfigBase.ELoggerSeries.LR8450s:
                    standard = "LR8450";
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    if (isMain) {
                        standard = "LR8100";
                    }
                    else {
                        standard = "LR8102";
                    }
                    break;
                default: break;
            }
            return standard;
        }

        /// <summary>
        /// Returns 0 for a series without a case. The same applies to the three size getters that
        /// follow.
        /// </summary>
        public static int GetCanMainSize() {
            int ret = 0;
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries()) {
                case ConfigBase.ELoggerSeries.LR8450s:
                    ret = Marshal.SizeOf(typeof(FormCanMain));
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    ret = Marshal.SizeOf(typeof(DataForm.CanMainLR8100.FormCanMain));
                    break;
                default: break;
            }
            return ret;
        }
        public static int GetCanAppSize() {
            int ret = 0;
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries()) {
                case ConfigBase.ELoggerSeries.LR8450s:
                    ret = DtToCes.GetCanAppOfs(false)[5];
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    ret = DtToCes.GetCanAppOfs(true)[5];
                    break;
                default: break;
            }
            return ret;
        }
        public static int GetDtMainSize() {
            int ret = 0;
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries()) {
                case ConfigBase.ELoggerSeries.LR8450s:
                    ret = Marshal.SizeOf(typeof(FormDtMain));
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    ret = Marshal.SizeOf(typeof(DataForm.DtMainLR8100.FormDtMain));
                    break;
                default: break;
            }
            return ret;
        }
        public static int GetDtFileSize() {
            int ret = 0;
            switch (MainForm.GetConfP().GetBaseP().GetLoggerSeries()) {
                case ConfigBase.ELoggerSeries.LR8450s:
                    ret = Marshal.SizeOf(typeof(FormDtMain.DtFile));
                    break;
                case ConfigBase.ELoggerSeries.LR8100s:
                    ret = Marshal.SizeOf(typeof(DataForm.DtMainLR8100.FormDtMain.DtFile));
                    break;
                default: break;
            }
            return ret;
        }

        /// <summary>
        /// Each field is written as ASCII at a fixed byte offset. Because dst starts zeroed,
        /// shorter strings leave zero bytes after them. The count field is "2" when both sections
        /// follow and "1" when only CanMain does.
        /// </summary>
        private void CreateCommonCes(byte[] dst, bool isAll) {
            string md5 = "HIOKIWV";
            string rev = "NONE";
            byte[] dummy = new byte[16];
            string logDate = "190805";
            string product = GetLogger();
            string version = "V1.50";
            string MAC = "AABBCCDDEEFF";
            string logger = "CONFCAN";
            string count = (isAll) ? "2" : "1";
            byte[] pad1 = new byte[4];

            byte[] encMd5 = System.Text.Encoding.ASCII.GetBytes(md5);
            byte[] encRev = System.Text.Encoding.ASCII.GetBytes(rev);
            byte[] encLogDate = System.Text.Encoding.ASCII.GetBytes(logDate);
            byte[] encProduct = System.Text.Encoding.ASCII.GetBytes(product);
            byte[] encVersion = System.Text.Encoding.ASCII.GetBytes(version);
            byte[] encMAC = System.Text.Encoding.ASCII.GetBytes(MAC);
            byte[] encLogger = System.Text.Encoding.ASCII.GetBytes(logger);
            byte[] encCount = System.Text.Encoding.ASCII.GetBytes(count);

            Array.Copy(encMd5, 0, dst, 0, encMd5.Length);
            Array.Copy(encRev, 0, dst, 8, encRev.Length);
            Array.Copy(dummy, 0, dst, 16, dummy.Length);
            Array.Copy(encLogDate, 0, dst, 32, encLogDate.Length);
            Array.Copy(encProduct, 0, dst, 40, encProduct.Length);
            Array.Copy(encVersion, 0, dst, 48, encVersion.Length);
            Array.Copy(encMAC, 0, dst, 64, encMAC.Length);
            Array.Copy(encLogger, 0, dst, 80, encLogger.Length);
            Array.Copy(encCount, 0, dst, 88, encCount.Length);
            Array.Copy(pad1, 0, dst, 92, pad1.Length);
        }

        /// <summary>
        /// The first table entry holds a name at 96, a kind at 112 and a padded size at 128. The
        /// second entry holds a name at 144, an offset at 160 and a size at 176. Sizes and offsets
        /// are 8-digit uppercase hex.
        /// </summary>
        private void CreateSectionTbl(byte[] dst, bool isAll) {
            string name1 = GetLogger(true) + "CAN";
            string kind = "00000200";
            int section1Size = GetCanMainSize();
            section1Size = FileIo.GetSectionSize(section1Size);
            string size = section1Size.ToString("X8");

            byte[] encName1 = System.Text.Encoding.ASCII.GetBytes(name1);
            byte[] encKind = System.Text.Encoding.ASCII.GetBytes(kind);
            byte[] encSize = System.Text.Encoding.ASCII.GetBytes(size);

            Array.Copy(encName1, 0, dst, 96, encName1.Length);
            Array.Copy(encKind, 0, dst, 112, encKind.Length);
            Array.Copy(encSize, 0, dst, 128, encSize.Length);

            if (isAll) {
                string name2 = "CAN_EDITOR";
                // The CanApp section starts right after the header and the padded CanMain section.
                // If GetSectionSize returned 4096, the offset would be 512 + 4096 = 4608, written
                // as "00001200".
                int ofs = kCommonHeadSize + section1Size;
                string offset = ofs.ToString("X8");
                int section2Size = GetCanAppSize();
                section2Size = FileIo.GetSectionSize(section2Size);
                string size2 = section2Size.ToString("X8");

                byte[] encName2 = System.Text.Encoding.ASCII.GetBytes(name2);
                byte[] encOffset = System.Text.Encoding.ASCII.GetBytes(offset);
                byte[] encSize2 = System.Text.Encoding.ASCII.GetBytes(size2);
                Array.Copy(encName2, 0, dst, 144, encName2.Length);
                Array.Copy(encOffset, 0, dst, 160, encOffset.Length);
                Array.Copy(encSize2, 0, dst, 176, encSize2.Length);
            }
        }

        // 2019.3.11 サイズ調整Add ------------------------------
        private void FillSectionBlock(string fullPath, int srcSize) {
            // Appends zero bytes so the section on disk matches the padded size that
            // CreateSectionTbl recorded. No bytes are written when the data is already that size.
            int fillSize = FileIo.GetSectionSize(srcSize) - srcSize;
            if (fillSize != 0) {
                byte[] fill = new byte[fillSize];
                Array.Clear(fill, 0, fill.Length);
                FileIo.WriteBin(fullPath, fill, true);
            }
        }
        // -------------------------------------------------------

        private void SaveCesFileSection1(string fullPath) {
            DtToCes dtToCes = new DtToCes();
            FileIo.WriteBin(fullPath, dtToCes.GetCanMainData(), true);
            FillSectionBlock(fullPath, dtToCes.GetCanMainData().Length);
        }
        private void SaveCesFileSection2(string fullPath) {
            DtToCes dtToCes = new DtToCes();
            FileIo.WriteBin(fullPath, dtToCes.GetCanAppData(), true);
            FillSectionBlock(fullPath, dtToCes.GetCanAppData().Length);
        }

        /// <summary>
        /// A null fileName means path is already the full file path. The isAdd flag applies only to
        /// the header write, and both sections are always appended after it. The write order must
        /// match the table offsets: header, then CanMain, then CanApp.
        /// </summary>
        public FileIo.EFileErr SaveCesFile(string path, string fileName, bool isAll, bool isAdd = false) {
            string fullPath = path;
            if (fileName != null) {
                fullPath += @"\" + fileName;
            }
            FileIo.EFileErr eFileErr = FileIo.CheckWrite(fullPath);
            if (eFileErr != FileIo.EFileErr.NoErr) {
                return eFileErr;
            }
            byte[] dst = new byte[kCommonHeadSize];
            CreateCommonCes(dst, isAll);
            CreateSectionTbl(dst, isAll);
            FileIo.WriteBin(fullPath, dst, isAdd);
            SaveCesFileSection1(fullPath);
            if (isAll) {
                SaveCesFileSection2(fullPath);
            }
            return FileIo.EFileErr.NoErr;
        }

        /// <summary>
        /// When the default all-sections file loads and contains a DtMain section, its data is
        /// handed to SaveCesAllFile. Otherwise a header plus both sections is written from current
        /// settings. Once the write check passes, NoErr is returned regardless of what either save
        /// reports.
        /// </summary>
        public FileIo.EFileErr SaveCesAllFileAll(string dstPath) {
            bool existAllDataFile = false;
            FileIo.EFileErr result = FileIo.CheckWrite(dstPath);
            if (result != FileIo.EFileErr.NoErr) {
                return result;
            }
            CheckFile check = new CheckFile();
            if (check.IsLoadable(FileIo.GetDefaultCesFullPath(true), true)) {
                if (check.IsExistType(ESectionType.DtMain)) {
                    SaveCesAllFile(ref check.GetSetFileDataTransCanMain(), dstPath, false);
                    existAllDataFile = true;
                }
            }
            if (existAllDataFile == false) {
                SaveCesFile(dstPath, null, true);
            }
            return FileIo.EFileErr.NoErr;
        }

        public FileIo.EFileErr SaveDefaultCesFile(bool isAll = false) {
            return SaveCesFile(FileIo.GetDefaultCesFullPath(isAll), null, isAll);
        }

        /// <summary>
        /// With isAll true, the destination is the same default all-sections path that
        /// SaveCesAllFileAll reads its source from.
        /// </summary>
        public FileIo.EFileErr SaveDefaultCesFileAll(bool isAll = false) {
            return SaveCesAllFileAll(FileIo.GetDefaultCesFullPath(isAll));
        }

    }
}
