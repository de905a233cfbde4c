/*
 * Shows and edits the interface and bit-timing settings of each CAN port in a grid of controls,
 * one column per port and one row per ERow item. The constructor builds the controls and fills
 * their choice lists, and setVal then loads the current port configuration into them. Every change
 * of a combo box or number box runs UpdateOptimal, which recalculates the bit timing through Calc
 * and shows either the resulting sampling points or an alert. OK runs the same calculation for
 * each visible port and writes the values back only if every port's combination works.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.Sampling;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// ユニットのインタフェース設定（ポート1/2）
    /// </summary>
    public partial class UnitIfaceSetting : CanEditorBaseForm
    {
        #region Members
        /// <summary>
        /// Values start at 1, so the first control row is table row 1, just as the port columns
        /// start at p + 1.
        /// </summary>
        private enum ERow { Iface = 1, Ack, Retry, Term, Baud, Point, Sjw, DBaud, DPoint, DSjw, Optimal }

        private const int kPortNum = (int)ECanPort.PortNum;

        // 送信モード(LR8100含む)では250kbps以上のみ選択可能
        private ConfigCanUnitPort.EBitrate m_MinBitrate;

        private ComboBox[] m_Iface = new ComboBox[kPortNum];
        private ComboBox[] m_Ack = new ComboBox[kPortNum];
        private ComboBox[] m_Retry = new ComboBox[kPortNum];
        private ComboBox[] m_Term = new ComboBox[kPortNum];
        private ComboBox[] m_Baud = new ComboBox[kPortNum];
        private NumericUpDown[] m_Point = new NumericUpDown[kPortNum];
        private NumericUpDown[] m_Sjw = new NumericUpDown[kPortNum];
        private ComboBox[] m_DBaud = new ComboBox[kPortNum];
        private NumericUpDown[] m_DPoint = new NumericUpDown[kPortNum];
        private NumericUpDown[] m_DSjw = new NumericUpDown[kPortNum];
        private Label[] m_Optimal = new Label[kPortNum];
        #endregion

        #region Constructor
        public UnitIfaceSetting(bool use250kbps)
        {
            InitializeComponent();

            // The baud combo lists only rates from m_MinBitrate upward, so its index is offset by
            // m_MinBitrate in setVal and GetBitrate.
            m_MinBitrate = use250kbps ? ConfigCanUnitPort.EBitrate.B_250kbps : ConfigCanUnitPort.EBitrate.Min;

            for (int p = 0; p < kPortNum; p++)
            {
                m_Iface[p] = AddCombo(p, ERow.Iface);
                for (var i = ConfigCanUnitPort.EInterface.Min; i <= ConfigCanUnitPort.EInterface.Max; i++)
                {
                    m_Iface[p].Items.Add(ConfigCanUnitPort.GetInterfaceStr(i));
                }
                m_Ack[p] = AddCombo(p, ERow.Ack);
                m_Ack[p].Items.AddRange(new[] { ConfigCanUnitPort.GetAckResStr(false), ConfigCanUnitPort.GetAckResStr(true) });
                m_Retry[p] = AddCombo(p, ERow.Retry);
                for (var i = ConfigCanUnitPort.ERetry.Min; i <= ConfigCanUnitPort.ERetry.Max; i++)
                {
                    m_Retry[p].Items.Add(ConfigCanUnitPort.GetRetryStr(i));
                }
                m_Term[p] = AddCombo(p, ERow.Term);
                m_Term[p].Items.AddRange(new[] { ConfigCanUnitPort.GetTerminatorStr(false), ConfigCanUnitPort.GetTerminatorStr(true) });
                m_Baud[p] = AddCombo(p, ERow.Baud);
                for (var i = m_MinBitrate; i <= ConfigCanUnitPort.EBitrate.Max; i++)
                {
                    m_Baud[p].Items.Add(ConfigCanUnitPort.GetBitrateStr(i));
                }
                m_Point[p] = AddNumeric(p, ERow.Point, (short)ConfigCanUnitPort.ESamplingPoint.Min, (short)ConfigCanUnitPort.ESamplingPoint.Max, 1);
                m_Sjw[p] = AddNumeric(p, ERow.Sjw, (short)ConfigCanUnitPort.ESjw.Min, (short)ConfigCanUnitPort.ESjw.Max, 0);
                m_DBaud[p] = AddCombo(p, ERow.DBaud);
                for (var i = ConfigCanUnitPort.EDataBitrate.Min; i <= ConfigCanUnitPort.EDataBitrate.Max; i++)
                {
                    m_DBaud[p].Items.Add(ConfigCanUnitPort.GetDataBitrate(i));
                }
                m_DPoint[p] = AddNumeric(p, ERow.DPoint, (short)ConfigCanUnitPort.ESamplingPoint.Min, (short)ConfigCanUnitPort.ESamplingPoint.Max, 1);
                m_DSjw[p] = AddNumeric(p, ERow.DSjw, (short)ConfigCanUnitPort.EDataSjw.Min, (short)ConfigCanUnitPort.EDataSjw.Max, 0);
                m_Optimal[p] = new Label() { AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
                tableLayoutPanel1.Controls.Add(m_Optimal[p], p + 1, (int)ERow.Optimal);
            }

            // LR8100はポート1のみ
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                // For this logger series the second port's column is shrunk to zero width, and
                // OkBtn_Click reads that width to handle only port 1.
                tableLayoutPanel1.ColumnStyles[2].Width = 0;
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// 現在の設定値を画面に反映
        /// </summary>
        public void setVal()
        {
            ConfigCanUnitPort conf = GetPortConf();
            for (int p = 0; p < kPortNum; p++)
            {
                ECanPort port = (ECanPort)p;
                m_Iface[p].SelectedIndex = (int)conf.GetInterface(port);
                m_Ack[p].SelectedIndex = conf.GetAckRes(port) ? 1 : 0;
                m_Retry[p].SelectedIndex = (int)conf.GetRetry(port);
                m_Term[p].SelectedIndex = conf.GetTerminator(port) ? 1 : 0;
                // Turns the stored rate into a list index by subtracting the first listed rate: a
                // rate two steps above m_MinBitrate gives index 2, and a rate below the minimum is
                // clamped to index 0, the lowest listed rate.
                m_Baud[p].SelectedIndex = Math.Max(0, (int)conf.GetBitrate(port) - (int)m_MinBitrate);
                // The sampling point is stored in tenths of a percent, so a stored 875 is shown as
                // 87.5.
                m_Point[p].Value = conf.GetSampPoint(port) / 10.0m;
                m_Sjw[p].Value = conf.GetSjw(port);
                m_DBaud[p].SelectedIndex = (int)conf.GetDataBitrate(port);
                m_DPoint[p].Value = conf.GetDataSampPoint(port) / 10.0m;
                m_DSjw[p].Value = conf.GetDataSjw(port);
            }
            // Refreshes every port's result once all values are loaded.
            UpdateOptimal();
        }
        #endregion

        #region Private
        private ComboBox AddCombo(int port, ERow row)
        {
            var combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            combo.SelectedIndexChanged += ValueChanged;
            tableLayoutPanel1.Controls.Add(combo, port + 1, (int)row);
            return combo;
        }

        /// <summary>
        /// Values in tenths are scaled down when decimalPlaces is 1: min, max and step are divided
        /// by 10, so the step becomes 0.1. With decimalPlaces 0 they are used as given.
        /// </summary>
        private NumericUpDown AddNumeric(int port, ERow row, short min, short max, int decimalPlaces)
        {
            // サンプリングポイントは0.1%単位(設定値は1/10%)
            decimal div = (decimalPlaces == 0) ? 1 : 10;
            var num = new NumericUpDown() { Dock = DockStyle.Fill, DecimalPlaces = decimalPlaces, Increment = 1 / div, Minimum = min / div, Maximum = max / div };
            // Hooked to ValueChanged like the combo boxes, so every edit refreshes the result
            // label.
            num.ValueChanged += ValueChanged;
            tableLayoutPanel1.Controls.Add(num, port + 1, (int)row);
            return num;
        }

        private ConfigCanUnitPort.EBitrate GetBitrate(int p)
        {
            // Inverse of the offset used in setVal: index 0 maps back to m_MinBitrate.
            return (ConfigCanUnitPort.EBitrate)((int)m_MinBitrate + m_Baud[p].SelectedIndex);
        }

        private ConfigCanUnitPort GetPortConf()
        {
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                return MainForm.GetConfP().GetCanUnitLR8100P().GetPort();
            }
            // The unit's port settings are chosen by the unit number held in
            // UnitListControl.g_UnitNo.
            return MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetPort();
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            UpdateOptimal();
        }

        /// <summary>
        /// 画面の値でビットタイミングを計算する。設定できない組み合わせならfalse
        /// </summary>
        private bool Calc(int p, SamplingCalc calc, out double point, out double dPoint)
        {
            // -1 marks a point that was not calculated, matching the failure value returned by
            // calc.
            point = -1;
            dPoint = -1;
            // With no selection an index is -1, which cannot be turned into a rate or interface,
            // so the combination counts as invalid.
            if (m_Baud[p].SelectedIndex < 0 || m_DBaud[p].SelectedIndex < 0 || m_Iface[p].SelectedIndex < 0)
            {
                return false;
            }
            int bitrate = ConvertRate.ConvertBitRate(GetBitrate(p));
            point = calc.CalcArbitration(bitrate, (float)m_Point[p].Value);
            // A failed arbitration phase makes any interface invalid, so the data phase is never
            // tried.
            if (point == -1)
            {
                return false;
            }

            // データフェーズは設定値から1%ずつ下げて計算できる値を探す(SamplingCalc.calcと同じ)
            int dBitrate = ConvertRate.ConvertDataBitrate((ConfigCanUnitPort.EDataBitrate)m_DBaud[p].SelectedIndex);
            float dSample = (float)m_DPoint[p].Value;
            dPoint = calc.CalcData(dBitrate, dSample);
            // The decrement runs before the test, so a failing 80.0 tries 79.0, 78.0 and so on
            // down to 50.0, then stops with dPoint still -1.
            while (dPoint == -1 && 50 <= --dSample)
            {
                dPoint = calc.CalcData(dBitrate, dSample);
            }
            // Classic CAN ignores the data phase, so its result, even -1, does not count against
            // the combination.
            if (m_Iface[p].SelectedIndex == (int)ConfigCanUnitPort.EInterface.Can)
            {
                return true;
            }
            return dPoint != -1 && calc.checkSample();
        }

        private void UpdateOptimal()
        {
            // 画面構築中(全ポートの項目がそろう前)は何もしない
            if (m_Optimal[kPortNum - 1] == null)
            {
                return;
            }
            for (int p = 0; p < kPortNum; p++)
            {
                // CANの場合はデータフェーズの設定は無効
                bool isFd = m_Iface[p].SelectedIndex != (int)ConfigCanUnitPort.EInterface.Can;
                m_DBaud[p].Enabled = isFd;
                m_DPoint[p].Enabled = isFd;
                m_DSjw[p].Enabled = isFd;

                // A new SamplingCalc is made for each port, so no results carry over between ports
                // or refreshes.
                if (Calc(p, new SamplingCalc(), out double point, out double dPoint))
                {
                    m_Optimal[p].ForeColor = Color.Black;
                    // For example, an FD port shows "80.0% / 75.0%" and a CAN port only "80.0%".
                    m_Optimal[p].Text = point.ToString("F1") + "%" + (isFd ? " / " + dPoint.ToString("F1") + "%" : "");
                }
                else
                {
                    m_Optimal[p].ForeColor = LibControl.GetAlertColor();
                    m_Optimal[p].Text = StrLib.GetStr(StrTblID.NonConfCombination);
                }
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // A zero-width second column means only port 1 is checked and saved.
            int portNum = (tableLayoutPanel1.ColumnStyles[2].Width == 0) ? 1 : kPortNum;
            // The calculators are kept after checking so that the register values written below
            // come from the same run that passed.
            SamplingCalc[] calc = new SamplingCalc[portNum];
            for (int p = 0; p < portNum; p++)
            {
                calc[p] = new SamplingCalc();
                // Every port is checked before anything is written, so one failing port leaves the
                // whole configuration unchanged and the dialog open.
                if (!Calc(p, calc[p], out double point, out double dPoint))
                {
                    // 設定できない組み合わせがあれば閉じない
                    return;
                }
            }

            ConfigCanUnitPort conf = GetPortConf();
            for (int p = 0; p < portNum; p++)
            {
                ECanPort port = (ECanPort)p;
                conf.SetInterface(port, (ConfigCanUnitPort.EInterface)m_Iface[p].SelectedIndex);
                conf.SetAckRes(port, m_Ack[p].SelectedIndex == 1);
                conf.SetRetry(port, (ConfigCanUnitPort.ERetry)m_Retry[p].SelectedIndex);
                conf.SetTerminator(port, m_Term[p].SelectedIndex == 1);
                conf.SetBitrate(port, GetBitrate(p));
                // Converts back to tenths of a percent: 87.5 becomes 875.
                conf.SetSampPoint(port, (short)(m_Point[p].Value * 10));
                conf.SetSjw(port, (short)m_Sjw[p].Value);
                conf.SetDataBitrate(port, (ConfigCanUnitPort.EDataBitrate)m_DBaud[p].SelectedIndex);
                conf.SetDataSampPoint(port, (short)(m_DPoint[p].Value * 10));
                conf.SetDataSjw(port, (short)m_DSjw[p].Value);

                // プリスケーラは値-1で格納
                conf.SetNBrp(port, (byte)(calc[p].NBRP - 1));
                // The segment values are stored as calculated, with no -1 adjustment, unlike the
                // prescalers.
                conf.SetNTseg1(port, (byte)calc[p].NTSEG1);
                conf.SetNTseg2(port, (byte)calc[p].NTSEG2);
                conf.SetDBrp(port, (byte)(calc[p].DBRP - 1));
                conf.SetDTseg1(port, (byte)calc[p].DTSEG1);
                conf.SetDTseg2(port, (byte)calc[p].DTSEG2);
            }
            // DialogResult is set only on this path, after the configuration has been written.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Closes without touching the configuration, so the edits are discarded.
            Close();
        }
        #endregion
    }
}
