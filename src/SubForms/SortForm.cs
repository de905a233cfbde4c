/*
 * Shows a fixed-size modal dialog that sorts the input table of the currently selected unit by one
 * column chosen in the SortControl. Pressing OK builds a DataView sort expression that always puts
 * rows with a higher Enable value first and then orders by the chosen column. It writes the sorted
 * rows back through the unit's input object and can reset all display colours. It then records
 * that the sort ran, so the caller can check IsExec after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.RecieveModeItem;
 

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 入力モードのソート画面クラス。
    /// </summary>
    internal class SortForm : CanEditorBaseForm
    {
        /// <summary>
        /// 画面上部の帯ラベル
        /// </summary>
        private Label label5;

        /// <summary>
        /// ソートコントロールのオブジェクト
        /// </summary>
        private SortControl sortControl1;

        /// <summary>
        /// サイズグリップを隠すラベル
        /// </summary>
        private Label SizeGripHideBox;

        /// <summary>
        /// タイトルラベル
        /// </summary>
        private Label label6;

        /// <summary>
        /// OKボタン
        /// </summary>
        private CustomTool.BlueTileCutom blueTileCutom1;

        /// <summary>
        /// Cancelボタン
        /// </summary>
        private CustomTool.GrayTileCustom grayTileCustom1;

        /// <summary>
        /// OKボタンが押されたかどうか
        /// </summary>
        private bool m_isExec;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SortForm()
        {
            InitializeComponent();

            // Stays false unless the OK handler finishes, so closing by Cancel or the title bar
            // reports that no sort was run.
            m_isExec = false;
        } // public SortForm()


  
        /// <summary>
        /// ソート画面のハンドラを初期化する
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortForm));

            this.label5                 = new System.Windows.Forms.Label();
            this.sortControl1           = new CanEditor.Src.Controls.RecieveModeItem.SortControl();
            this.SizeGripHideBox        = new System.Windows.Forms.Label();
            this.label6                 = new System.Windows.Forms.Label();
            this.blueTileCutom1         = new CustomTool.BlueTileCutom();
            this.grayTileCustom1        = new CustomTool.GrayTileCustom();
            this.SuspendLayout();

            //
            // label5
            //
            this.label5.Anchor      = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor   = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Enabled     = false;
            this.label5.Location    = new System.Drawing.Point(0, 0);
            this.label5.Name        = "label5";
            this.label5.Size        = new System.Drawing.Size(439, 5);
            this.label5.TabIndex    = 37;

            //
            // sortControl1
            //
            this.sortControl1.Location  = new System.Drawing.Point(2, 48);
            this.sortControl1.Name      = "sortControl1";
            this.sortControl1.Size      = new System.Drawing.Size(430, 139);
            this.sortControl1.TabIndex  = 2;

            //
            // SizeGripHideBox
            //
            this.SizeGripHideBox.BackColor  = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location   = new System.Drawing.Point(419, 227);
            this.SizeGripHideBox.Name       = "SizeGripHideBox";
            this.SizeGripHideBox.Size       = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex   = 73;
            
            //
            // label6
            //
            this.label6.AutoSize    = true;
            this.label6.Font        = new Font(g_StandardFont, 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location    = new System.Drawing.Point(2, 6);
            this.label6.Name        = "label6";
            this.label6.Size        = new System.Drawing.Size(44, 25);
            this.label6.TabIndex    = 119;
            this.label6.Tag         = "FormChRelocation";
            this.label6.Text        = "title";

 
            //
            // blueTileCutom1
            //
            this.blueTileCutom1.ActiveControl   = null;
            this.blueTileCutom1.BackColor       = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.blueTileCutom1.ForeColor       = System.Drawing.Color.White;
            this.blueTileCutom1.Location        = new System.Drawing.Point(82, 196);
            this.blueTileCutom1.Name            = "blueTileCutom1";
            this.blueTileCutom1.Size            = new System.Drawing.Size(75, 40);
            this.blueTileCutom1.TabIndex        = 120;
            this.blueTileCutom1.Tag             = "Ok";
            this.blueTileCutom1.Text            = "OK";
            this.blueTileCutom1.TextAlign       = System.Drawing.ContentAlignment.MiddleCenter;
            this.blueTileCutom1.UseCustomBackColor = true;
            this.blueTileCutom1.UseSelectable   = true;
            this.blueTileCutom1.Click           += new System.EventHandler(buttonExec_Click);

            //
            // grayTileCustom1
            //
            this.grayTileCustom1.ActiveControl      = null;
            this.grayTileCustom1.BackColor          = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.DialogResult       = DialogResult.Cancel;
            this.grayTileCustom1.ForeColor          = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location           = new System.Drawing.Point(282, 196);
            this.grayTileCustom1.Name               = "grayTileCustom1";
            this.grayTileCustom1.Size               = new System.Drawing.Size(75, 40);
            this.grayTileCustom1.TabIndex           = 121;
            this.grayTileCustom1.Tag                = "Cancel";
            this.grayTileCustom1.Text               = "Cancel";
            this.grayTileCustom1.TextAlign          = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable      = true;
            this.grayTileCustom1.Click              += new System.EventHandler(buttonCancel_Click);

            //
            // SortForm
            //
            this.AcceptButton                           = this.blueTileCutom1;
            this.AutoScaleDimensions                    = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton                           = this.grayTileCustom1;
            this.ClientSize                             = new System.Drawing.Size(439, 247);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.blueTileCutom1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.sortControl1);
            this.Controls.Add(this.label5);
            this.Icon                                   = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox                            = false;
            this.MaximumSize                            = new System.Drawing.Size(439, 247);
            this.MinimizeBox                            = false;
            this.MinimumSize                            = new System.Drawing.Size(439, 247);
            this.Name                                   = "SortForm";
            this.SizeGripStyle                          = System.Windows.Forms.SizeGripStyle.Hide;

            this.ResumeLayout(false);
            this.PerformLayout();

        } // private void InitializeComponent()

       

        /// <summary>
        /// Cancelボタンを押したときの動作
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント情報</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // m_isExec is left untouched, so IsExec returns false after a cancel and the table
            // keeps its old order.
            Close(); // 現在の画面を閉じる
        } // private void buttonCancel_Click(object sender, EventArgs e)



        /// <summary>
        /// ソートの対象となる項目のコントロール名からソートの対象となる項目の名前を取得する
        /// </summary>
        /// <param name="item">ソートの対象となる項目のコントロールのID</param>
        /// <returns>取得した項目の名前</returns>
        private string GetSortItemStr(SortControl.EItemID item)
        {
            string s = "";

            // Translates the control's item enum into the DataTable column name used in the sort
            // expression; the names differ, so Use maps to "Store" and Factor maps to "Ratio".
            switch (item)
            {
                case SortControl.EItemID.Use:        s = "Store";       break;
                case SortControl.EItemID.Comment:    s = "Comment";     break;
                case SortControl.EItemID.Unit:       s = "Unit";        break;
                case SortControl.EItemID.Port:       s = "Port";        break;
                case SortControl.EItemID.ChType:     s = "ChType";      break;
                case SortControl.EItemID.ID:         s = "ID";          break;
                case SortControl.EItemID.Format:     s = "Format";      break;
                case SortControl.EItemID.StartBit:   s = "StartBit";    break;
                case SortControl.EItemID.Length:     s = "Len";         break;
                case SortControl.EItemID.ByteOrder:  s = "Endian";      break;
                case SortControl.EItemID.ValueType:  s = "ValType";     break;
                case SortControl.EItemID.Factor:     s = "Ratio";       break;
                case SortControl.EItemID.Offset:     s = "Offset";      break;
                case SortControl.EItemID.Upper:      s = "DispMax";     break;
                case SortControl.EItemID.Lower:      s = "DispMin";     break;
                case SortControl.EItemID.Digit:      s = "Digit";       break;
                case SortControl.EItemID.DispFormat: s = "DispFormatCh";     break;
                case SortControl.EItemID.DispColor:  s = "DispColor";   break;
                case SortControl.EItemID.Threshold:  s = "Threshold";   break;
                default: /* No action */                                break;
            } // switch (item)

            return s;
        } // private string GetSortItemStr(SortControl.EItemID item)



        /// <summary>
        /// OKを押したときの動作
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント情報</param>
        private void buttonExec_Click(object sender, EventArgs e)
        {
            // The unit number selects which unit's input table is read and written back below.
            int u     = (int)UnitListControl.g_UnitNo;
            SortControl.EItemID sID = sortControl1.GetSortItemID();
            SortControl.EOrderID oID = sortControl1.GetSortOrderID();

            // Tmp is the live input table of the unit; the DataView below reads it without
            // reordering its rows.
            DataTable Tmp                   = MainForm.GetConfP().GetCanUnitP(u).GetDtInput();
          
            string strSortItem              = GetSortItemStr(sID);
            // The leading space is needed because the direction is appended directly after the
            // column name.
            string strSortType              = (SortControl.EOrderID.Ascending == oID) ? " ASC" : " DESC";

            // Example: Port with Ascending gives "Enable DESC,Port ASC", so higher Enable values
            // come first, and rows with the same Enable value are ordered by Port from low to
            // high.
            string strSortOpt               = "Enable DESC," + strSortItem + strSortType;
            // A null row filter with CurrentRows keeps every current row; ToTable turns the sorted
            // view into a new table in that order.
            DataTable TmpSorted              = new DataView(Tmp, null, strSortOpt, DataViewRowState.CurrentRows).ToTable();
          
            // The sorted table goes back to the same unit's input object, so the sort takes effect
            // only here.
            MainForm.GetConfP().GetCanUnitP(u).GetCanInput().CopyTbl(ref TmpSorted);

            // Colours are reset after the copy, so the reset applies to the newly ordered rows.
            if (sortControl1.GetDefaultColor())
            {
                MainForm.GetConfP().GetCanUnitP(u).GetCanInput().SetDefaultColorAll();
            }

            // This runs only on the OK path, after the sort has been applied.
            sortControl1.SetStaticValue();

            // This is set before Close so that a caller reading IsExec once ShowDialog returns
            // sees true.
            m_isExec = true;
            Close();
        } // private void buttonExec_Click(object sender, EventArgs e)



        /// <summary>
        /// OKボタンでソートが実行されたかの状態を取得する
        /// </summary>
        /// <returns>ソートが実行されたかの状態</returns>
        public bool IsExec()
        {
            
            return m_isExec;
        } // public bool IsExec()
    } // internal class SortForm : CanEditorBaseForm
}
