/*
 * Shows and checks the measurement-value output list of the selected CAN unit. UpdateItem fills a
 * read-only grid from the logger channel config and the unit's output table, with one row per
 * existing channel of each known unit and one row that stands for all seven time signals.
 * CheckOutput groups every output-on channel by port, frame format and ID, rewrites the unit's
 * output-frame table from those groups and sums each port's bus load. UpdateCheck, getLevel and
 * ExecCreateDbc all run that check, so each of them also rebuilds the frame table. DBC files are
 * saved per port only when the check finds no error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.Items;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Src.Controls
{
    /// <summary>
    /// 測定値出力モードの出力リスト
    /// </summary>
    public partial class OutputListControl : UserControl
    {
        //イベント列挙
        public delegate void ShowInfo(StrTblIDErr tag);
        /// <summary>
        /// Raised with a message ID by ExecCreateDbc; it is invoked with ?. so having no subscriber
        /// is allowed.
        /// </summary>
        public event ShowInfo showInfo;

        #region Members
        // 出力テーブルの行番号 = ユニット番号 * 30 + ch
        private const int kChPerUnit = LgDt.kMaxNumUnitCh;
        // 時刻出力は先頭行(年)で代表し、7シグナル(年～ミリ秒)で1フレーム
        private static readonly string[] kTimeSigName = { "TIME_YEAR", "TIME_MONTH", "TIME_DAY", "TIME_HOUR", "TIME_MINUTE", "TIME_SECOND", "TIME_MSEC" };
        // CAN FDのDLC 9～15のデータ長
        private static readonly int[] kFdDataLen = { 12, 16, 20, 24, 32, 48, 64 };
        /// <summary>
        /// Hidden int column that holds the output-table row of each grid row, so an Edit click can
        /// find its config row after display numbering.
        /// </summary>
        private const string m_ColIndex = "Index";
        /// <summary>
        /// Name of the button column; the click handler uses it to tell Edit clicks from clicks on
        /// other cells.
        /// </summary>
        private const string m_StrEdit = "Edit";

        private DataTable m_DispTbl = new DataTable();
        /// <summary>
        /// Filled by CheckOutput on each UpdateCheck; index 0 is port 1 and index 1 is port 2,
        /// matching the two load labels.
        /// </summary>
        private double[] m_Load = new double[(int)ECanPort.PortNum];
        #endregion

        public OutputListControl()
        {
            InitializeComponent();

            // OutputItemFormは表示名の列を読む
            foreach (StrTblID id in new[] { StrTblID.OutTNo, StrTblID.OutTCh, StrTblID.OutTMeasure, StrTblID.OutTMode, StrTblID.OutTComment,
                StrTblID.OutTFrame, StrTblID.OutTID, StrTblID.OutTSigname, StrTblID.OutTScale, StrTblID.OutToutput, StrTblID.Port })
            {
                // Columns must stay in this order because AddRow passes its values by position.
                m_DispTbl.Columns.Add(StrLib.GetStr(id), typeof(string));
            }
            m_DispTbl.Columns.Add(m_ColIndex, typeof(int));

            // The button column is added before DataSource is set, so it sits beside the bound
            // columns and is not replaced by them.
            DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
            btn.HeaderText = StrLib.GetStr(StrTblID.OutTEdit);
            btn.Name = m_StrEdit;
            btn.Text = StrLib.GetStr(StrTblID.Edit);
            btn.UseColumnTextForButtonValue = true;
            btn.Width = 50;
            dataGrid1.Columns.Add(btn);
            dataGrid1.DataSource = m_DispTbl;
        }

        #region Public
        /// <summary>
        /// 表示データの更新
        /// </summary>
        public void UpdateItem()
        {
            // g_UnitNo is ignored on the LR8100 series, where GetCanUnit returns the single LR8100
            // CAN unit.
            int unit = (int)UnitListControl.g_UnitNo;
            ConfigCanUnitOutput output = GetCanUnit(unit).GetCanOutput();
            ConfigLoggerCh chP = GetLoggerBase().GetChP();
            ConfigLoggerUnit unitP = GetLoggerBase().GetUnitP();
            bool isLR8450 = !IsLR8100();

            // The whole table is rebuilt, so display numbers restart at 1 on each call.
            m_DispTbl.Rows.Clear();
            for (int u = 0; u < LgDt.kMaxNumUnit; u++)
            {
                if (unitP.GetKind(u) == ConfigLoggerUnit.EKind.Unknown)
                {
                    continue;
                }
                for (int ch = 0; ch < kChPerUnit; ch++)
                {
                    int no = u * kChPerUnit + ch;
                    if (!chP.GetExist(no))
                    {
                        continue;
                    }
                    // シグナル名の初期値はフレーム名と同じ「種類_U1CH01」
                    if (output.GetSigName(no) == "")
                    {
                        // A name is filled in only while it is empty. For example, u = 0 and ch =
                        // 4 give the kind string followed by "_U1CH05".
                        output.SetSigName(no, ConfigLoggerUnit.GetKindStr(unitP.GetKind(u)) + "_U" + (u + 1) + "CH" + (ch + 1).ToString("D2"));
                    }
                    string scale = StrLib.GetStr(chP.GetScale(no) == ConfigLoggerCh.EScale.Off ? StrTblID.OutTScaleOFF : StrTblID.OutTScaleValid);
                    AddRow(output, no, LibControl.GetCanUnitStr(u, ch), ConfigLoggerCh.GetStoreStr(chP.GetStore(no)),
                        isLR8450 ? ConfigLoggerCh.GetModeStr(no) : "", chP.GetComment(no), scale);
                }
            }
            // The time signals get fixed names on every call, but only the first one is listed.
            // That row's output, port and ID settings then stand for the whole time frame.
            int top = GetTimeTop();
            for (int i = 0; i < kTimeSigName.Length; i++)
            {
                output.SetSigName(top + i, kTimeSigName[i]);
            }
            AddRow(output, top, StrLib.GetStr(StrTblID.TimeOutput), "", "", "", "");

            foreach (DataGridViewColumn clmn in dataGrid1.Columns)
            {
                clmn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (dataGrid1.Columns.Contains(m_ColIndex))
            {
                dataGrid1.Columns[m_ColIndex].Visible = false;
            }
            dataGrid1.AutoResizeColumns();

            // Rechecks after the rebuild so the load and status labels match the new table.
            UpdateCheck();
        }

        /// <summary>
        /// ポート2の負荷率表示(LR8100はポート1のみ)
        /// </summary>
        public void UpdateP2Label()
        {
            // Port 2 is hidden on the LR8100; the check still runs over both ports.
            labelP2Load.Visible = !IsLR8100();
            UpdateCheck();
        }

        /// <summary>
        /// 出力設定のチェック結果と負荷率の表示
        /// </summary>
        public void UpdateCheck()
        {
            // CheckOutput writes the loads into m_Load and also rewrites the frame table. The
            // labels show one decimal, so a load of 2.2222 shows as "2.2%".
            string err = CheckOutput((int)UnitListControl.g_UnitNo, m_Load);
            labelP1Load.Text = StrLib.GetStr(StrTblID.Outp1F) + " : " + m_Load[0].ToString("F1") + "%";
            labelP2Load.Text = StrLib.GetStr(StrTblID.Outp2F) + " : " + m_Load[1].ToString("F1") + "%";
            labelStatus.Text = (err == "") ? StrLib.GetStr(StrTblID.OutNone) : err;
            labelStatus.ForeColor = (err == "") ? System.Drawing.Color.Black : LibControl.GetAlertColor();
        }

        /// <summary>
        /// 出力設定のレベル(0:出力可能、1:エラーあり)。0以外は送信、DBC作成不可
        /// </summary>
        public byte getLevel(int unit)
        {
            // A throwaway load array is passed because only the error string is needed. The frame
            // table is still rewritten as a side effect.
            return (byte)(CheckOutput(unit, new double[(int)ECanPort.PortNum]) == "" ? 0 : 1);
        }
        #endregion

        #region Private
        private static bool IsLR8100()
        {
            return MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s;
        }

        private static ConfigCanUnit GetCanUnit(int unit)
        {
            // On the LR8100 the unit argument is not used.
            return IsLR8100() ? MainForm.GetConfP().GetCanUnitLR8100P() : MainForm.GetConfP().GetCanUnitP(unit);
        }

        private static ConfigLr8450Base GetLoggerBase()
        {
            return IsLR8100() ? MainForm.GetConfP().GetLr8100P() : MainForm.GetConfP().GetLr8450P();
        }

        // 時刻シグナルの先頭行(CreateDbcFile.CreateSignalTimeと同じ)
        private static int GetTimeTop()
        {
            return IsLR8100() ? LgDtLR8100.kPosTimeStamp : LgDt.kPosTimeStamp;
        }

        /// <summary>
        /// The first value is the 1-based display number and the last is the config row no. Their
        /// order must match the columns built in the constructor.
        /// </summary>
        private void AddRow(ConfigCanUnitOutput output, int no, string ch, string measure, string mode, string comment, string scale)
        {
            m_DispTbl.Rows.Add((m_DispTbl.Rows.Count + 1).ToString(), ch, measure, mode, comment,
                ConfigCanUnitOutput.GetFormatStr(output.GetFormat(no)), LibControl.GetHexFooter(output.GetId(no)), output.GetSigName(no),
                scale, ConfigCanUnitOutput.GetOutputStr(output.GetOutput(no)), ConfigCanUnitOutput.GetPortStr(output.GetPort(no)), no);
        }

        /// <summary>
        /// dlc 0 to 8 is the byte count itself, and 9 to 15 is looked up in kFdDataLen. For
        /// example, dlc 13 gives kFdDataLen[4] = 32 bytes. A dlc above 15 would index past the
        /// table.
        /// </summary>
        private static int GetDataLen(int dlc)
        {
            return (dlc <= 8) ? dlc : kFdDataLen[dlc - 9];
        }

        /// <summary>
        /// 出力ONのチャネルを同じポート・フォーマット・IDごとに1フレームにまとめて出力フレーム
        /// (ConfigCanUnitOutMsg)を作り直し、ポートごとの負荷率を求める。
        /// 戻り値は最初に見つかったエラーの文字列(エラーなしは"")
        /// </summary>
        private static string CheckOutput(int unit, double[] load)
        {
            ConfigCanUnit canUnit = GetCanUnit(unit);
            ConfigCanUnitOutput output = canUnit.GetCanOutput();
            ConfigCanUnitOutMsg msg = canUnit.GetCanOutMsg();
            ConfigCanUnitPort portConf = canUnit.GetCanPort();
            int top = GetTimeTop();
            // The interval is in seconds, as the 0.005 and 0.01 limits below show.
            double intvl = ConvertRate.ConvertUpdateRate_lr8100(GetLoggerBase().GetIntvl());
            // Every later check only sets err while it is still empty, so the first error found is
            // the one returned.
            string err = "";
            // Counts output channels on both ports together, leaving out time, for the
            // per-interval limit at the end.
            int chNum = 0;
            bool isTime = false;

            for (int p = 0; p < (int)ECanPort.PortNum; p++)
            {
                ECanPort port = (ECanPort)p;
                // Sorted keys put frames in order of format and then ID, and that is the order
                // they are written into the frame table.
                var frames = new SortedDictionary<ulong, List<int>>();
                for (int no = 0; no < output.GetTbl().Rows.Count; no++)
                {
                    // The time rows after the first (top+1 to top+6) are skipped, so the whole
                    // time output enters as the single row top.
                    if (!output.GetOutput(no) || output.GetPort(no) != port || (top < no && no < top + kTimeSigName.Length))
                    {
                        continue;
                    }
                    // The format goes in the upper bits and the ID in the lower 32, so the same ID
                    // with a different format makes a separate frame.
                    ulong key = ((ulong)(byte)output.GetFormat(no) << 32) | output.GetId(no);
                    if (!frames.ContainsKey(key))
                    {
                        frames[key] = new List<int>();
                    }
                    frames[key].Add(no);
                }

                bool isFd = portConf.GetInterface(port) != ConfigCanUnitPort.EInterface.Can;
                double nbr = ConvertRate.ConvertBitRate(portConf.GetBitrate(port));
                double dbr = isFd ? ConvertRate.ConvertDataBitrate(portConf.GetDataBitrate(port)) : nbr;
                // 1chは2byte。CANは8byte(4ch)、CAN FDは1ユニット分(30ch)まで
                int maxCh = isFd ? kChPerUnit : 4;

                // Every row of this port is disabled first, so frames left from an earlier check
                // do not stay enabled.
                for (int i = 0; i < msg.GetTbl(port).Rows.Count; i++)
                {
                    msg.SetEnable(port, i, false);
                }
                load[p] = 0;
                int k = 0;
                foreach (var frame in frames)
                {
                    List<int> chs = frame.Value;
                    // The frame's source unit is taken from its first channel; channels from any
                    // other unit raise OutSameID below.
                    int src = chs[0] / kChPerUnit;
                    uint dst = 0;
                    bool hasTime = chs.Contains(top);
                    if (hasTime)
                    {
                        isTime = true;
                        // Time needs a frame of its own: sharing its ID with any channel is an
                        // error.
                        if (chs.Count > 1 && err == "") { err = StrLib.GetStrErr(StrTblIDErr.TimeIdErr); }
                    }
                    foreach (int no in chs)
                    {
                        if (no / kChPerUnit != src && err == "") { err = StrLib.GetStr(StrTblID.OutSameID); }
                        // Sets the bit for the channel's position within its unit, so channel 5 of
                        // a unit sets bit 5.
                        dst |= 1u << (no % kChPerUnit);
                    }
                    chNum += hasTime ? chs.Count - 1 : chs.Count;
                    if (chs.Count > maxCh && err == "") { err = StrLib.GetStr(StrTblID.OutOverID); }

                    // Time always takes 8 bytes; other frames take 2 bytes per channel.
                    int bytes = hasTime ? 8 : chs.Count * 2;
                    int dlc = bytes;
                    if (bytes > 8)
                    {
                        // Picks the smallest FD dlc whose length holds the bytes, stopping at 15.
                        // For example, 7 channels give 14 bytes: dlc 9 (12) is too short and dlc
                        // 10 (16) fits.
                        for (dlc = 9; dlc < 15 && GetDataLen(dlc) < bytes; dlc++) { }
                    }
                    // The format and ID come from the first channel; every channel in the group
                    // shares them through the key.
                    ConfigCanUnit.FrameFormat format = output.GetFormat(chs[0]);
                    msg.SetEnable(port, k, true);
                    msg.SetPort(port, k, port);
                    msg.SetMode(port, k, 0);
                    msg.SetFormat(port, k, format);
                    msg.SetId(port, k, output.GetId(chs[0]));
                    msg.SetDlc(port, k, (byte)dlc);
                    msg.SetSrc(port, k, (byte)src);
                    msg.SetMaxCh(port, k, (ushort)chs.Count);
                    msg.SetChSize(port, k, 2);
                    msg.SetDstCh(port, k, dst);
                    // k counts the frames of this port, so enabled rows always start at row 0.
                    // ExecCreateDbc relies on this.
                    k++;

                    // 1フレームの送信時間(スタッフビットを除く)。CAN FDはデータ部をデータレートで送る
                    bool ext = format == ConfigCanUnit.FrameFormat.ExtendedID;
                    // Classic CAN uses the real byte count, while FD uses the padded dlc length.
                    // For example, a standard frame of 8 bytes is 47 + 64 = 111 bits; at a rate of
                    // 500000 with an interval of 0.01, that is 0.000222 / 0.01 * 100 = 2.22%.
                    double sec = isFd
                        ? (ext ? 48 : 29) / nbr + (8 * GetDataLen(dlc) + 28) / dbr
                        : ((ext ? 67 : 47) + 8 * bytes) / nbr;
                    load[p] += sec / intvl * 100;
                }
                // Each port is checked against the send upper limit on its own.
                if (load[p] > MainForm.GetConfP().GetBaseP().GetSendUpper() && err == "")
                {
                    err = StrLib.GetStr(StrTblID.OutLFerr);
                }
            }

            // Time output alone, with no channels on either port, is an error.
            if (isTime && chNum == 0 && err == "")
            {
                err = StrLib.GetStrErr(StrTblIDErr.OnlyTimeErr);
            }
            // 記録間隔ごとの最大出力CH数
            StrTblID overId = (intvl <= 0.005) ? StrTblID.OutOverCh5ms : (intvl <= 0.01) ? StrTblID.OutOverCh10ms : StrTblID.OutOverCh20ms;
            int max = (intvl <= 0.005) ? LgDt.kMaxOutChNum5ms : (intvl <= 0.01) ? LgDt.kMaxOutChNum10ms : LgDt.kMaxOutChNum20ms;
            if (chNum > max && err == "")
            {
                err = StrLib.GetStr(overId);
            }
            return err;
        }

        /// <summary>
        /// ポートごとにDBCファイルを作成(両ポート使用時はファイル名に_Port1/_Port2を付ける)
        /// </summary>
        internal void ExecCreateDbc(string path)
        {
            int unit = (int)UnitListControl.g_UnitNo;
            // getLevel reruns the check, which also brings the frame table up to date before row 0
            // of each port is read below.
            if (getLevel(unit) != 0)
            {
                showInfo?.Invoke(StrTblIDErr.CantCreateDBC);
                return;
            }
            ConfigCanUnitOutMsg msg = GetCanUnit(unit).GetCanOutMsg();
            var ports = new List<ECanPort>();
            foreach (ECanPort port in new[] { ECanPort.Port1, ECanPort.Port2 })
            {
                // Row 0 is enabled only when the port has at least one frame, because the check
                // fills rows from 0.
                if (msg.GetEnable(port, 0))
                {
                    ports.Add(port);
                }
            }
            if (ports.Count == 0)
            {
                showInfo?.Invoke(StrTblIDErr.OutputChZero);
                return;
            }
            foreach (ECanPort port in ports)
            {
                // With two ports the enum name is added, so "a.dbc" becomes "a_Port1.dbc" and
                // "a_Port2.dbc".
                string file = (ports.Count == 1) ? path
                    : Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + port + Path.GetExtension(path));
                if (SaveConfig.ExecSaveDbc(file, port) != FileIo.EFileErr.NoErr)
                {
                    showInfo?.Invoke(port == ECanPort.Port1 ? StrTblIDErr.SavedErrDBCP1 : StrTblIDErr.SavedErrDBCP2);
                    // Stops at the first failed save; a port 1 file that was already written stays
                    // on disk.
                    return;
                }
            }
            showInfo?.Invoke(StrTblIDErr.SaveSuccess);
        }
        #endregion

        #region EventProcessor
        private void dataGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and cells outside the Edit column are ignored.
            if (e.RowIndex < 0 || dataGrid1.Columns[e.ColumnIndex].Name != m_StrEdit)
            {
                return;
            }
            int no = (int)m_DispTbl.Rows[e.RowIndex][m_ColIndex];
            // The form gets the display row and table together with the config row no.
            OutputItem item = OutputItemForm.ShowFormAdd(e.RowIndex, ref m_DispTbl, no);
            if (item != null)
            {
                ConfigCanUnitOutput output = GetCanUnit((int)UnitListControl.g_UnitNo).GetCanOutput();
                output.SetOutput(no, item.GetOutput());
                output.SetPort(no, item.GetPort());
                // The form's expansion flag selects the extended ID format; otherwise the format
                // is standard.
                output.SetFormat(no, item.GetExpansion() ? ConfigCanUnit.FrameFormat.ExtendedID : ConfigCanUnit.FrameFormat.StandardID);
                output.SetId(no, item.GetID());
                output.SetSigName(no, item.GetSigName());
                // Rebuilding refreshes the row and reruns the check with the new settings.
                UpdateItem();
            }
        }

        private void CreateDbcTile_Click(object sender, EventArgs e)
        {
            // The name is cleared so each dialog opens without the previous file name.
            saveDbcFileDialog.FileName = "";
            saveDbcFileDialog.DefaultExt = "dbc";
            saveDbcFileDialog.Filter = StrLib.GetStr(StrTblID.DBCFiles) + "|*.dbc";
            if (saveDbcFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ExecCreateDbc(saveDbcFileDialog.FileName);
            }
        }
        #endregion
    }
}
