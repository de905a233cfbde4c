using System;
using System.IO;
using System.Text;

namespace CanEditor.Src.File
{
    /// <summary>
    /// ファイル入出力
    /// </summary>
    public class FileIo
    {
        #region 定数

        /// <summary>
        /// File results, in the order of StrTblIDErr NoErr to AnyErr. A value is also a bit index
        /// (CheckFile.SetFileErrBit), so it stays below 32.
        /// </summary>
        public enum EFileErr : byte
        {
            NoErr,
            AuthErr,
            PathErr,
            DataErr,
            AccessErr,
            CapacityErr,
            AnyErr,
            Success = NoErr,
        }

        /// <summary>
        /// Each section of a settings file fills whole blocks of this size.
        /// </summary>
        public const int kSectionBlockSize = 512;

        private const string kDefaultCesFile = "CanEditor.ces";        // 送信用
        private const string kDefaultCesAllFile = "CanEditorAll.ces";  // 前回終了時の設定
        private const string kDefaultDbcFile = "CanEditorDbc.dbc";     // Shift_JISに変換したDBC
        private const string kDefaultDbcCsvFile = "CanEditorDbc.csv";  // DBCから変換したCSV

        #endregion

        #region メソッド

        /// <summary>
        /// The editor's own files stand in the folder of the program.
        /// </summary>
        public static string GetFolder()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetDefaultCesFullPath(bool isAll)
        {
            return Path.Combine(GetFolder(), isAll ? kDefaultCesAllFile : kDefaultCesFile);
        }

        public static string GetDefaultDbcFileFullPath()
        {
            return Path.Combine(GetFolder(), kDefaultDbcFile);
        }

        public static string GetDefaultDbcToCsvFullPath()
        {
            return Path.Combine(GetFolder(), kDefaultDbcCsvFile);
        }

        /// <summary>
        /// 前回終了時の設定ファイルを削除する
        /// </summary>
        public static void DeleteDefault()
        {
            string path = GetDefaultCesFullPath(true);
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
        }

        /// <summary>
        /// Rounds a section size up to whole blocks.
        /// </summary>
        public static int GetSectionSize(int size)
        {
            return (size + kSectionBlockSize - 1) / kSectionBlockSize * kSectionBlockSize;
        }

        /// <summary>
        /// Tells whether the file can be written, without changing it.
        /// </summary>
        public static EFileErr CheckWrite(string path)
        {
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!Directory.Exists(dir))
                {
                    return EFileErr.PathErr;
                }
                bool exists = System.IO.File.Exists(path);
                using (new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                {
                }
                if (!exists)
                {
                    System.IO.File.Delete(path);
                }
                return EFileErr.NoErr;
            }
            catch (UnauthorizedAccessException)
            {
                return EFileErr.AuthErr;
            }
            catch (ArgumentException)
            {
                return EFileErr.PathErr;
            }
            catch (NotSupportedException)
            {
                return EFileErr.PathErr;
            }
            catch (PathTooLongException)
            {
                return EFileErr.PathErr;
            }
            catch (IOException)
            {
                return EFileErr.AccessErr;
            }
        }

        public static void WriteBin(string path, byte[] data, bool append)
        {
            using (FileStream fs = new FileStream(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write))
            {
                fs.Write(data, 0, data.Length);
            }
        }

        public static byte[] ReadBin(string path)
        {
            return System.IO.File.ReadAllBytes(path);
        }

        public static void WriteStr(string path, string text, bool append)
        {
            using (StreamWriter sw = new StreamWriter(path, append, Encoding.UTF8))
            {
                sw.Write(text);
            }
        }

        #endregion
    }
}
