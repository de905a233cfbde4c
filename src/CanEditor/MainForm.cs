/*
 * Main editor window for CAN logger settings: it loads window placement at construction, then on
 * Load reads the startup configuration and fills the logger-type combo, and on Shown offers a
 * start dialog to receive, open or create a setup. All state lives in the static ConfigAll reached
 * through GetConfP, so every button handler changes that object and then calls UpdateItems to
 * redraw the tab, unit list, checkbox column, logger labels and title from it. Receive and send go
 * through the shared Connects instance with a modal progress dialog. A received file path comes
 * back through the static configPath and is then loaded through readConfigFile. On close the ini
 * and configuration are saved.
 */
using CanEditor.Src.Config;
using CanEditor.Src.Connect;
using CanEditor.Src.String.Table;
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Forms;
using CanEditor.Src.File;
using CanEditor.Src.SubForms;
using CanEditor.Src.Lib;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.Sampling;
using OnOff = CanEditor.Src.Config.LgDt.OnOff;

namespace CanEditor
{
    /// <summary>
    /// // フォーム
    /// </summary>
    public partial class MainForm : CanEditorBaseForm
    {
        /// <summary>
        /// Shared connection object; ExecDataExchange also uses its static result and error-kind
        /// slots to learn how the exchange ended.
        /// </summary>
        public static Connects g_Connect = new Connects();
        /// <summary>
        /// Single configuration instance for the whole program; handlers reach it through GetConfP
        /// rather than holding copies.
        /// </summary>
        static private ConfigAll g_Config = new ConfigAll();
        /// <summary>
        /// Re-entrancy guard for the search, receive and send handlers: false while one of them
        /// runs, so a second click during its modal dialog returns at once. Every early return in
        /// those handlers sets it back to true.
        /// </summary>
        private static Boolean m_ClickCheck = true;
        /// <summary>
        /// Path of a received configuration file; cleared before each receive so that
        /// readConfigFile finds an empty string and does nothing unless the exchange stored a path
        /// here.
        /// </summary>
        public static String configPath = "";

        // 設定情報の参照取得
        public static ref ConfigAll GetConfP()
        {
            // Returned by reference, so callers work on the live static instance, and a caller
            // could even replace it.
            return ref g_Config;
        }

        /// <summary>
        /// InitializeComponent must run first, because ExecLoadIni compares the stored size against
        /// the MinimumSize and MaximumSize that it sets.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            ExecLoadIni();

            // The tab control asks for the unit list to be refreshed after its own edits.
            unitTabControl2.listUpdate += () =>
            {
                unitListControl1.UpdateItem();
            };
            // Lets the tab control report messages through the same timed info panel that this
            // form uses.
            unitTabControl2.showInfo += (StrTblIDErr tag) =>
            {
                ShowInfoLabel(tag);
            };
            // A change in the unit list or in the checkbox column redraws the whole window from
            // the configuration.
            unitListControl1.UpdateEvent += (object sender, EventArgs e) =>
            {
                UpdateItems();
            };
            checkBoxControl1.UpdateEvent += (object sender, EventArgs e) =>
            {
                UpdateItems();
            };
        }

        // フォーム終了時の処理
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both saves are attempted even when the first fails; each failure gets its own
            // warning, shown with the file error code as text.
            FileIo.EFileErr ret = SaveConfig.ExecSaveIni(this);
            if (ret != FileIo.EFileErr.Success)
            {
                WarningDialog warning = new WarningDialog();
                warning.setFileErr(ret.ToString());
                warning.ShowDialog(this);
            }

            ret = SaveConfig.ExecSaveConfigFinished();
            if (ret != FileIo.EFileErr.Success)
            {
                WarningDialog warning = new WarningDialog();
                warning.setFileErr(ret.ToString());
                warning.ShowDialog(this);
            }
        }

        // フォーム読み込み時の処理
        private void MainFrom_Load(object sender, EventArgs e)
        {
            // The tab control is prepared before the startup configuration is loaded into it.
            this.unitTabControl2.preLoad();
            FileIo.EFileErr ret = LoadConfig.ExecLoadConfigStartup();
            if (ret != FileIo.EFileErr.Success)
            {
                WarningDialog warning = new WarningDialog();
                warning.setFileErr(ret.ToString());
                warning.ShowDialog(this);
            }

            // Order matters: index 0 must be the LR8450 entry and index 1 the LR8100 entry,
            // because UpdateItems and comboBox1_SelectedIndexChanged translate between series and
            // index by position. The items must also exist before UpdateItems assigns
            // SelectedIndex.
            this.comboBox1.Items.Add(StrLib.GetStr(StrTblID.LR8450Type));
            this.comboBox1.Items.Add(StrLib.GetStr(StrTblID.LR8102Type));
            // The first assignment of SelectedIndex (from -1 to 0 or 1) raises
            // SelectedIndexChanged, which writes the same series back and calls UpdateItems a
            // second time; that nested call sets the same index, so no further event follows.
            UpdateItems();
            DebugInit();
        }

        // 検索ボタンのイベント処理
        private void Search_Click(object sender, EventArgs e)
        {
            if (!m_ClickCheck)
            {
                return;
            }

            // Cleared before the modal dialog and restored after UpdateItems, so a repeated click
            // is ignored until the search window has closed and the view is refreshed.
            m_ClickCheck = false;

            using (SearchForm searchForm = new SearchForm())
            {
                searchForm.StartPosition = FormStartPosition.CenterParent;
                searchForm.ShowDialog(this);
            }
            UpdateItems();
            m_ClickCheck = true;
        }

        // セーブボタンのイベント処理
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // 設定保存ダイアログ表示
            saveSetFileDialog.FileName = "";
            // The filter reads "description|*.ces|description|*.*", and FilterIndex is 1-based, so
            // 1 preselects the .ces entry.
            saveSetFileDialog.DefaultExt = "ces";
            saveSetFileDialog.Filter = StrLib.GetStr(StrTblID.SettingFileSave) + "|*.ces|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";
            saveSetFileDialog.FilterIndex = 1;
            if (saveSetFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                SaveConfig saveConfig = new SaveConfig();
                // The path is passed both as text and as ASCII bytes; Encoding.ASCII turns every
                // non-ASCII character, such as Japanese folder names, into '?'.
                FileIo.EFileErr ret = saveConfig.ExecSaveConfig(saveSetFileDialog.FileName, Encoding.ASCII.GetBytes(saveSetFileDialog.FileName));
                if (ret == FileIo.EFileErr.Success)
                {
                    ShowInfoLabel(StrTblIDErr.SaveSuccess);
                }
                else
                {
                    WarningDialog warning = new WarningDialog();
                    warning.setFileErr(ret.ToString());
                    warning.ShowDialog(this);
                }
            }
        }

        /*****************************************************************************
       // ロガー情報表示更新
       *****************************************************************************/
        private void UpdateLr8450Info()
        {
            // Fills the four logger labels for the LR8450 series from the stored logger and
            // interface data.
            ConfigLr8450Base logger = GetConfP().GetLr8450P();
            ConfigBase interfaceInfo = GetConfP().GetBaseP();

            // An empty logger name means nothing has been received yet: the first label reads as
            // unregistered and the other three are blanked.
            if (logger.GetName().Length == 0)
            {
                /* データが取れていなかったら－ */
                this.labelLogger1.Text = StrLib.GetStr(StrTblID.UnRegist);
                this.labelSerial1.Text = "";
                this.labelInterface1.Text = "";
                this.labelIfInfo1.Text = "";
            }
            else
            {
                this.labelLogger1.Text = logger.GetName();
                this.labelSerial1.Text = "S/N:" + logger.GetSerial();
                if (interfaceInfo.GetInterface() == ConfigBase.EIfTypes.LAN)
                {
                    // For LAN the port and IP are shown, e.g. interface LAN with port 8802 gives
                    // "LAN (<port text>:8802)" and "IP:" plus the address; other interfaces show
                    // their enum name and the USB port in brackets.
                    this.labelInterface1.Text = String.Format("{0} ({1}:{2})", interfaceInfo.GetInterface(), StrLib.GetStr(StrTblID.Port), interfaceInfo.GetLanPort2());
                    this.labelIfInfo1.Text = "IP:" + interfaceInfo.GetIp();
                }
                else
                {
                    this.labelInterface1.Text = interfaceInfo.GetInterface().ToString();
                    this.labelIfInfo1.Text = "(" + StrLib.GetStr(StrTblID.Port) + interfaceInfo.GetUsbPort() + ")";
                }
            }
        }
        /// <summary>
        /// LR8100 variant of the label update; unlike the LR8450 one, it always shows the LAN port
        /// and IP, whatever interface is stored.
        /// </summary>
        private void UpdateLr8100Info()
        {
            ConfigLr8100Base logger = GetConfP().GetLr8100P();
            ConfigBase interfaceInfo = GetConfP().GetBaseP();

            if (logger.GetName().Length == 0)
            {
                /* データが取れていなかったら－ */
                this.labelLogger1.Text = StrLib.GetStr(StrTblID.UnRegist);
                this.labelSerial1.Text = "";
                this.labelInterface1.Text = "";
                this.labelIfInfo1.Text = "";
            }
            else
            {
                this.labelLogger1.Text = logger.GetName();
                this.labelSerial1.Text = "S/N:" + logger.GetSerial();
                this.labelInterface1.Text = String.Format("{0} ({1}:{2})", interfaceInfo.GetInterface(), StrLib.GetStr(StrTblID.Port), interfaceInfo.GetLanPort2());
                this.labelIfInfo1.Text = "IP:" + interfaceInfo.GetIp();
            }
        }
        
        /// <summary>
        /// Central redraw from g_Config, called after almost every action; it only reads the
        /// configuration, apart from the title write-back described below.
        /// </summary>
        private void UpdateItems()
        {
            // ロガー情報 更新                         
            this.unitTabControl2.updateAllTable();
            
            // LR8100 always enables the tab control; for LR8450 it is enabled only when the unit
            // currently selected in the unit list (UnitListControl.g_UnitNo) has CAN use set to
            // On.
            if (g_Config.GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                UpdateLr8100Info();
                unitTabControl2.Enabled = true;                
                // Index 1 matches the second combo item; assigning a different index raises
                // comboBox1_SelectedIndexChanged, which stores the same series and calls back into
                // this method.
                this.comboBox1.SelectedIndex = 1;
            }
            else
            {
                UpdateLr8450Info();
                OnOff isUseCan = g_Config.GetCanUnitP((int)UnitListControl.g_UnitNo).GetUseCan();
                unitTabControl2.Enabled = isUseCan == OnOff.On ? true : false;                
                this.comboBox1.SelectedIndex = 0;
            }
            this.checkBoxControl1.UpdateItem();
            this.unitListControl1.UpdateItem();
            this.unitTabControl2.outBtnVisibleChange();
            // Assigning the title raises textBox1_TextChanged, which truncates it if needed and
            // writes it back into the configuration.
            this.textBox1.Text = GetConfP().GetBaseP().GetTitle();

            var sampling_calc = new SamplingCalc();
            sampling_calc.updateAll();
        }

        // データ送受信
        // isAct・・・true:送信 false:受信
        private void ExecDataExchange(Boolean isAct)
        {
            // A false return means the exchange could not start; the warning is shown and the
            // progress dialog is never opened.
            if (g_Connect.ExecExchangeData(isAct, this) == false)
            {
                WarningDialog warning = new WarningDialog(StrTblIDErr.ConnectFail);
                warning.ShowDialog(this);
                return;
            }

            // Result and error kind are preset to failure before the progress dialog, so unless
            // something replaces them while the dialog is open, the warning below reports send or
            // receive failure.
            Connects.setResult(false);
            if (isAct)
            {
                Connects.setErrKind(StrTblIDErr.SendFailed);
            }
            else
            {
                Connects.setErrKind(StrTblIDErr.ReceiveFailed);
            }

            using (ProgressForm showPrgForm = new ProgressForm(isAct ? StrLib.GetStr(StrTblID.Sending) : StrLib.GetStr(StrTblID.Receiving)))
            {
                showPrgForm.StartPosition = FormStartPosition.CenterParent;
                showPrgForm.ShowDialog(this);
            }

            if (Connects.getResult() == true)
            {
                if (isAct)
                {
                    // On a send, an error kind of NONE counts as success but ends silently,
                    // without the success label.
                    if (Connects.getErrKind() == StrTblIDErr.NONE)
                    {
                        return;
                    }
                    ShowInfoLabel(StrTblIDErr.SendSuccess);
                    // The second ShowInfoLabel replaces the first message at once, so when UDP
                    // settings changed only that message stays visible for the 3-second period.
                    if (Connects.getSettingResult() == true)
                    {
                        ShowInfoLabel(StrTblIDErr.ChangedUDPSettings);
                    }
                }
                else
                {
                    ShowInfoLabel(StrTblIDErr.ReceiveSuccess);
                }
            }
            else
            {
                WarningDialog warning = new WarningDialog(Connects.getErrKind());
                warning.ShowDialog(this);
            }
        }

        // 受信ボタンのイベント処理
        private void RcvBtn_Click(object sender, EventArgs e)
        {
            if (!m_ClickCheck)
            {
                return;
            }

            m_ClickCheck = false;
            // Reset so that a receive which stores no path leaves readConfigFile with an empty
            // string, and it returns without loading or warning.
            configPath = "";
            ExecDataExchange(false);
            this.readConfigFile(configPath, true);
            UpdateItems();
            m_ClickCheck = true;
        }

        // 送信ボタンのイベント処理
        private void SendBtn_Click(object sender, EventArgs e)
        {
            if (!m_ClickCheck)
            {
                return;
            }

            m_ClickCheck = false;
            // A send is refused while any output is active: for LR8100 only output status 0 is
            // checked, for LR8450 each unit up to kMaxNumUnitUsed that is in Send mode.
            if(g_Config.GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                if(unitTabControl2.getOutputStatus(0) != 0)
                { 
                    WarningDialog warning = new WarningDialog(StrTblIDErr.SendToLR8450Err);
                    warning.ShowDialog(this);
                    m_ClickCheck = true;                    
                    return;
                }
                ExecDataExchange(true);
            }
            else
            { 
                for (int i = 0; i < LgDt.kMaxNumUnitUsed; i++)
                {
                    if ((GetConfP().GetCanUnitP(i).GetMode() == ConfigCanUnit.EMode.Send) && unitTabControl2.getOutputStatus(i) != 0)
                    {
                        WarningDialog warning = new WarningDialog(StrTblIDErr.SendToLR8450Err);
                        warning.ShowDialog(this);
                        m_ClickCheck = true; 
                        return;
                    }
                }
                ExecDataExchange(true);
            }
            m_ClickCheck = true;
        }

        // ユニットタブ→新規設定
        private void buttonNew_Click(object sender, EventArgs e)
        {
            //確認メッセージ描画
            using (ConfirmForm confirmForm = new ConfirmForm(
                StrLib.GetStr(StrTblID.CInitializeSetting),
                StrLib.GetStr(StrTblID.Yes),
                StrLib.GetStr(StrTblID.No)))
            {
                confirmForm.StartPosition = FormStartPosition.CenterParent;
                confirmForm.ShowDialog(this);
                // Result1 is the first button, the one labelled Yes.
                if (confirmForm.GetResult() == ConfirmForm.EResult.Result1)
                {
                    // Only the CAN part of the configuration is reset; the unit combo and
                    // checkboxes are rebuilt from it before the redraw.
                    GetConfP().ResetConfigCan();
                    unitListControl1.ComboBoxInit();
                    checkBoxControl1.CheckBoxInit();
                    UpdateItems();
                    ShowInfoLabel(StrTblIDErr.CSettingInitialized);
                }
            }
        }
        
        // 設定画面ボタン押された時の処理
        private void Settings_Click(object sender, EventArgs e)
        {
            // Stays None if ShowDialog somehow does not run, so neither reset nor restart branch
            // is taken.
            DialogResult dialogResult = DialogResult.None;
            bool isIni = false;
            bool isRestart = false;
            using (SettingForm settingForm = new SettingForm())
            {
                settingForm.DialogResult = dialogResult;
                settingForm.StartPosition = FormStartPosition.CenterParent;
                dialogResult = settingForm.ShowDialog(this);
                isIni = settingForm.getIsIni();
                isRestart = settingForm.getIsRestart();
            }

            // The non-short-circuit & still evaluates both operands; the ini reset is tested
            // first, so it wins when both flags are set.
            if (dialogResult == DialogResult.OK & isIni == true)
            {
                GetConfP().ResetConfigAll();
                // The reset leaves the series unknown, which the window shows as LR8450.
                GetConfP().GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
                unitListControl1.ComboBoxInit();
                checkBoxControl1.CheckBoxInit();
                UpdateItems();
                ShowInfoLabel(StrTblIDErr.SettingInitialized);
            }
            else if (dialogResult == DialogResult.OK & isRestart == true)
            {
                UpdateItems();
                // The flag is set before the main window closes. Closing it raises FormClosed (Mono's
                // Application.Exit does not), so the ini file is saved first.
                Program.restarting = true;
                this.Close();
                return;
            }
            // Reached when the dialog was cancelled or neither flag was set; the view is still
            // refreshed because the settings window may have changed configuration values.
            UpdateItems();
        }

        /// <summary>
        /// Shows help modally; the configuration is not touched.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            helpForm.ShowDialog(this);
        }

        // オープンボタンのイベント処理
        private void Open_Click(object sender, EventArgs e)
        {
            // ファイルオープンダイアログ表示
            openSetFileDialog.FileName = "";
            // Both .ces and .set files are offered in one entry, and they are loaded as a file
            // open (isReceive false).
            openSetFileDialog.Filter = StrLib.GetStr(StrTblID.SettingFileOpen) + "|*.ces;*.set|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";
            openSetFileDialog.FilterIndex = 1;
            if (openSetFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.readConfigFile(openSetFileDialog.FileName, false);
                UpdateItems();
            }
        }

        /// <summary>
        /// Handler for the hidden test button: applies the test data chosen in comboBoxDebugNum
        /// (index 0 to 5, as filled by DebugInit) to the CAN input of the current unit, then
        /// redraws.
        /// </summary>
        private void metroButton2_Click_1(object sender, EventArgs e)
        {
            GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput().TestSet(this.comboBoxDebugNum.SelectedIndex);
            this.UpdateItems();
        }

        /// <summary>
        /// Fills the hidden test combo with six entries; their order gives the index that TestSet
        /// receives.
        /// </summary>
        private void DebugInit()
        {
            this.comboBoxDebugNum.Items.Add("500Ch→"); this.comboBoxDebugNum.Items.Add("250Ch→");
            this.comboBoxDebugNum.Items.Add("100Ch→"); this.comboBoxDebugNum.Items.Add(" 50Ch→");
            this.comboBoxDebugNum.Items.Add("CLEAR→"); this.comboBoxDebugNum.Items.Add("DBC→");
            this.comboBoxDebugNum.SelectedIndex = 0;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            String tmp = "";
            // When the text exceeds 50 characters, tmp receives the shortened text; assigning it
            // raises this handler again, but then nothing is over the limit, so there is no loop.
            if (StrParse.TruncateString(ref tmp, this.textBox1.Text, 50))
            {
                // Assigning Text moves the caret to the start, so its old position is saved and
                // put back.
                int pos = this.textBox1.SelectionStart;
                this.textBox1.Text = tmp;
                this.textBox1.SelectionStart = pos;
            }
            // The configuration title is updated on every keystroke, so it never waits for a
            // separate apply step.
            GetConfP().GetBaseP().SetTitle(this.textBox1.Text);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // When the stored "do not display" option is On, the start dialog is skipped and the
            // window keeps what Load produced.
            if (g_Config.GetBaseP().GetNotDisp() == OnOff.On)
            {
                return;
            }
            StartForm2 startForm = new StartForm2();
            startForm.ShowDialog(this);
            int selectLabelId = startForm.getSelectLabelID();
            switch (selectLabelId)
            {
                // Same receive path as RcvBtn_Click, but without the click guard.
                case 0:     //情報取得(INIT)   
                    configPath = "";
                    ExecDataExchange(false);
                    this.readConfigFile(configPath, true);
                    break;
                case 1:     //ファイルオープン
                    this.readConfigFile(startForm.getOpenFilePath(), false);
                    break;
                case 2:     //新規設定        
                    // For LR8100 the new-setup choice returns early and also skips the final
                    // UpdateItems.
                    if (g_Config.GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
                    {
                        return;
                    }

                    GetConfP().ResetConfigCan();
                    unitListControl1.ComboBoxInit();
                    checkBoxControl1.CheckBoxInit();
                    UpdateItems();
                    // The checked units are switched on after the reset and the redraw, so the
                    // final UpdateItems is what shows them; checkList must hold at least
                    // kMaxNumUnitUsed entries.
                    bool[] checkList = startForm.getCheckList();
                    for (int t = 0; t < LgDt.kMaxNumUnitUsed; t++)
                    {
                        if (checkList[t])
                        {
                            GetConfP().GetCanUnitP(t).SetUseCan(OnOff.On);
                        }
                    }
                    break;
                default:
                    break;
            }
            UpdateItems();
        }

        // 設定内容読み込み処理
        private void readConfigFile(String filePath, Boolean isReceive)
        {
            // An empty path means there is nothing to load, e.g. a receive that stored no file,
            // and it returns with no warning.
            if (filePath.Equals(""))
            {
                return;
            }
            // 設定内容読み込み処理
            LoadConfig loadConfig = new LoadConfig();
            
            // ロード可能か調査
            if (loadConfig.IsLoadable(filePath))
            {
                // オープンがあるかないかを調査
                SelectLoadType selectLoadType = new SelectLoadType(filePath, isReceive);   

                // オープンするならオープン
                if (selectLoadType.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling the load-type choice aborts the load before any control or
                    // configuration is changed.
                    return;
                }

                // ファイル内の容量がまんしてる(=出力有りかつコピーにチェック)
                if (loadConfig.ExecCheckFileContents(filePath) == false &&
                    selectLoadType.getCANChecked() == false)
                {
                    // Shown when the file contents check fails and the CAN option is not checked;
                    // continuing clears the output settings of the current CAN configuration,
                    // cancelling leaves everything as it was.
                    ConfirmForm confirmForm = new ConfirmForm(StrLib.GetStr(StrTblID.OutputRest), "OK", StrLib.GetStr(StrTblID.Cancel));
                    confirmForm.ShowDialog(this);
                    if (confirmForm.GetResult() != ConfirmForm.EResult.Result1)
                    {
                        return;
                    }
                    GetConfP().ResetOutputConfigCan();
                }
                // 読み込みタイプ作成
                LoadConfig.ELoadItem loadType = (LoadConfig.ELoadItem)Enum.ToObject(typeof(LoadConfig.ELoadItem), selectLoadType.getSelectType());

                // The controls are reset before loading, so a failed load after this point leaves
                // them reset rather than showing the old data.
                this.unitTabControl2.preLoad();
                this.unitListControl1.ComboBoxInit();
                this.checkBoxControl1.CheckBoxInit();

                // ロード実行処理
                if (loadConfig.ExecLoadConfig(filePath, loadType) == FileIo.EFileErr.Success)
                {
                    ShowInfoLabel(StrTblIDErr.ReadSuccess);
                    checkBoxControl1.startSetting();
                    return;
                }
            }
            // Reached when IsLoadable refuses the file or ExecLoadConfig fails; the warning text
            // comes from the error that LoadConfig recorded.
            WarningDialog warning = new WarningDialog();
            warning.setFileErr(loadConfig.GetFileErr().ToString());
            warning.ShowDialog(this);
        }

        // Windwsの言語設定から必要なものを選択する
        public static void CheckOsLang(int lang)
        {
            // A stored language inside the enum range wins; otherwise the OS culture decides, e.g.
            // "zh-TW" gives "zh" and so Chinese, and "fr-FR" gives "fr", which falls to English.
            if ((lang >= (int)ConfigBase.ELanguage.Min) && (lang <= (int)ConfigBase.ELanguage.Max))
            {
                StrLib.SetLanguage((ConfigBase.ELanguage)lang);
                return;
            }

            switch (CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
            {
                case "ja":
                    // 日本語
                    StrLib.SetLanguage(ConfigBase.ELanguage.Japanese);
                    break;

                case "en":
                    // 英語
                    StrLib.SetLanguage(ConfigBase.ELanguage.English);
                    break;
                
                case "zh":
                    // 中国語
                    StrLib.SetLanguage(ConfigBase.ELanguage.Chinese);
                    break;

                default:
                    StrLib.SetLanguage(ConfigBase.ELanguage.English);
                    break;
            }
        }

        // 設定ファイルInitialiseファイル読み込み処理
        private void ExecLoadIni()
        {
            // -1 defaults: if the ini supplies nothing, width -1 fails the range check below and
            // the designer size and position stay in use.
            int status = -1;
            int top = -1;
            int left = -1;
            int width = -1;
            int height = -1;
            int language = -1;
            int loggerSeries = -1;

            LoadConfig.ExecLoadIni(ref status, ref top, ref left, ref width, ref height,
                        ref language, ref loggerSeries);


            // Holding Shift at startup skips the stored placement.
            if ((ModifierKeys & Keys.Shift) != Keys.Shift)
            {
                // The stored size must lie within the form's MinimumSize and MaximumSize, e.g.
                // 1200x700 is applied and 1000x700 is ignored; top and left are not range-checked.
                if (this.MinimumSize.Width <= width && width <= this.MaximumSize.Width &&
                    this.MinimumSize.Height <= height && height <= this.MaximumSize.Height)
                {
                    // サイズを反映
                    StartPosition = FormStartPosition.Manual;
                    // A status of 1 maximizes the window, and the stored bounds are still
                    // assigned.
                    if (status == 1)
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    Top = top;
                    Left = left;
                    Width = width;
                    Height = height;
                }
            }
        }

        private void ShowInfoLabel(StrTblIDErr tag)
        {
            // A message still showing has its timer stopped, so the old timeout cannot hide the
            // new text early; each call then starts a fresh 3000 ms period.
            if (t != null && t.Enabled == true) t.Stop();

            InfoLabel.Text = StrLib.GetStrErr(tag);
            InfoPanel.Visible = true;

            t = new Timer();
            t.Tick += VanishInfoLabel;
            t.Interval = 3000;
            t.Start();
        }

        private void VanishInfoLabel(Object sender, EventArgs e)
        {
            // Stops the current timer stored in t, so each message hides only once.
            t.Stop();

            InfoPanel.Visible = false;
        }

        /// <summary>
        /// Handler for the hidden Switch tile: flips the series between LR8100 and LR8450 and
        /// redraws; UpdateItems then moves the combo to match.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            if (g_Config.GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                g_Config.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            }
            else
            {
                g_Config.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
            }
            this.UpdateItems();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects LR8450; any other index, including -1 for no selection, selects
            // LR8100.
            if (this.comboBox1.SelectedIndex == 0)
            {
                g_Config.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
            }
            else
            {
                g_Config.GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
            }
            this.UpdateItems();
        }
    }
}
