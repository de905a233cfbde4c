using System;
using System.Collections.Generic;
using System.IO;
using CanEditor.Src.Config;

namespace CanEditor.Src.File
{
    /// <summary>
    /// 設定ファイル読み込み
    /// </summary>
    public class LoadConfig
    {
        #region 定数

        /// <summary>
        /// 読み込む項目
        /// </summary>
        [Flags]
        public enum ELoadItem
        {
            CanMain = 0x01,     // CAN設定
            CanApp = 0x02,      // エディタの設定
            DtMain = 0x04,      // ロガー本体の設定
            All = CanMain | CanApp | DtMain,
        }

        /// <summary>
        /// conf.ini のキー。ExecLoadIni / SaveConfig.ExecSaveIni の引数の順
        /// </summary>
        internal static readonly string[] kIniKeys = {
            "WindowState", "Top", "Left", "Width", "Height", "Language", "LoggerSeries",
        };

        internal const string kIniFile = "conf.ini";
        private const string kRecieveFile = "CanEditorRecieve.set";    // ロガーから受信した設定

        #endregion

        #region 変数

        private readonly CheckFile m_CheckFile = new CheckFile();
        private FileIo.EFileErr m_FileErr = FileIo.EFileErr.NoErr;

        #endregion

        #region メソッド

        internal static string GetIniPath()
        {
            return Path.Combine(FileIo.GetFolder(), kIniFile);
        }

        /// <summary>
        /// Reads the ini (slots: window state, top, left, width, height, language, logger series).
        /// A value that is missing leaves its argument as it is.
        /// </summary>
        public static void ExecLoadIni(ref int status, ref int top, ref int left, ref int width, ref int height,
            ref int language, ref int loggerSeries)
        {
            var values = new Dictionary<string, int>();
            if (System.IO.File.Exists(GetIniPath()))
            {
                foreach (var line in System.IO.File.ReadAllLines(GetIniPath()))
                {
                    var item = line.Split('=');
                    int val;
                    if (item.Length == 2 && int.TryParse(item[1].Trim(), out val))
                    {
                        values[item[0].Trim()] = val;
                    }
                }
            }
            int[] slots = { status, top, left, width, height, language, loggerSeries };
            for (var id = 0; id < slots.Length; id++)
            {
                int val;
                if (values.TryGetValue(kIniKeys[id], out val))
                {
                    slots[id] = val;
                }
            }
            status = slots[0];
            top = slots[1];
            left = slots[2];
            width = slots[3];
            height = slots[4];
            language = slots[5];
            loggerSeries = slots[6];
        }

        /// <summary>
        /// Loads the settings of the last run, kept in the default file. No file, nothing to load.
        /// </summary>
        public static FileIo.EFileErr ExecLoadConfigStartup()
        {
            string path = FileIo.GetDefaultCesFullPath(true);
            if (!System.IO.File.Exists(path))
            {
                return FileIo.EFileErr.Success;
            }
            return new LoadConfig().ExecLoadConfig(path, ELoadItem.All);
        }

        public LoadConfig()
        {
        }

        public bool IsLoadable(string path)
        {
            bool ok = m_CheckFile.IsLoadable(path);
            SetFileErr(ok, path);
            return ok;
        }

        public FileIo.EFileErr GetFileErr()
        {
            return m_FileErr;
        }

        /// <summary>
        /// False when the file's unit configuration differs from the current one while a unit
        /// is in output (send) mode: those output settings would no longer fit.
        /// </summary>
        public bool ExecCheckFileContents(string path)
        {
            if (!IsLoadable(path) || !m_CheckFile.GetExistUnitKind())
            {
                return true;
            }
            var conf = MainForm.GetConfP();
            bool isLR8100 = conf.GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s;
            ConfigLoggerUnit unit = isLR8100 ? conf.GetLr8100P().GetUnitP() : conf.GetLr8450P().GetUnitP();
            int unitNum = isLR8100 ? LgDtLR8100.kMaxNumUnit : LgDt.kMaxNumUnit;

            bool isSend = false;
            if (isLR8100)
            {
                isSend = conf.GetCanUnitLR8100P().GetMode() == ConfigCanUnit.EMode.Send;
            }
            for (var id = 0; id < LgDt.kMaxNumCanUnit && !isLR8100; id++)
            {
                isSend |= conf.GetCanUnitP(id).GetMode() == ConfigCanUnit.EMode.Send;
            }
            for (var id = 0; id < unitNum && isSend; id++)
            {
                if (m_CheckFile.GetUnitKind(id) != unit.GetKind(id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the items of the file; unit kinds the file carries apply when DtMain is not loaded.
        /// </summary>
        public FileIo.EFileErr ExecLoadConfig(string path, ELoadItem item)
        {
            if (!IsLoadable(path))
            {
                return m_FileErr;
            }
            m_CheckFile.ExecLoadConfigAll(item);
            m_CheckFile.UpdateUnitKindForce(item);
            // The logger's own settings just loaded become the logger part of the default
            // all-data file, which the saves reuse. The start loads that file itself: it already
            // holds them.
            string defaultPath = FileIo.GetDefaultCesFullPath(true);
            if ((item & ELoadItem.DtMain) != 0 && m_CheckFile.IsExistType(ESectionType.DtMain) && path != defaultPath)
            {
                new CreateCesFile().SaveCesAllFile(ref m_CheckFile.GetSetFileDataTransCanMain(), defaultPath, false);
            }
            return FileIo.EFileErr.Success;
        }

        /// <summary>
        /// Stores the settings file a logger sent in the temp folder and returns its path.
        /// </summary>
        public string getConfigPath(byte[] fileBytes)
        {
            string path = Path.Combine(Path.GetTempPath(), kRecieveFile);
            FileIo.WriteBin(path, fileBytes, false);
            return path;
        }

        /// <summary>
        /// The lowest error bit the check set; a refused file without one is a path error when it
        /// does not exist, else a data error.
        /// </summary>
        private void SetFileErr(bool ok, string path)
        {
            m_FileErr = FileIo.EFileErr.NoErr;
            if (ok)
            {
                return;
            }
            uint errBit = m_CheckFile.GetErrBit();
            if (errBit == 0)
            {
                m_FileErr = System.IO.File.Exists(path) ? FileIo.EFileErr.DataErr : FileIo.EFileErr.PathErr;
                return;
            }
            byte bit = 0;
            while ((errBit & (1u << bit)) == 0)
            {
                bit++;
            }
            m_FileErr = (FileIo.EFileErr)bit;
        }

        #endregion
    }
}
