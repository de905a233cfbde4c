/*
 * Starts the editor as a single instance. It first reads the saved settings to set the display
 * language and logger series. It then creates a machine-wide named mutex and runs MainForm only
 * when this process created it; a second launch shows an already-active warning instead. Unhandled
 * UI-thread exceptions are written to Exception.log before an error dialog is shown. Once the
 * message loop ends and the mutex is released, a true restarting flag launches a fresh copy of the
 * executable.
 */
using CanEditor.Src.String.Table;
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.SubForms;
using System.Threading;

namespace CanEditor
{
    static class Program
    {

        #region メンバー

        public static bool restarting = false;                                  // 再起動フラグ

        #endregion

        #region メソッド

        /// <summary>
        /// アプリケーションのメインエントリです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs before any form or dialog is built, so the warnings below and MainForm already
            // use the configured language and logger series.
            CheckOsLang();
            try
            {
                string mutexName = "Global\\BRILAVEL_CAN_Editor_SF1002";

                bool createdNew;

                // Asks for initial ownership; createdNew is true only when no mutex of this name
                // existed yet, which is how an already running instance is detected.
                System.Threading.Mutex mutex = new System.Threading.Mutex(true, mutexName, out createdNew);

                if (createdNew)
                {
                    try
                    {
                        Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new MainForm());
                    }
                    catch
                    { }
                    finally
                    {
                        // The mutex is released only in the branch that owns it, because
                        // ReleaseMutex on a mutex this thread does not own throws.
                        mutex.ReleaseMutex();
                        mutex.Close();
                    }
                }
                else
                {
                    WarningDialog f = new WarningDialog(StrTblIDErr.AlreadyActive);
                    f.ShowDialog();

                    mutex.Close();
                }
            }
            catch
            {
                // Any exception from creating or releasing the mutex ends up here and shows the
                // same already-active warning.
                WarningDialog f = new WarningDialog(StrTblIDErr.AlreadyActive);
                f.ShowDialog();
            }

            // 再起動
            if (restarting)
            {
                // This runs after the finally block has released the mutex, so the new process can
                // create it and start normally.
                System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// 起動時のOS言語を確認します。
        /// </summary>
        private static void CheckOsLang()
        {
            // Every value starts at -1 and is passed by ref, so a value the loader leaves
            // unchanged reaches the language and logger setters as -1.
            int status = -1, top = -1, left = -1, width = -1, height = -1, osLang = -1, mlsLogger = -1;

            LoadConfig.ExecLoadIni(
                      ref status,
                      ref top,
                      ref left,
                      ref width,
                      ref height,
                      ref osLang,
                      ref mlsLogger);

            // 言語を設定
            MainForm.CheckOsLang(osLang);

            // MLSディメンション・ロガーを設定
            MainForm.GetConfP().GetBaseP().SetLoggerSeries((ConfigBase.ELoggerSeries)mlsLogger);
        }
        
        // アンハンドルされた例外を記録して警告ダイアログを開く
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // 例外を出力に記録する
            try
            {
                // A failure to write the log is ignored, so the warning dialog below still
                // appears.
                FileIo.WriteStr(
                    "Exception.log",
                    e.Exception.Message + "\n\n" + e.Exception.StackTrace,
                    false);
            }
            catch
            {
                
            }
            // 警告ダイアログを表示
            WarningDialog f = new WarningDialog(StrTblIDErr.UnexpectedErr);
            f.ShowDialog();
        }
        #endregion
    }
}
