using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.File
{
    /// <summary>
    /// 設定ファイル保存
    /// </summary>
    public class SaveConfig
    {
        #region メソッド

        /// <summary>
        /// Writes the ini read back by LoadConfig.ExecLoadIni: window state (1 = maximized), the
        /// normal bounds, the language and the logger series.
        /// </summary>
        public static FileIo.EFileErr ExecSaveIni(Form form)
        {
            string path = LoadConfig.GetIniPath();
            FileIo.EFileErr ret = FileIo.CheckWrite(path);
            if (ret != FileIo.EFileErr.NoErr)
            {
                return ret;
            }
            Rectangle bounds = (form.WindowState == FormWindowState.Normal) ? form.Bounds : form.RestoreBounds;
            int[] slots = {
                (form.WindowState == FormWindowState.Maximized) ? 1 : 0,
                bounds.Top, bounds.Left, bounds.Width, bounds.Height,
                (int)StrLib.GetLanguage(),
                (int)MainForm.GetConfP().GetBaseP().GetLoggerSeries(),
            };
            var text = new StringBuilder();
            for (var id = 0; id < slots.Length; id++)
            {
                text.Append(LoadConfig.kIniKeys[id] + "=" + slots[id] + "\r\n");
            }
            FileIo.WriteStr(path, text.ToString(), false);
            return FileIo.EFileErr.Success;
        }

        /// <summary>
        /// Keeps the current settings in the default file for the next start.
        /// </summary>
        public static FileIo.EFileErr ExecSaveConfigFinished()
        {
            return new CreateCesFile().SaveDefaultCesFileAll(true);
        }

        public SaveConfig()
        {
        }

        /// <summary>
        /// Saves the current settings (with the logger's own settings when the default file holds
        /// them). pathAscii is not needed: path is used as it is.
        /// </summary>
        public FileIo.EFileErr ExecSaveConfig(string path, byte[] pathAscii)
        {
            return new CreateCesFile().SaveCesAllFileAll(path);
        }

        public static FileIo.EFileErr ExecSaveDbc(string path, Constants.ECanPort port)
        {
            return CreateDbcFile.SaveDbcFile(path, port);
        }

        #endregion
    }
}
