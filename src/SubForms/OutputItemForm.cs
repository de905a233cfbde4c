/*
 * Shows one CAN output item in a modal dialog and lets the user edit its output flag, port, frame
 * format and ID, then builds an OutputItem from those values. ShowFormAdd creates the form from a
 * row position in the caller's table and an item index, and returns m_Result afterwards. That
 * result is null unless OK passed validation. OutputItemForm_Load fills the labels from the
 * caller's table and from the output table that GetDataTable picks by logger series. It also reads
 * comment and scale details from the channel configuration for that series. Every change to the ID
 * text or the format selection runs transID, which sets isSet; SetItemToTable builds a result only
 * while isSet is true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using CanEditor.Src.Items;
using CanEditor.Src.Lib;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    internal partial class OutputItemForm : CanEditorBaseForm
    {
        //--------------------------------------------
        #region Fremebers
        
        public OutputItem m_Result = null;

        /// <summary>
        /// Set true only by transID, when the ID parses as hex and fits the range of the selected
        /// format; OK shows a warning instead of building a result while it is false.
        /// </summary>
        private bool isSet = false;
        /// <summary>
        /// Row index into tbl, used for the channel, measure, mode and scale text.
        /// </summary>
        private int pos = -1;
        private DataTable tbl = null;
        /// <summary>
        /// Row index into the output table, also passed as the channel number to the configuration
        /// lookups.
        /// </summary>
        private int no = -1;

        /// <summary>
        /// Exclusive upper bounds: a standard ID must be below 0x800 (shown as 0h - 7FFh), and an
        /// extended ID below 0x20000000 (shown as 0h - 1FFFFFFFh).
        /// </summary>
        private const uint NORMAL = 0x800;
        private const uint EXPANSION = 0x20000000;
        /// <summary>
        /// When no equals this position, the item is the time stamp: the signal name shows as TIME
        /// and is stored as TIME_YEAR.
        /// </summary>
        private const int timeID = LgDt.kPosTimeStamp;

        #region ConfirmVariable
        private Label SigNameLabel;
        private Label CommntLabel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label ScaleLabel;
        private Label ConvRatio;
        private Label Offset;
        private Label ScaleUnit;
        /// <summary>
        /// Starts hidden; Load makes it visible only when the channel has a nonzero scale setting.
        /// </summary>
        private Panel ScalePanel;
        private ComboBox comboBoxFormat;
        private Label SizeGripHideBox;
        private Label label6;
        #endregion

        private bool isTime = false;

        #endregion


        #region Constructor/Destructor
        public OutputItemForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the indexes that Load reads later, and decides once here whether this item is the
        /// time stamp.
        /// </summary>
        public OutputItemForm(int pos, ref DataTable tbl, int no)
        {
            InitializeComponent();
            this.pos = pos;
            this.tbl = tbl;
            this.no = no;
            if (no == timeID) { isTime = true; }
        }
        #endregion

        public static OutputItem ShowFormAdd(int pos, ref DataTable tbl, int no) {

            OutputItemForm form = new OutputItemForm(pos, ref tbl, no);

            form.StartPosition = FormStartPosition.CenterParent;
              
            // Blocks until the form closes; a failed OK leaves the form open, so control returns
            // only after a successful OK, Cancel or a direct close.
            form.ShowDialog();

            // Read before Dispose; it stays null for Cancel or a close without a valid OK.
            OutputItem result = form.m_Result;
            form.Dispose();
            return result;
        }
        /// <summary>
        /// 外部に渡すテーブル情報にアイテム情報をセット
        /// </summary>
        private void SetItemToTable() {

            if (isSet)
            {
                try {
                    string id = textBoxID.Text;
                    // The "h" footer added on Leave is stripped before parsing, for example "7FFh"
                    // becomes "7FF", which parses to 2047.
                    if (id.EndsWith("h")) { id = id.Substring(0, id.Length - 1); }
                    uint targetID = Convert.ToUInt32(id, 16);

                    // The radio state is read even when Load has hidden the radios, so the value
                    // loaded from the table passes through.
                    Config.Constants.ECanPort canPort = radioButtonPort1.Checked ? Config.Constants.ECanPort.Port1 : Config.Constants.ECanPort.Port2;

                    // Index 1 of the format list is the extended format, so SelectedIndex == 1
                    // gives the extended flag.
                    m_Result = new OutputItem(CommntLabel.Text, checkBoxOutput.Checked, canPort, targetID, isTime ? "TIME_YEAR" : SigNameLabel.Text, comboBoxFormat.SelectedIndex == 1);
                    // Runs only after the result is built; a parse exception is swallowed and
                    // leaves the dialog open with m_Result unchanged.
                    Close();
                } catch { }
            }
            else {
                WarningDialog warn = new WarningDialog(StrTblIDErr.InvalidValue);
                warn.ShowDialog(this);
                return;
            }
        }

        #region EventProcessor

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SetItemToTable();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 変更されたらテキストボックス色を整える　変換結果文字列も整える
        /// </summary>
        private void textBoxID_TextChanged(object sender, EventArgs e)
        {
            transID();
        }

        /// <summary>
        /// Assumes the ID is invalid first (alert color, isSet false) and restores white and isSet
        /// only on an in-range value. For example, extended "1FFFFFFFh" gives 536870911, which is
        /// below 0x20000000, so the label shows "(536870911d)". Standard "800h" gives 2048, which
        /// is not below 0x800, so the label shows the range hint.
        /// </summary>
        private void transID()
        {
            textBoxID.BackColor = LibControl.GetAlertColor();
            isSet = false;

            // An empty box only shows the range hint for the current format and stays invalid.
            if (textBoxID.Text == "")
            {
                if (comboBoxFormat.SelectedIndex == 1) { transLabel.Text = "(0h - 1FFFFFFFh)"; }
                else { transLabel.Text = "(0h - 7FFh)"; }
                return;
            }

            string id = textBoxID.Text;
            if (id.EndsWith("h")) { id = id.Substring(0, id.Length - 1); }

            // Non-hex text throws FormatException and values above uint.MaxValue throw
            // OverflowException; both end in the catch, which shows the range hint.
            try
            {
                uint targetID = Convert.ToUInt32(id, 16);

                if (comboBoxFormat.SelectedIndex == 1)
                {
                    if (targetID < EXPANSION)
                    {
                        transLabel.Text = string.Format("({0}d)", targetID);
                        textBoxID.BackColor = Color.White;
                        isSet = true;
                        return;
                    }
                }
                else
                {
                    if (targetID < NORMAL)
                    {
                        transLabel.Text = string.Format("({0}d)", targetID);
                        textBoxID.BackColor = Color.White;
                        isSet = true;
                        return;
                    }
                }


                if (comboBoxFormat.SelectedIndex == 1)
                {
                    transLabel.Text = "(0h - 1FFFFFFFh)";
                }
                else
                {
                    transLabel.Text = "(0h - 7FFh)";
                }               
            }
            catch (Exception)
            {
                if (comboBoxFormat.SelectedIndex == 1)
                {
                    transLabel.Text = "(0h - 1FFFFFFFh)";
                }
                else
                {
                    transLabel.Text = "(0h - 7FFh)";
                }
            }
        }

        /// <summary>
        /// Switching the format revalidates the same text, so an ID valid as extended can become
        /// invalid as standard.
        /// </summary>
        private void ExpantionBox_CheckedChanged(object sender, EventArgs e)
        {
            transID();
        }

        /// <summary>
        /// 入力モードを16進数文字列に変更
        /// </summary>
        private void textBoxID_Leave(object sender, EventArgs e)
        {
            // Each assignment to Text raises TextChanged, so transID runs again after the footer
            // is added.
            textBoxID.Text = LibControl.GetHexFooter(textBoxID.Text);
        }

        private void textBoxID_Enter(object sender, EventArgs e)
        {
            // Removes the display footer so the user edits plain hex; TextChanged revalidates the
            // result.
            textBoxID.Text = LibControl.GetHexStr(textBoxID.Text);
        }

        private void OutputItemForm_Load(object sender, EventArgs e) {
            DataTable tblItem = GetDataTable();

            labelChNo.Text = tbl.Rows[pos][StrLib.GetStr(StrTblID.OutTCh)].ToString();
            labelStore.Text = tbl.Rows[pos][StrLib.GetStr(StrTblID.OutTMeasure)].ToString();
            labelModeStr.Text = tbl.Rows[pos][StrLib.GetStr(StrTblID.OutTMode)].ToString();
            // The direct casts require these column types: Output bool, Port short, Format
            // FrameFormat and ID uint. Any other type throws InvalidCastException.
            checkBoxOutput.Checked = (bool)tblItem.Rows[no]["Output"];

            short canPort = (short)tblItem.Rows[no]["Port"];

            // Port 0 selects Port1 and 1 selects Port2; any other value leaves both unchecked,
            // which SetItemToTable reads as Port2.
            radioButtonPort1.Checked = canPort == 0;
            radioButtonPort2.Checked = canPort == 1;

            // Port selection is hidden for the LR8100s series.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                label2.Visible = false;
                radioButtonPort1.Visible = false;
                radioButtonPort2.Visible = false;
            }

            int format = (ConfigCanUnit.FrameFormat)tblItem.Rows[no]["Format"] == ConfigCanUnit.FrameFormat.ExtendedID ? 1 : 0;
   
            // Items must exist before SelectedIndex is set; setting it raises SelectedIndexChanged
            // and runs transID.
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatNormal));
            comboBoxFormat.Items.Add(StrLib.GetStr(StrTblID.ChFormatExtended));

            comboBoxFormat.SelectedIndex = format;

            uint id = (uint)tblItem.Rows[no]["ID"];
            // Set after the format so the validation it triggers uses the final format; for
            // example, 0x7FF is shown as "7FFh".
            textBoxID.Text = id.ToString("X") + "h";

            SigNameLabel.Text = isTime ? "TIME" : tblItem.Rows[no]["SigName"].ToString();
            ScaleLabel.Text = tbl.Rows[pos][StrLib.GetStr(StrTblID.OutTScale)].ToString();

            var series = MainForm.GetConfP().GetBaseP().GetLoggerSeries();
            // For LR8450s, no is used directly as the channel index; for LR8100s, no is first
            // split into a module kind and a local channel number ch.
            if (series == ConfigBase.ELoggerSeries.LR8450s)
            {
                ConfigLoggerCh chP = MainForm.GetConfP().GetLr8450P().GetChP();
                CommntLabel.Text = chP.GetComment(no);
                // The scale panel appears only when GetScale is nonzero, and then shows the ratio,
                // offset and unit.
                if (chP.GetScale(no) != 0)
                {
                    ScalePanel.Visible = true;
                    ConvRatio.Text = string.Format("{0} : {1}", StrLib.GetStr(StrTblID.ConvertRatio), chP.GetScaleRatio(no));
                    Offset.Text = string.Format("{0}：{1}", StrLib.GetStr(StrTblID.OffSet), chP.GetScaleOffset(no));
                    ScaleUnit.Text = StrLib.GetStr(StrTblID.ScaleUnit) + "：" + chP.GetScaleUnit(no);
                }
            }
            else if (series == ConfigBase.ELoggerSeries.LR8100s)
            {
                int ch = -1;
                AmpInfoLR8100.EModuleTypeLR8100 module = AmpInfoLR8100.GetModuleKindFromChNo(no, ref ch);

                switch (module)
                {
                    // For the Time module, no comment or scale is shown.
                    case AmpInfoLR8100.EModuleTypeLR8100.Time: break;

                    case AmpInfoLR8100.EModuleTypeLR8100.M7103:
                        ConfigLoggerExpCh expChP = MainForm.GetConfP().GetLr8100P().GetExpChP();
                        CommntLabel.Text = expChP.GetComment(ch);
                        break;

                    case AmpInfoLR8100.EModuleTypeLR8100.WCalc:

                        ConfigLoggerWCalcCh wChP = MainForm.GetConfP().GetLr8100P().GetWCalcChP();
                        CommntLabel.Text = wChP.GetComment(ch);
                        break;

                    case AmpInfoLR8100.EModuleTypeLR8100.StdAlarm:

                        ConfigLoggerAlarmCh almChP = MainForm.GetConfP().GetLr8100P().GetAlmChP();
                        CommntLabel.Text = almChP.GetComment(ch);
                        break;

                    case AmpInfoLR8100.EModuleTypeLR8100.StdPulse:
                        // Pulse channels read their comment and scale from the alarm channel
                        // configuration returned by GetAlmChP.
                        ConfigLoggerAlarmCh pulsChP = MainForm.GetConfP().GetLr8100P().GetAlmChP();
                        CommntLabel.Text = pulsChP.GetComment(ch);
                        if (pulsChP.GetScale(ch) != 0)
                        {
                            ScalePanel.Visible = true;
                            ConvRatio.Text = string.Format("{0} : {1}", StrLib.GetStr(StrTblID.ConvertRatio), pulsChP.GetScaleRatio(ch));
                            Offset.Text = string.Format("{0}：{1}", StrLib.GetStr(StrTblID.OffSet), pulsChP.GetScaleOffset(ch));
                            ScaleUnit.Text = StrLib.GetStr(StrTblID.ScaleUnit) + "：" + pulsChP.GetScaleUnit(ch);
                        }
                        break;

                    // Any other module kind uses the ordinary channel configuration, indexed by
                    // the local channel ch.
                    default:
                        ConfigLoggerCh chP = MainForm.GetConfP().GetLr8100P().GetChP();
                        CommntLabel.Text = chP.GetComment(ch);
                        if (chP.GetScale(ch) != 0)
                        {
                            ScalePanel.Visible = true;
                            ConvRatio.Text = string.Format("{0} : {1}", StrLib.GetStr(StrTblID.ConvertRatio), chP.GetScaleRatio(ch));
                            Offset.Text = string.Format("{0}：{1}", StrLib.GetStr(StrTblID.OffSet), chP.GetScaleOffset(ch));
                            ScaleUnit.Text = StrLib.GetStr(StrTblID.ScaleUnit) + "：" + chP.GetScaleUnit(ch);
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the output table from the LR8100s CAN unit configuration for that series;
        /// otherwise returns the LR8450s output table for the current UnitListControl.g_UnitNo.
        /// </summary>
        private DataTable GetDataTable()
        {
            
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                return MainForm.GetConfP().GetCanUnitLR8100P().GetDtOutput();
            }
            else
            {
                return MainForm.GetConfP().GetDtOutput((int)CanEditor.Src.Controls.UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s);
            }
        }
    }
}
