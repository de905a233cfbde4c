/*
 * Loads a CAN signal definition file into a read-only list and copies the selected signals into
 * the input channels of the current CAN unit. Opening a .dbc file re-encodes it to Shift-JIS, runs
 * DbcConverter.exe to produce a CSV and reads that CSV; any other extension goes through
 * Import.ReadImportAction to the same CSV path. ReadTransDbcFile fills the static ms_dtDbcList
 * behind customGridDbc, and the Add buttons or a drop on customGridUnit run ExecListToUnit, which
 * writes each selected row into ConfigCanUnitInput at the next channel index. UpdateItem then
 * redraws the unit list, the filter state and the counters. Because ms_dtDbcList and ms_PathBackUp
 * are static, a loaded list and path stay visible to every later instance of the control.
 */
using System;
using System.Windows.Forms;
using CanEditor.Src.Config;
using System.Management;
using System.IO;
using CustomToolControl = CanEditor.Src.CustomTool;
using UX = CanEditor.Src.CustomTool;
using CanEditor.Src.SubForms;
using CanEditor.Src.Lib;
using static CanEditor.Src.Config.LgDt;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.CustomTool;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;
using System.Linq;
using static CanEditor.Src.Lib.LibControl;


namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// DBCファイルをインポートするコントロールです。
    /// </summary>
	public class ImportControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// インポート ListView の項目識別子の配列
        /// </summary>
        private  InputListControl.ItemID[] m_ItemListSrc;
        /// <summary>
        /// CAN入力ユニット ListView の項目識別子の配列
        /// </summary>
        private  InputListControl.ItemID[] m_ItemListDst;
        /// <summary>
        /// サイズ表示の更新で使用する値
        /// </summary>
        private int m_TopErrNo;
        
        #region Const
        
        /// <summary>
        /// Column indexes of customGridDbc. No and Msg are the two columns Load moves to the front;
        /// the remaining members are used as indexes into the columns cloned from the input table,
        /// so their order must match that table.
        /// </summary>
        private enum ESrcItem : int
        {
            /// <summary>
            /// [No.]
            /// </summary>
            No = 0,
            /// <summary>
            /// [Msg]
            /// </summary>
            Msg,
            /// <summary>
            /// Enable
            /// </summary>
            Enable,
            /// <summary>
            /// Store
            /// </summary>
            Store,
            /// <summary>
            /// [Signal]
            /// </summary>
            Signal,
            /// <summary>
            /// [Comment]
            /// </summary>
            Comment,
            /// <summary>
            /// [Unit]
            /// </summary>
            Unit,
            /// <summary>
            /// [Port]
            /// </summary>
            Port,
            /// <summary>
            /// [Kind]
            /// </summary>
            Kind,
            /// <summary>
            /// [ID]
            /// </summary>
            ID,
            /// <summary>
            /// [Format]
            /// </summary>
            Format,
            /// <summary>
            /// [Start Bit]
            /// </summary>
            StartBit,
            /// <summary>
            /// [Length]
            /// </summary>
            BitLength,
            /// <summary>
            /// [Byte Order]
            /// </summary>
            ByteOrder,
            /// <summary>
            /// [Value Type]
            /// </summary>
            ValType,
            /// <summary>
            /// InputType
            /// </summary>
            InputType,
            /// <summary>
            /// [Factor]
            /// </summary>
            Factor,
            /// <summary>
            /// [Offset]
            /// </summary>
            Offset,
            /// <summary>
            /// [Max]
            /// </summary>
            Max,
            /// <summary>
            /// [Min]
            /// </summary>
            Min,
            /// <summary>
            /// [Max. Hyouji]
            /// </summary>
            DispMax,
            /// <summary>
            /// [Min. Hyouji]
            /// </summary>
            DispMin,
            /// <summary>
            /// [Decimal Digit]
            /// </summary>
            Digit,
            /// <summary>
            /// [Disp Format]
            /// </summary>
            DispFormat,
            /// <summary>
            /// [Disp Color]
            /// </summary>
            DispColor,
            /// <summary>
            /// [Threshold]
            /// </summary>
            Threshold,
            /// <summary>
            /// [Unknown]
            /// </summary>
            Unknown,
            /// <summary>
            /// [Num]
            /// </summary>
            Num,
        };

        /// <summary>
        /// Field positions within one record of the converted CSV. ItemNum, which is 17, is the
        /// number of fields a complete record has; ReadTransDbcFile joins lines until it reaches
        /// that count and stops reading when a record has more.
        /// </summary>
        private enum EConvItem : int
        {
            /// <summary>
            /// Message
            /// </summary>
            Message=0,
            /// <summary>
            /// MessageLen
            /// </summary>
            MessageLen,
            /// <summary>
            /// Sender
            /// </summary>
            Sender,
            /// <summary>
            /// ID
            /// </summary>
            ID,
            /// <summary>
            /// Signal
            /// </summary>
            Signal,
            /// <summary>
            /// Comment
            /// </summary>
            Comment,
            /// <summary>
            /// Unit
            /// </summary>
            Unit,
            /// <summary>
            /// バイナリ/切替
            /// </summary>
            Type,
            /// <summary>
            /// スタートビット
            /// </summary>
            StartBit,
            /// <summary>
            /// ビットレングス/コードビット数
            /// </summary>
            BitLen,
            /// <summary>
            /// エンディアン
            /// </summary>
            ByteOrder,
            /// <summary>
            /// 符号
            /// </summary>
            Sign,
            /// <summary>
            /// データ型
            /// </summary>
            ValueType,
            /// <summary>
            /// ゲイン
            /// </summary>
            Factor,
            /// <summary>
            /// オフセット
            /// </summary>
            Offset,
            /// <summary>
            /// Max
            /// </summary>
            Max,
            /// <summary>
            /// Min
            /// </summary>
            Min,
            /// <summary>型数</summary>
            ItemNum,
        };
        /// <summary>
        /// Result of ExecAddToUnit. NoErr means a channel was written; OverNum means the unit
        /// already had kMaxNumCanUnitCh rows and nothing was written. DbcErr is only the starting
        /// value before any row is processed.
        /// </summary>
        private enum EDbcImport : int  
        {
            NoErr,
            DbcErr,
            OverNum,
        };
        
        /// <summary>
        /// Column indexes of customGridUnit. Check is also compared by name in
        /// customGridUnit_CellContentClick, so that grid must have a column named "Check" at this
        /// position.
        /// </summary>
        private enum EDstItem : int
        {
            /// <summary>
            /// 記録
            /// </summary>
            Check = 0,
            /// <summary>
            /// 編集
            /// </summary>
            Edit,
            /// <summary>
            /// 容量
            /// </summary>
            Size,
            /// <summary>
            /// ポート番号
            /// </summary>
            Port,
            /// <summary>
            /// 情報の分類
            /// </summary>
            ChKind,
            /// <summary>
            /// フレーム形式
            /// </summary>
            Format,
            /// <summary>
            /// ネットワーク識別番号
            /// </summary>
            ID,
            /// <summary>
            /// ネットワーク信号名
            /// </summary>
            Signal,
            /// <summary>
            /// スタートビット
            /// </summary>
            StartBit,
            /// <summary>
            /// 信号長(byte)
            /// </summary>
            DataLen,
            /// <summary>
            /// バイトオーダー
            /// </summary>
            ByteOrder,
            /// <summary>
            /// 型
            /// </summary>
            ValueType,
            /// <summary>
            /// 単位
            /// </summary>
            Unit,
            /// <summary>
            /// ゲイン
            /// </summary>
            Factor,
            /// <summary>
            /// オフセット
            /// </summary>
            Offset,
            /// <summary>
            /// 表示上の上限値
            /// </summary>
            Max,
            /// <summary>
            /// 表示上の下限値
            /// </summary>
            Min,
            /// <summary>
            /// 参考のCh番号
            /// </summary>
            SrcCh,
            /// <summary>型数</summary>
            ItemNum,
        };
        #endregion
        /// <summary>
        /// Signal count label supplied by the owner through SetDbcMaxLabel. It can stay null, and
        /// UpdateItem skips it when it is.
        /// </summary>
        private System.Windows.Forms.Label m_DbcMaxLabel;
        /// <summary>
        /// Set to true only while Del_Click deletes the selected channels. Both CellFormatting
        /// handlers read it so they do no formatting work while rows are being removed.
        /// </summary>
        private bool m_isDtUpdating;
        private System.ComponentModel.IContainer components;
        private Label labelFile;
        private TextBox textBoxPath;
        private Button buttonOpen;
        private RadioButton radioButtonPort2;
        private RadioButton radioButtonPort1;
        private OpenFileDialog openFileDialog1;
        /// <summary>入力ユニットのデータテーブルのバックアップ</summary>
        private DataTable m_dtBackUp = new DataTable();
        /// <summary>DBCインポートのデータテーブル参照</summary>
        private static DataTable ms_dtDbcList=new DataTable();

        private CanEditor.Src.CustomTool.CustomGrid customGridDbc;
        private CanEditor.Src.CustomTool.CustomGrid customGridUnit;

        //パスバックアップ
        private static string ms_PathBackUp="";
        //文字コード バックアップ
        private string m_StrCode;
        private CheckBox checkBoxComment;
        private Label LabelSize;
        private GroupBoxCustom groupBoxCustom1;
        private Label labelAdd;
        private GrayTileCustom tileAdd;

        private GrayTileCustom TileAddId;
        private GrayTileCustom grayTileCustom1;
        private Label labelFilter;
        private Button buttonFilter;
        /// <summary>
        /// Splits a CSV line at commas that lie outside double quotes. The lookahead accepts a
        /// comma only when an even number of quotes follows it up to the end of the line. For
        /// a,"b,c",d the first comma has two quotes after it and splits, the comma inside has one
        /// and does not, the last has none and splits, giving a, "b,c" and d.
        /// </summary>
        private Regex reg = new Regex(","
            + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

        #region 初期化
        public ImportControl()
		{
            InitializeComponent();
        }
        #endregion
         /// <summary>
         /// コントロールがロードされた時の処理
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void ImportControl_Load(object sender, EventArgs e)
        {
            #region DTinit
            // The table is static, so only the first Load of any instance builds its columns.
            // Later instances reuse both its columns and whatever rows an earlier import left in
            // it.
            if (0==ms_dtDbcList.Columns.Count)
            {
                //Keep the datatable table structure
                ms_dtDbcList = MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo,
                    ConfigBase.ELoggerSeries.LR8450s).Clone();
                DataTable dw = MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo,
                    ConfigBase.ELoggerSeries.LR8450s);
                //Column added
                ms_dtDbcList.Columns.Add("No",typeof(string));
                ms_dtDbcList.Columns.Add("Msg",typeof(string));
                // Each SetOrdinal(0) moves the current last column to the front. The added columns
                // start as [..., No, Msg]. The first call moves Msg to the front, leaving No last,
                // and the second moves No ahead of it, giving [No, Msg, ...] to match ESrcItem.No
                // = 0 and Msg = 1.
                ms_dtDbcList.Columns[ms_dtDbcList.Columns.Count - 1].SetOrdinal(0);
                ms_dtDbcList.Columns[ms_dtDbcList.Columns.Count - 1].SetOrdinal(0);
            }

            // Set list column start and length
            customGridDbc.AllowUserToAddRows    = false;
            customGridDbc.AllowUserToDeleteRows = false;
            customGridDbc.RowHeadersVisible = false;
            customGridDbc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            customGridDbc.ReadOnly = true;

            // The indexes below assume the grid's columns follow the table's column order after
            // this binding.
            customGridDbc.DataSource = ms_dtDbcList;

            // Hide columns not used for Dbc imported
            customGridDbc.Columns[(int)ESrcItem.Enable].Visible = false;
            // A hidden column keeps its index, so the ESrcItem positions stay valid for the
            // visible columns that follow it.
            customGridDbc.Columns[(int)ESrcItem.Store].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Port].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Kind].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.InputType].Visible = false;
            
            customGridDbc.Columns[(int)ESrcItem.DispMax].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.DispMin].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Digit].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.DispFormat].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.DispColor].Visible = false;
            customGridDbc.Columns[(int)ESrcItem.Threshold].Visible = false;

            
            //**********インポートListViewの列幅:リストサイズ修正ポイント*********
            customGridDbc.Columns[(int)ESrcItem.No].Width = 40;         // 幅
            customGridDbc.Columns[(int)ESrcItem.Msg].Width = 80;         // 幅
            customGridDbc.Columns[(int)ESrcItem.Signal].Width = 240;        // 幅
            
            // Factor of imported Dbc is double digit always. Width of this clumn is wide.
            customGridDbc.Columns[(int)ESrcItem.Factor].Width=112;   //幅
            customGridDbc.Columns[(int)ESrcItem.Offset].Width = 112;   //幅

            // 固定する列
            customGridDbc.Columns[(int)ESrcItem.Msg].Frozen = true;         // 固定
            
            // 列の幅を調整(spaceを考慮)
            for( int index=0; index<customGridDbc.ColumnCount; index++ )
            {
                // Adds 5 pixels to every column after the fixed widths above, so Signal ends at
                // 245 and Factor at 117.
                customGridDbc.Columns[index].Width += 5;
            }
            //***************************************************************
            foreach (DataGridViewColumn cl in customGridDbc.Columns)
            {
                //ソート設定
                cl.SortMode = DataGridViewColumnSortMode.NotSortable;   // 不能
            }
            // Only the columns listed here can be sorted by clicking their header. After a sort,
            // customGridDbc_Sorted rebuilds ms_dtDbcList in the displayed order.
            customGridDbc.Columns[(int)ESrcItem.Msg].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Signal].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Comment].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Unit].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.ID].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Format].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.StartBit].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.BitLength].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.ByteOrder].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.ValType].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Factor].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Offset].SortMode = DataGridViewColumnSortMode.Automatic;    // 自動
            customGridDbc.Columns[(int)ESrcItem.Max].SortMode = DataGridViewColumnSortMode.Automatic;       // 自動
            customGridDbc.Columns[(int)ESrcItem.Min].SortMode = DataGridViewColumnSortMode.Automatic;       // 自動

            InputListControl.SetColumns(ref m_ItemListSrc,ref customGridDbc,0);

            #endregion
            #region インポートdtバックアップ
            //ローカルDtコピー
            m_dtBackUp = MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo,
                ConfigBase.ELoggerSeries.LR8450s).Copy();
            #endregion
            #region インポートのCANユニット情報リスト設定
            // List Default Setting
            InputListControl.SetInputListViewParam(ref customGridUnit,false);
            // Shows the unit row count against kMaxNumCanUnitCh. When UpdateItem gets past its
            // early return, InputListControl.UpdateSize refreshes the same label again.
            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LgDt.kMaxNumCanUnitCh);
            // 
            InputListControl.SetColumns(ref (m_ItemListDst),
                ref customGridUnit,
                0);

            //ダイアログパスバックアップ更新
            textBoxPath.Text = ms_PathBackUp;
            #endregion
            #region 
            // Restores the Comment checkbox from the base config. SetDbcComment writes it back.
            checkBoxComment.Checked = (MainForm.GetConfP().GetBaseP().
                GetDbcComment() == OnOff.On);


            // Called with the default true, so a list kept in the static table from an earlier
            // instance is filtered and renumbered again.
            UpdateItem();
            #endregion
        }
        #region DTFilter
        /// <summary>
        /// フィルター判定関数
        /// </summary>
        /// <param name="strTarget"></param>
        /// <param name="strFilter"></param>
        /// <param name="isDistinction"></param>
        /// <returns></returns>
        private bool IsFilterContains(string strTarget, string strFilter, bool isDistinction)
        {
            bool ans = false;
            

            // Ordinal compares exact characters; OrdinalIgnoreCase ignores letter case. IndexOf
            // returns 0 for an empty filter, so an empty filter string matches every target.
            StringComparison comp = isDistinction ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (0 <= strTarget.IndexOf(strFilter, comp))
            {
                ans = true;
            }
            return ans;
        }
        /// <summary>
        /// メッセージ名・信号名のフィルタ判定
        /// </summary>
        /// <param name="strTargetMsg">対象メッセージ名</param>
        /// <param name="strTargetSig">対象信号名</param>
        /// <param name="strFltMsg">Filterメッセージ名</param>
        /// <param name="strFltSig">Filter信号名</param>
        /// <param name="isFlt">Filter有無</param>
        /// <param name="isOr">AND, OR判定</param>
        /// <param name="isDistinction">大文字小文字の区別</param>
        /// <returns></returns>
        private bool CheckContainsFilter(string strTargetMsg,string strTargetSig, string strFltMsg,string strFltSig, bool isFlt, bool isOr, bool isDistinction)
        {
            // Returns true when the row should stay visible. With filtering off, every row stays.
            bool ans=false;

            if (isFlt)
            {
                bool resMsg = false;
                bool resSig = false;
                bool isTarget = false;
                
                // In OR mode an empty filter string is left out, and a row is kept when either
                // non-empty filter matches. If both filters are empty, isTarget stays false and
                // the row is kept. Example: message filter "Eng" and signal filter "Sw" keep the
                // row Body/DoorSw through its signal name.
                if (isOr)
                {
                    // Filterメッセージ処理
                    if(0 < strFltMsg.Length)
                    {
                        resMsg=IsFilterContains(strTargetMsg, strFltMsg,isDistinction);
                        isTarget = true;
                    }
                    // Filter信号処理
                    if (0 < strFltSig.Length)
                    {
                        resSig=IsFilterContains(strTargetSig, strFltSig, isDistinction);
                        isTarget = true;
                    }
                    if (resMsg || resSig || (!isTarget))
                    {
                        ans = true;
                    }
                }
                else
                {
                    // In AND mode both filters are tested even when empty, and an empty one
                    // matches anything. Example: message filter "Eng" with an empty signal filter
                    // keeps Engine/RPM and drops Body/RPM.
                    resMsg=IsFilterContains(strTargetMsg,strFltMsg,isDistinction);
                    resSig=IsFilterContains(strTargetSig, strFltSig, isDistinction);
                    if(resMsg & resSig)
                    {
                        ans = true;
                    }
                }
            }
            else
            {
                ans = true;
            }

            return ans;
        }
        #endregion
        #region 
        /// <summary>
        /// フィルター設定枠の表示とリストへのフィルター反映
        /// </summary>
        /// <param name="isFilterUpdate">フィルターをリストに反映するかどうか</param>
        private void FilterUpdate(bool isFilterUpdate)
        {
            // 基本設定を取得する
            ConfigBase cb = MainForm.GetConfP().GetBaseP();

            #region frame of filter message
            // The label shows the filter on/off state even when the list is empty or filtering is
            // not requested.
            if (cb.GetFilter() == ConfigBase.EFilter.Off)
            {
                // Off表示
                labelFilter.Text = StrLib.GetStr(StrTblID.DBCFilter) + " " + StrLib.GetStr(StrTblID.Off);
            }
            else
            {
                // On表示
                labelFilter.Text = StrLib.GetStr(StrTblID.DBCFilter) + " " + StrLib.GetStr(StrTblID.On);
            }
            #endregion

            // Callers that only change the unit side (add, delete, checkbox) pass false. The list
            // then keeps its current visibility and numbering, and only the label above is
            // refreshed.
            if ( (0 == customGridDbc.RowCount) || (false == isFilterUpdate) )
            {
                return;
            }

            #region 
            // for change filter.
            int rCount = customGridDbc.RowCount;
            if (rCount != 0)
            {
                int no = 0;
                // Leaves CurrentCell on the last row that is visible before the filter is applied.
                for (int i = 0; i < rCount; ++i)
                {
                    if (customGridDbc.Rows[i].Visible)
                    {
                        // select cell setting
                        customGridDbc.CurrentCell = customGridDbc[(int)ESrcItem.Msg,i];
                    }
                }

                // Filter settings are read once from the base config and used for every row below.
                bool isFlt = (cb.GetFilter() == ConfigBase.EFilter.On ? true : false);
                bool isOr = (cb.GetFilterCondition() == ConfigBase.EFilterCond.Or ? true : false);
                bool isDistinction = (cb.GetFilterDistinction() == ConfigBase.EFilterDistinction.On ? true : false);
                string strFltMsg = cb.GetFilterMessage();
                string strFltSig = cb.GetFilterSignal();

                // Mono refuses to hide the row at the currency manager's position, and setting
                // CurrentCell to null does not move it: move it to the first row the filter keeps.
                bool isKept = false;
                // Stops at the first row the filter keeps. Rows before it are left untouched here
                // and handled by the final loop.
                for (int i = 0; i < rCount; ++i)
                {
                    if (CheckContainsFilter((string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Msg].Value,
                        (string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Signal].Value, strFltMsg, strFltSig, isFlt, isOr, isDistinction))
                    {
                        customGridDbc.Rows[i].Visible = true;
                        customGridDbc.CurrentCell = customGridDbc[(int)ESrcItem.Msg, i];
                        isKept = true;
                        break;
                    }
                }
                // When it keeps none, the last row is hidden first and the position put on it:
                // Mono then finds no visible row to make current and leaves it there.
                if (!isKept && 1 < rCount)
                {
                    // Row 0 is made current first, so that the last row is no longer current when
                    // it is hidden. This step is skipped when the grid has a single row.
                    customGridDbc.Rows[0].Visible = true;
                    customGridDbc.CurrentCell = customGridDbc[(int)ESrcItem.Msg, 0];
                    customGridDbc.Rows[rCount - 1].Visible = false;
                    // Sets the binding position directly on the grid's data source and member.
                    customGridDbc.BindingContext[customGridDbc.DataSource, customGridDbc.DataMember].Position = rCount - 1;
                }

                // Shows kept rows and numbers them 1..n in display order in the No column; hidden
                // rows keep their old number. Example: with five rows where only the second and
                // fourth match, those two get "1" and "2" and the other three are hidden.
                for (int i = 0; i < rCount; ++i)
                {
                    string sigName = (string)ms_dtDbcList.Rows[i]["SigName"];

                    // select cell resetting
                    customGridDbc.CurrentCell = null;

                    string message = (string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Msg].Value;
                    string signal = (string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Signal].Value;
                    if (CheckContainsFilter((string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Msg].Value,
                                                (string)customGridDbc.Rows[i].Cells[(int)ESrcItem.Signal].Value,
                                                strFltMsg,
                                                strFltSig,
                                                isFlt,
                                                isOr,
                                                isDistinction))

                    {
                        ++no;
                        customGridDbc.Rows[i].Cells[(int)ESrcItem.No].Value = no.ToString();
                        customGridDbc.Rows[i].Visible = true;
                    }
                    else if (customGridDbc.Rows[i].Visible)
                    {
                        customGridDbc.Rows[i].Visible = false;
                    }
                }

            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 表示されている行数を取得する関数
        /// </summary>
        /// <returns></returns>
        private int GetCountVisibleNum()
        {
            // Counts rows left visible by the filter, so the signal count label reflects the
            // filtered list rather than the whole table.
            int rCount = customGridDbc.RowCount;
            int cnt=0;

            for (int i = 0; i < rCount; ++i)
            {
                if (customGridDbc.Rows[i].Visible)
                {
                    cnt++;
                }
            }

            return cnt;
        }
        /// <summary>
        /// UEリスト更新
        /// </summary>
        /// <param name="isFilterUpdate"></param>
        private void UpdateItem(bool isFilterUpdate = true)
        {
            #region 
            // ユニット情報リスト設置
            // 設定が読み込まれていない場合は更新しない
            if(MainForm.GetConfP().GetDtInput((int)UnitListControl.g_UnitNo, ConfigBase.ELoggerSeries.LR8450s).Rows.Count != LgDt.kMaxNumCanUnitCh )
            {
                // Until the unit's input table has exactly kMaxNumCanUnitCh rows, nothing else is
                // refreshed: not the port, the check column, the filter or the labels.
                return;
            }

            // インポートポート選択更新
            Int16 p= (Int16)MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetSelectPort();
            radioButtonPort1.Checked = (0 == p);
            radioButtonPort2.Checked = (1 == p);

            ConfigCanUnitInput cui = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();
            // Counts only stored channels, so the Edit column numbers stored rows consecutively.
            // Example: store flags true, false, true give the labels for j = 0 and j = 1 on rows 0
            // and 2, and an empty Edit cell on row 1.
            int j = 0;      // Channel number setup
            for (int index = 0; index < customGridUnit.Rows.Count; ++index)
            {
                bool isStore = cui.GetStore(index);
                customGridUnit.Rows[index].Cells[(int)EDstItem.Check].Value = isStore;  // Check column set
                if (isStore)
                {
                    customGridUnit[(int)EDstItem.Edit, index].
                        Value = GetCanUnitStr((int)UnitListControl.g_UnitNo, j++);   // UE Ch No set
                }
                else
                {
                    customGridUnit[(int)EDstItem.Edit,index].Value=string.Empty;   // Empty
                }
            }
            #endregion

            #region フィルター設定枠更新
            // Passing isFilterUpdate through lets add, delete and checkbox paths skip re-filtering
            // the list.
            FilterUpdate(isFilterUpdate);
            #endregion

            #region Dbc信号数のテキスト表示
            // The label is hidden while the list is empty and otherwise shows the visible row
            // count followed by the localized suffix.
            if (null != m_DbcMaxLabel)
            {
                if (0 == customGridDbc.RowCount)
                {
                    m_DbcMaxLabel.Visible = false;
                }
                else
                {
                    m_DbcMaxLabel.Visible = true;
                    m_DbcMaxLabel.Text = GetCountVisibleNum().ToString()
                        + " " + StrLib.GetStr(StrTblID.DbcSignalNum);
                }
                
            }
            #endregion

            // m_TopErrNo is passed by ref, so its value carries over from one update to the next.
            InputListControl.UpdateSize(ref LabelSize, ref m_TopErrNo, (int)UnitListControl.g_UnitNo);
        }
        /// <summary>
        /// DBC信号数を表示するラベルを設定する
        /// </summary>
        /// <param name="label"></param>
        public void SetDbcMaxLabel(ref System.Windows.Forms.Label label)
        {
            // Keeps a reference to the caller's label; UpdateItem writes its visibility and text
            // from then on.
            m_DbcMaxLabel = label;
        }
        /// <summary>
        /// dbcファイル内容をDatatableのデータ参照型へ読み込む(変換済CSV⇒Datatable)
        /// </summary>
        private void ReadTransDbcFile(string outputPath)
        {
            // Index of the next table row to fill. It grows only when a record passes the ID
            // check, so it always equals the number of rows added so far.
            Int32 count = 0;
            string strLine;

            // Clears only the rows; the column layout built in Load stays.
            ms_dtDbcList.Clear();
            customGridDbc.DataSource = ms_dtDbcList;

            try
            {
                //  ファイル
                using (FileStream fileStream = new FileStream(outputPath,
                                        FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // m_StrCode must already hold an encoding name. buttonOpen_Click sets it to
                    // "shift-jis" for .dbc files or to the value Import reports for other files.
                    using (TextReader textReader = new StreamReader(fileStream, System.Text.Encoding.GetEncoding(m_StrCode)))
                    {
                        // ヘッダー行を読み飛ばす
                        textReader.ReadLine();
                        textReader.ReadLine();
                        textReader.ReadLine();

                        // Accumulates physical lines until one complete record is collected.
                        string setString = "";
                        while ((strLine = textReader.ReadLine()) != null)
                        {
                            // 項目が揃うまで次の行を連結する
                            setString += strLine;

                            // A quoted field that contains a line break splits into fewer than
                            // ItemNum fields, so the next line is appended after a single space.
                            // Example: a comment spanning two lines gives 6 fields on the first
                            // pass and the full 17 once the second line is joined.
                            if (reg.Split(setString).Length < (int)EConvItem.ItemNum)
                            {
                                setString+=" ";
                                continue;
                            }
                            
                            string[] splitResult = reg.Split(setString);
                            // A record with more than ItemNum fields ends the whole read. Rows
                            // already added stay in the table.
                            if((int)EConvItem.ItemNum< splitResult.Length)
                            {
                                break;
                            }

                            // ダブルクォーテーションを除く
                            for (int i = 0; i < splitResult.Length; i++)
                            {
                                // Trims quotes only at the ends of each field, so "Speed" becomes
                                // Speed and any inner quotes stay.
                                splitResult[i] = splitResult[i].Trim(new char[] { '"' });
                            }
                            // Cleared only after a complete record has been split, ready for the
                            // next one.
                            setString = "";

                            // IDが変換できない行は読み飛ばす
                            bool IdSuccess = false;
                            uint wkId = 0;
                            if (StrParse.ToNum(splitResult[(int)EConvItem.ID], ref wkId, NumberStyles.None)
                                && (0xC0000000u != wkId))
                            {
                                IdSuccess = true;
                            }
                            // A record whose ID does not parse, or parses to 0xC0000000, is
                            // dropped without adding a row, and count is not advanced.
                            if (!IdSuccess)
                            {
                                continue;
                            }

                            // Store List
                            #region
                            //　リストの作成
                            ms_dtDbcList.Rows.Add();
                            // Every imported row starts enabled with a standard frame format,
                            // which the ID check below can change.
                            ms_dtDbcList.Rows[count]["Enable"] = OnOff.On;
                            ms_dtDbcList.Rows[count]["Format"] = ConfigCanUnit.FrameFormat.StandardID;
                            if (IdSuccess)
                            {
                                
                                #region 変換成功時のＩＤとフレーム形式設定
                                // Keeps the low 29 bits of the parsed value. If any higher bit was
                                // set, the masked value differs and the row becomes ExtendedID.
                                // Example: 0x80000123 is stored as ID 0x123 with ExtendedID, while
                                // 0x123 stays StandardID.
                                UInt32 id = wkId & 0x1fffffff;
                                if ( id==wkId)
                                {
                                    ms_dtDbcList.Rows[count]["Format"] = ConfigCanUnit.FrameFormat.StandardID;
                                }
                                else
                                {
                                    ms_dtDbcList.Rows[count]["Format"] = ConfigCanUnit.FrameFormat.ExtendedID;
                                }
                                // Stored as a uint. ExecAddToUnit and customGridDbc_CellFormatting
                                // unbox it with (uint), which only works for that exact type.
                                ms_dtDbcList.Rows[count]["ID"] = id;
                                #endregion

                            }

                            // Signal name and comment are copied as read, after quote trimming.
                            // ExecAddToUnit truncates them when it copies them to a channel.
                            ms_dtDbcList.Rows[count]["SigName"] = splitResult[(int)EConvItem.Signal];
                            ms_dtDbcList.Rows[count]["Comment"] = splitResult[(int)EConvItem.Comment];

                            // Every imported row is marked as a CAN data channel using ratio
                            // input, whatever the record contains.
                            ms_dtDbcList.Rows[count]["ChType"] = ConfigCanUnitInput.EChType.CanData;

                            ms_dtDbcList.Rows[count]["InputType"] = ConfigCanUnitInput.EInputType.Ratio;

                            Int16 wkI16 = 0;
                            // StartBit is written only when it parses as Int16, and ExecAddToUnit
                            // later unboxes it as Int16.
                            if (StrParse.ToNum(splitResult[(int)EConvItem.StartBit], ref wkI16, NumberStyles.None))
                            {
                                ms_dtDbcList.Rows[count]["StartBit"] = wkI16;
                            }

                            Byte wkU8a = 0, wkU8b = 0, wkU8c = 0, wkU8d = 0;
                            // Length is kept as a Byte, the type ExecAddToUnit unboxes it to.
                            if (StrParse.ToNum(splitResult[(int)EConvItem.BitLen], ref wkU8a, NumberStyles.None))
                            {
                                ms_dtDbcList.Rows[count]["Len"] = wkU8a;
                            }
                            //エンディアン判別
                            if (StrParse.ToNum(splitResult[(int)EConvItem.ByteOrder], ref wkU8b, NumberStyles.None))
                            {
                                // The byte order field is cast numerically to EEndianType.
                                ms_dtDbcList.Rows[count]["Endian"] = (ConfigCanUnitInput.EEndianType)wkU8b;
                            }

                            ms_dtDbcList.Rows[count]["Unit"] = splitResult[(int)EConvItem.Unit];
#region 型数解析
                            // A non-zero ValueType field selects EValType value 2 + (ValueType -
                            // 1); otherwise the Sign field value is used as the EValType. Example:
                            // Sign 1 with ValueType 0 gives (EValType)1, and ValueType 2 gives
                            // (EValType)3. The column is written only when both fields parse as
                            // bytes.
                            if (StrParse.ToNum(splitResult[(int)EConvItem.Sign], ref wkU8c, NumberStyles.None)
                                && StrParse.ToNum(splitResult[(int)EConvItem.ValueType], ref wkU8d, NumberStyles.None))
                            {
                                // Determination type of columns.
                                if (0 < wkU8d) // Float type
                                {
                                    ms_dtDbcList.Rows[count]["ValType"]
                                        = (ConfigCanUnitInput.EValType)(2 + (wkU8d - 1));
                                }
                                else // Integer type
                                {
                                    ms_dtDbcList.Rows[count]["ValType"]
                                        = (ConfigCanUnitInput.EValType)wkU8c;
                                }
                            }
#endregion
                            // Factor and Offset pass through StrParse.TransDigit with 11, Max and
                            // Min with 5. A value is used only when both the parse and that call
                            // return true.
                            double wkDbl = 0, wkDbl2 = 0, wkDbl3 = 0, wkDbl4 = 0;
                            
                            // Factor
                            if(StrParse.ToNum(splitResult[(int)EConvItem.Factor], ref wkDbl, NumberStyles.None)
                                        && StrParse.TransDigit(wkDbl,ref wkDbl,11))
                            {


                                ms_dtDbcList.Rows[count]["Ratio"] = wkDbl;
                            }
                            // Offset
                            if (StrParse.ToNum(splitResult[(int)EConvItem.Offset], ref wkDbl2, NumberStyles.None)
                                        &&  StrParse.TransDigit(wkDbl2,ref wkDbl2,11))
                            {
                                ms_dtDbcList.Rows[count]["Offset"] = wkDbl2;
                            }
                            
                            // Max, Min
                            bool isMaxOk=false;
                            bool isMinOk = false;
                            if (StrParse.ToNum(splitResult[(int)EConvItem.Max], ref wkDbl3, NumberStyles.None)
                                &&StrParse.TransDigit(wkDbl3, ref wkDbl3, 5))
                            {
                                isMaxOk = true;
                            }
                            if (StrParse.ToNum(splitResult[(int)EConvItem.Min], ref wkDbl4, NumberStyles.None)
                                &&StrParse.TransDigit(wkDbl4, ref wkDbl4, 5))
                            {
                                isMinOk = true;
                            }
                            // Dbc descibes Max first, there is min.
                            if (isMaxOk && isMinOk)
                            {
                                // Math.Max and Math.Min order the pair whichever way the file
                                // lists it. Example: 10 and -5 in either order give Max 10 and Min
                                // -5.
                                ms_dtDbcList.Rows[count]["Max"] = Math.Max(wkDbl3, wkDbl4);
                                ms_dtDbcList.Rows[count]["Min"] = Math.Min(wkDbl3, wkDbl4);
                            }
                            else
                            {
                                // If either bound fails, both become 0. ExecAddToUnit treats 0 and
                                // 0 as "no range" and uses the range it computes from factor and
                                // offset instead.
                                ms_dtDbcList.Rows[count]["Max"] = 0;
                                ms_dtDbcList.Rows[count]["Min"] = 0;
                            }

                            // Message 
                            customGridDbc.Rows[count].Cells[(int)ESrcItem.Msg].Value = splitResult[0];
                            // Advanced only after every column of the row has been written, so the
                            // grid row index and the table row index stay equal.
                            count++;

                            #endregion
                        }

                    }
                }
                // Reached only when the file was read without an exception. It re-applies the
                // filter, numbers the rows and updates the counters. An exception anywhere above
                // skips this call and leaves the rows added so far.
                UpdateItem();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Returns true when the string survives an encode/decode round trip through Shift-JIS. A
        /// character Shift-JIS cannot represent is replaced during encoding, so the decoded text no
        /// longer matches.
        /// </summary>
        private bool checkShiftJisStr(string checkStr)
        {
            bool response = false;

            // シフトJISに変換
            Encoding shiftJis = Encoding.GetEncoding("shift_jis");

            //シフトJISで表せない文字を含む場合、一致しない。
            byte[] temp = shiftJis.GetBytes(checkStr);
            string reStr = shiftJis.GetString(temp);

            //変換前後で一致する場合
            if (checkStr.CompareTo(reStr) == 0)
            {
                response = true;
            }
            else
            {
                response = false;
            }
       
            return response;
        }
        /// <summary>
        /// UTF-8の文字列のうち、シフトJISで表せない引用文字列を空にする
        /// </summary>
        /// <param name="utf8Str"></param>
        /// <returns></returns>
        private string TransUtf8(string utf8Str)
        {
            System.IO.StringReader sr = new System.IO.StringReader(utf8Str);

            string line;
            // Matches a quoted run with at least one character and no inner quote, so an empty ""
            // pair is never tested.
            string pattern = @"""[^""]+""";
            string replaced = "";
            while ((line = sr.ReadLine()) != null)
            {
                foreach (string str in Regex.Matches(line, pattern).Cast<Match>()
     .Select(x => x.Value.Replace("\"", "\"")).ToArray())
                {
                    //シフトJISで表せない文字列は""にする。
                    if (false ==checkShiftJisStr(str))
                    {
                        // Replace changes every occurrence of that quoted text on the line to an
                        // empty "" pair, keeping the field count of the record.
                        line = line.Replace(str, "\"\"");
                    }
                }

                // Every line, the last included, is rejoined with CRLF.
                replaced += (line + "\r\n");
            }

            return replaced;
        }
        /// <summary>
        /// files character code check
        /// </summary>
        /// <param name="srcPath"></param>
        /// <param name="dstPath"></param>
        /// <returns></returns>
        private bool CheckDBCFileCode(string srcPath, string dstPath)
        {
            // Decodes the file bytes as Shift-JIS and encodes them again. If the bytes come back
            // identical, the file is treated as Shift-JIS and the decoded text is kept. Otherwise
            // the bytes are decoded as UTF-8, a leading BOM is removed and quoted strings
            // Shift-JIS cannot hold are emptied. In both cases the text is written to dstPath as
            // Shift-JIS, and the return value tells which case applied.
            bool isShiftJis = false;

            byte[] temp = FileIo.ReadBin(srcPath);

            // shift_jis encode
            Encoding ShiftJis = Encoding.GetEncoding("shift_jis");

            string checkStr = ShiftJis.GetString(temp);
            
            byte[] replacedTemp=ShiftJis.GetBytes(checkStr);

            string replaced;
            
            //再変換して一致すればShift_Jisであるといえる。
            if (temp.SequenceEqual(replacedTemp))
            {
                //Shift_Jisならそのまんま
                isShiftJis = true;
                replaced = checkStr;
            }
            else
            {
                //UTF-8として読み直す。
                Encoding utf8Encoding = Encoding.GetEncoding("utf-8");
                // Encoding.GetString keeps a byte order mark as the character U+FEFF, so it must
                // be removed by hand below.
                string reStr = utf8Encoding.GetString(temp);
                //BOM削除
                if (reStr.Substring(0, 1).CompareTo("\uFEFF") == 0)
                {
                    reStr = reStr.Substring(1);
                }
                replaced = TransUtf8(reStr);
            }


            // Characters outside quotes that Shift-JIS cannot represent still go through the
            // encoder's replacement here.
            byte[] cshiftjis = ShiftJis.GetBytes(replaced);

            FileIo.WriteBin(dstPath, cshiftjis,false);

            return isShiftJis;
        }
        /// <summary>
        /// Dbc File read process load the file from given file name.
        /// The read location of file is same location to CANEditor.
        /// </summary>
        private void LoadDbcFile()
        {
            // The converter is looked up in the folder of the executing assembly.
            string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Stops with a warning before any temporary file is written if the converter is not
            // next to the running assembly.
            if(!System.IO.File.Exists(Path.Combine(path, "DbcConverter.exe")))
            {
                WarningDialog warningDialog = new WarningDialog( StrTblIDErr.NotFindApp);
                warningDialog.ShowDialog(this);
                return ;
            }

            //Shift-JISのファイルを作成
            string dbcPath_Shift_Jis = FileIo.GetDefaultDbcFileFullPath();
            // Converts the file chosen in openFileDialog1, not the text in textBoxPath, so this
            // must run right after the dialog in buttonOpen_Click.
            CheckDBCFileCode(openFileDialog1.FileName, dbcPath_Shift_Jis);
            
            // パスバックアップ
            ms_PathBackUp = this.textBoxPath.Text;

            // CSV変換コンバートプロセスの設定
            ProcessStartInfo psInfo = new ProcessStartInfo();
            psInfo.FileName = Path.Combine(path, "DbcConverter.exe");

            string convFullPathFileName = FileIo.GetDefaultDbcToCsvFullPath();

            string convPath = "\"" + convFullPathFileName + "\"";
            string dbcPath = "\"" + dbcPath_Shift_Jis + "\"";

            // Passes the mode R, the quoted Shift-JIS input path, the quoted CSV output path and
            // CONV. The quotes keep paths that contain spaces as single arguments.
            psInfo.Arguments = "R " + dbcPath + " " + convPath + " CONV";
            psInfo.UseShellExecute = true;

            // コンバータを起動してCSVファイルを作成する
            Process proc = System.Diagnostics.Process.Start(psInfo);
            // Blocks the UI thread until the converter exits.
            proc.WaitForExit();                                             // 終了待ち

            //  成功ならCSV読み込み
            if (proc.ExitCode == 0)
            {
                // Only exit code 0 leads to reading the CSV; any other code shows a read failure
                // warning.
                ReadTransDbcFile(convFullPathFileName);
            }
            else
            {
                WarningDialog warningDialog = new WarningDialog( StrTblIDErr.ReadFailed);
                warningDialog.ShowDialog(this);
            }

            #region 
            // 一時ファイルを削除
            if (System.IO.File.Exists(convFullPathFileName))
            {
                // Both temporary files are deleted whether or not the conversion worked, and a
                // failed delete is ignored.
                try
                {
                    System.IO.File.Delete(convFullPathFileName);
                }
                catch
                {

                }
            }
            
            if (System.IO.File.Exists(dbcPath_Shift_Jis))
            {
                try
                {
                    System.IO.File.Delete(dbcPath_Shift_Jis);
                }
                catch
                {

                }
            }
            #endregion
        }
        /// <summary>
        /// Open Button calls this function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpen_Click(object sender, System.EventArgs e)
        {
            // Clearing FileName opens the dialog with no file name preselected.
            openFileDialog1.FileName = "";
            // The first filter entry lists the .ces, .set, .dbc and .cdf extensions; the second
            // allows any file.
            openFileDialog1.Filter = StrLib.GetStr(StrTblID.DBCFilesImport) + "|*.ces;*.set;*.dbc;*.cdf|" + StrLib.GetStr(StrTblID.AllFile) + "|*.*";
            if ( DialogResult.OK == openFileDialog1.ShowDialog() )
            {
                textBoxPath.Text = openFileDialog1.FileName;

                // DBCファイルの場合
                if(0 == string.Compare(Path.GetExtension(textBoxPath.Text), ".DBC", true))
                {
                    // The extension match ignores case. The converter's CSV is read with this
                    // encoding.
                    m_StrCode = "shift-jis";
                    LoadDbcFile();
                }
                else // SETファイルの場合
                {
                    // Every non-.dbc file goes through Import, which writes the CSV to the same
                    // path the converter uses. A result of -1 shows the illegal file warning and
                    // leaves the list unchanged.
                    string convPath = FileIo.GetDefaultDbcToCsvFullPath();

                    Import import = new Import();
                    if (-1 == import.ReadImportAction(textBoxPath.Text, convPath))
                    {
                        WarningDialog warningDialog = new WarningDialog( StrTblIDErr.IllegalDBCfile);
                        warningDialog.ShowDialog(this);
                    }
                    else
                    {
                        // The CSV is read with the encoding name Import reports for this file.
                        m_StrCode = import.GetStrCode();
                        ReadTransDbcFile(convPath);
                    }
                }

                // コントロールの再描画
                Refresh();
            }
        }
        /// <summary>
        /// DragEnterイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridUnit_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag as a copy. The drop handler adds the selected grid rows and does
            // not read the dragged data.
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// Digitを0にするか
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="factor"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private bool IsDigitZero(ConfigCanUnitInput.EValType dataType, double factor, double offset)
        {
            // データが符号付/なしならば、ゲイン・オフセット共に整数なら、0
            bool ret = false;

            // Only signed or unsigned integer types with a whole factor and a whole offset get 0
            // digits. Example: Signed with factor 1 and offset -40 returns true; factor 0.1
            // returns false.
            if ((ConfigCanUnitInput.EValType.Signed == dataType)
                || (ConfigCanUnitInput.EValType.Unsigned == dataType))
            {
                if ((Math.Floor(factor) == factor)
                    && (Math.Floor(offset) == offset))
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes one list row as a new channel at index no, the current row count of
        /// customGridUnit. Each setting is copied from ms_dtDbcList row dbcNo, whose columns must
        /// hold the exact types ReadTransDbcFile stored there. isData chooses between a data
        /// channel using the row's scaling and an ID count channel with fixed settings. Nothing is
        /// written when the unit already has kMaxNumCanUnitCh rows.
        /// </summary>
        private EDbcImport ExecAddToUnit(DataGridViewRow r,int dbcNo,bool isData)
        {
            EDbcImport ret = EDbcImport.DbcErr;
            // ユニットの容量を確認する。

            int no = customGridUnit.Rows.Count;
            if (no < LgDt.kMaxNumCanUnitCh)
            {
                #region UE反映
                // CAN受信ユニットの設定
                ConfigCanUnitInput cui = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();

                // 記録する
                cui.SetStore(no, true);


                // 有効にする
                cui.SetEnable(no, OnOff.On);
                // UEのポート初期を設定
                cui.SetPort(no, (radioButtonPort1.Checked ? Constants.ECanPort.Port1 : Constants.ECanPort.Port2));
                // Format and ID are unboxed to ConfigCanUnit.FrameFormat and uint, matching how
                // ReadTransDbcFile stored them.
                cui.SetFormat(no, (ConfigCanUnit.FrameFormat)ms_dtDbcList.Rows[dbcNo]["Format"]);
                cui.SetId(no, (uint)ms_dtDbcList.Rows[dbcNo]["ID"]);

                if (isData)
                {
                    cui.SetChType(no, ConfigCanUnitInput.EChType.CanData);
                }
                else
                {
                    cui.SetChType(no, ConfigCanUnitInput.EChType.IdCount);
                }
                
                string w="";
                // The signal name is cut to kMaxStrSignalName, and w holds the cut name for the
                // comment below.
                StrParse.TruncateString(ref w,(string)ms_dtDbcList.Rows[dbcNo]["SigName"],LgDt.kMaxStrSignalName);
                cui.SetSigName(no,w);
                
                // 信号名とコメントをつなげてコメント欄に設定する
                if (checkBoxComment.Checked)
                {
                    //Comment
                    string comment = (string)ms_dtDbcList.Rows[dbcNo]["Comment"];
                    string wk;
                    if (0 != comment.Length)
                    {
                        wk = w + "+" + comment;
                    }
                    else
                    {
                        wk = w;
                    }
                    StrParse.TruncateString(ref w, wk, LgDt.kMaxStrComment);
                    cui.SetComment(no, w);
                }
                else
                {
                    cui.SetComment(no, w);
                }

                cui.SetComment(no, w);
                cui.SetStartBit(no, (Int16)ms_dtDbcList.Rows[dbcNo]["StartBit"]);
                cui.SetEndian(no, (ConfigCanUnitInput.EEndianType)ms_dtDbcList.Rows[dbcNo]["Endian"]);
                
                // ID count channels ignore the row's scaling: unsigned, IdBitLen long, ratio 1,
                // offset 0, unit "c".
                if (!isData)
                {
                    cui.SetValType(no, ConfigCanUnitInput.EValType.Unsigned);
                    cui.SetDataLen(no, ConfigCanUnitInput.IdBitLen);
                    cui.SetRatio(no, 1.0D);
                    cui.SetOffset(no, 0.0D);
                    StrParse.TruncateString(ref w, (string)ms_dtDbcList.Rows[dbcNo]["Unit"], LgDt.kMaxStrUnit);
                    cui.SetUnit(no, "c");

                }
                else
                {
                    cui.SetValType(no, (ConfigCanUnitInput.EValType)ms_dtDbcList.Rows[dbcNo]["ValType"]);
                    cui.SetDataLen(no, (Byte)ms_dtDbcList.Rows[dbcNo]["Len"]);
                    cui.SetRatio(no, (double)ms_dtDbcList.Rows[dbcNo]["Ratio"]);
                    cui.SetOffset(no, (double)ms_dtDbcList.Rows[dbcNo]["Offset"]);
                    StrParse.TruncateString(ref w, (string)ms_dtDbcList.Rows[dbcNo]["Unit"], LgDt.kMaxStrUnit);
                    cui.SetUnit(no, w);
                }
                double max=(double)ms_dtDbcList.Rows[dbcNo]["Max"];
                double min=(double)ms_dtDbcList.Rows[dbcNo]["Min"];
                
                #region DispMax, DispMin
                double wk1 = 0, wk2 = 0;
                // Must run after data length, type, ratio and offset have been written, because it
                // reads them back from cui. The computed wk1 and wk2 are used only for data
                // channels whose file range is 0 and 0.
                ConfigCanUnitInput.FactorOffsetToMaxMin(cui.GetDataLen(no)
                    ,cui.GetValType(no), cui.GetRatio(no),cui.GetOffset(no), ref wk1, ref wk2);


                
                if (!isData)
                {
                    // ID count is 16bit unsigned.
                    cui.SetDispMax(no, 65535.0);
                    cui.SetDispMin(no, 0);
                    cui.SetDigit(no, 0);
                }
                else
                {
                    #region UnitInfomation Disp copy from dbc min max
                    // Max 0 and Min 0 means the file gave no usable range, either because parsing
                    // failed or because both bounds were zero, so the computed range is shown.
                    // Example: Max 8000 and Min 0 are copied as they are.
                    if ((0 == max) && (0 == min))
                    {
                        cui.SetDispMax(no, wk1);
                        cui.SetDispMin(no, wk2);
                    }
                    else
                    {
                        cui.SetDispMax(no, (double)ms_dtDbcList.Rows[dbcNo]["Max"]);
                        cui.SetDispMin(no, (double)ms_dtDbcList.Rows[dbcNo]["Min"]);
                    }

                    #endregion
                }
                

                #endregion
                #region Digit copy from ConfigBase.GetDeciDigit()

                if (isData)
                {
                    // Integer channels with whole scaling show 0 digits; every other data channel
                    // takes the base config's decimal digit setting.
                    if (IsDigitZero(cui.GetValType(no), cui.GetRatio(no), cui.GetOffset(no)))
                    {

                        cui.SetDigit(no, 0);

                    }
                    else
                    {
                        cui.SetDigit(no, MainForm.GetConfP().GetBaseP().GetDeciDigit());
                    }
                }
                #endregion
                #region Dispform copy from ConfigBase.GetDispFormat()

                // Both channel kinds take the display format from the base config.
                cui.SetDispFormat(no, 
                    MainForm.GetConfP().GetBaseP().GetDispFormat());
                #endregion

                // The raw Max and Min are stored as well, including 0 and 0.
                cui.SetMax(no, max);
                cui.SetMin(no, min);

                // Column 1 is EDstItem.Edit. It shows the one-based channel number, so no = 4
                // shows 5, until UpdateItem rewrites the column from the store flags.
                customGridUnit.Rows[no].Cells[1].Value = (no + 1);
                #endregion
                ret = EDbcImport.NoErr;



            }
            else
            {
                // ユニットの容量を超える
                ret = EDbcImport.OverNum;
            }
            return ret;
        }

        /// <summary>
        /// Returns false when any selected row has a factor of 0. Grid row index and table row
        /// index are taken to be equal, which customGridDbc_Sorted keeps true after a sort.
        /// </summary>
        private bool CheckInValidDbcItem()
        {
            bool ret=true;
            int rCount = customGridDbc.RowCount;
            for (int index = 0; index < rCount; ++index)
            {
                if (customGridDbc.Rows[index].Selected
                    && ((double)ms_dtDbcList.Rows[index]["Ratio"]==0))
                {
                    ret= false;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// 選択されたDBC信号をユニットに反映する
        /// </summary>
        /// <param name="isData"></param>
        private void ExecListToUnit(bool isData)
        {
            // Runs the zero-factor check on the whole selection first, so one bad row blocks the
            // entire batch. Selected rows are then added in grid order. The first OverNum stops
            // the loop, rows added before it remain, and only that result shows the size warning.
            EDbcImport errOrg=EDbcImport.DbcErr;

            // factor0が無効
            if (false == CheckInValidDbcItem())
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.DbcFactorErr);
                warningDialog.ShowDialog(this);
            }
            else
            {
                // 選択されているすべての行を処理する
                int rCount = customGridDbc.RowCount;
                for (int index = 0; index < rCount; ++index)
                {
                    if (customGridDbc.Rows[index].Selected)
                    {
                        errOrg=ExecAddToUnit(customGridDbc.Rows[index],index,isData);
                        if (EDbcImport.OverNum == errOrg)
                        {
                            break;
                        }
                    }
                }

                if (EDbcImport.OverNum == errOrg)
                {
                    WarningDialog warningDialog = new WarningDialog(StrTblIDErr.MaxSize);
                    warningDialog.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 入力ユニットリストドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridUnit_DragDrop(object sender, DragEventArgs e)
        {
            // A drop always adds data channels, the same as the Add button.
            ExecListToUnit(true);
            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LgDt.kMaxNumCanUnitCh);
            UpdateItem(false);
        }
        /// <summary>
        /// Starts dragging the row under the mouse.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridDbc_MouseDown(object sender, MouseEventArgs e)
        {
            // 行の上でマウスダウンしているか
            if (e.Button == MouseButtons.Left)
            {
                // Maps the mouse position to a cell; outside the cells the indexes are -1.
                DataGridView.HitTestInfo info = customGridDbc.HitTest(e.X, e.Y);
                int nLastRow = customGridDbc.NewRowIndex;
                int nMouseRow = info.RowIndex;
                int nMouseCol = info.ColumnIndex;

                // ドラッグ開始
                if ((-1 < nMouseRow)
                    && (0 != nMouseCol))
                {
                    DataGridViewRow dragData = customGridDbc.Rows[nMouseRow];
                    customGridDbc.DoDragDrop(dragData, DragDropEffects.Copy);
                }
            }
        }
        /// <summary>
        /// データのAddボタン実施
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileAdd_Click(object sender, EventArgs e)
        {
            // Adds the selected rows as data channels, then refreshes the size label and the unit
            // list without re-filtering.
            ExecListToUnit(true);
            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LgDt.kMaxNumCanUnitCh);
            UpdateItem(false);
        }
        /// <summary>
        /// IDカウントAddボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileAddId_Click(object sender, EventArgs e)
        {
            // Same as Add, but the rows become ID count channels.
            ExecListToUnit(false);
            LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LgDt.kMaxNumCanUnitCh);
            UpdateItem(false);
        }
        /// <summary>
        /// バックアップのデータテーブルを取得する
        /// </summary>
        /// <returns></returns>
        public ref DataTable GetBackUpDt()
        {
            // Returns the field by reference, so a caller can read or replace the copy of the
            // input table taken in Load. Being a Copy, it does not follow later edits to the
            // configured table.
            return ref m_dtBackUp;
        }

        /// <summary>
        /// Deleteボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Del_Click(Object sender, EventArgs e)
        {
            // 削除確認ダイアログを表示
            using (CanEditor.Src.SubForms.RecieveModeForm.DeleteForm dlg = new CanEditor.Src.SubForms.RecieveModeForm.DeleteForm())
            {
            // The dialog is modal; its chosen action is read after it closes.
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog(this);

            if (dlg.GetDeleteAct() == SubForms.RecieveModeForm.DeleteForm.DeleteAct.Selected)
            {
                int unitNo = (int)UnitListControl.g_UnitNo;
                // Delete user Unit
                m_isDtUpdating=true;

                // m_isDtUpdating is set around this call so both CellFormatting handlers skip
                // their work while channels are deleted.
                MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput().DeleteDtUpdate(ref customGridUnit, LgDt.kMaxNumCanUnitCh);

                m_isDtUpdating = false;
            }
            else if (dlg.GetDeleteAct() == SubForms.RecieveModeForm.DeleteForm.DeleteAct.All)
            {
                // Deleting all resets the whole input config of the current unit.
                MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput().ConfigReset();
                LabelSize.Text = StrParse.UnitPossibleChString(customGridUnit.Rows.Count, LgDt.kMaxNumCanUnitCh);
            }
            // Any action other than None refreshes the unit list without re-filtering the signal
            // list.
            if (dlg.GetDeleteAct() != SubForms.RecieveModeForm.DeleteForm.DeleteAct.None)
            {
                UpdateItem(false);
            }

            }
        }

        /// <summary>
        /// 入力ユニットチェック箇所クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridUnit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = (DataGridView)sender;
            string clm=d.Columns[e.ColumnIndex].Name;

            
            // The column is recognised by its name matching EDstItem.Check, and header clicks (row
            // -1) are ignored.
            if (clm == EDstItem.Check.ToString()
                && (0<= e.RowIndex)
                )
            {
                // チェックボックスの場合、反転させる
                ConfigCanUnitInput cw=MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetCanInput();
                // The new value is the inverse of the config's store flag, not of the cell value,
                // so the config decides the state.
                bool isCheck=!cw.GetStore(e.RowIndex);
                cw.SetStore(e.RowIndex,isCheck);
                d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value=isCheck;

                UpdateItem(false);
                // UpdateSize is called here as well, so the size label is refreshed even when
                // UpdateItem returns early.
                InputListControl.UpdateSize(ref LabelSize, ref m_TopErrNo, (int)UnitListControl.g_UnitNo);
                Refresh();
            }
        }
        /// <summary>
        /// 入力ユニットのリスト描画時に容量を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridUnit_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dbWork = (DataGridView)sender;

            //容量セット
            Int32 capa = GetChWordSize((int)UnitListControl.g_UnitNo, e.RowIndex);
            // Recomputed on every row paint, so the Size column follows config changes without
            // rebinding; set only when it differs (Mono repaints on every Value set).
            if (!Equals(dbWork.Rows[e.RowIndex].Cells[(int)EDstItem.Size].Value, capa))
            {
                dbWork.Rows[e.RowIndex].Cells[(int)EDstItem.Size].Value = capa;
            }
        }
        /// <summary>
        /// DbcファイルのDtグリット情報の描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridDbc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // m_ItemListSrc is null until Load has called SetColumns, and formatting can run
            // before that.
            if (null==m_ItemListSrc)
            {
                return;
            }
            else if(m_isDtUpdating)
            {
                return;
            }

            // Reads the row from ms_dtDbcList by grid row index and replaces the shown value with
            // a formatted string for the columns that need one. Other columns show the bound value
            // unchanged.
            int unitNo = (int)UnitListControl.g_UnitNo;
            ConfigCanUnitInput cui = MainForm.GetConfP().GetCanUnitP(unitNo).GetCanInput();
            int i = e.RowIndex;
            // m_ItemListSrc maps a grid column index to the item it shows.
            switch (m_ItemListSrc[e.ColumnIndex])
            {
                case InputListControl.ItemID.Enable:                // Enable
                    break;
                case InputListControl.ItemID.Check:                // ---- Check column
                    break;
                case InputListControl.ItemID.Signal:                // Signal メッセージ
                    break;
                case InputListControl.ItemID.Comment:               // Comment メッセージ
                    break;
                case InputListControl.ItemID.Unit:                  // Unit メッセージ
                    break;
                case InputListControl.ItemID.Format:                // Format
                    e.Value = ConfigCanUnitInput.GetFormatStr((ConfigCanUnit.FrameFormat)ms_dtDbcList.Rows[i]["Format"]);
                    break;

                case InputListControl.ItemID.ID:                    // ID
                    //16進数で表示する
                    e.Value = GetHexFooter(ConfigCanUnitInput.GetIdStr((uint)ms_dtDbcList.Rows[i]["ID"], "X"));
                    break;
                
                case InputListControl.ItemID.Kind:                  // 情報の分類
                    e.Value = ConfigCanUnitInput.GetChTypeStr((ConfigCanUnitInput.EChType)ms_dtDbcList.Rows[i]["ChType"]);
                    break;
                case InputListControl.ItemID.InputType://InputType== Ratio, Threshold
                    e.Value = ConfigCanUnitInput.GetInputTypeStr((ConfigCanUnitInput.EInputType)ms_dtDbcList.Rows[i]["InputType"]);
                    break;
                case InputListControl.ItemID.Factor:                // Factor
                    e.Value = ConfigCanUnitInput.GetRatioStr((double)ms_dtDbcList.Rows[i]["Ratio"]);
                    break;
                case InputListControl.ItemID.Offset:                // Offset
                    e.Value = ConfigCanUnitInput.GetOffsetStr((double)ms_dtDbcList.Rows[i]["Offset"]);
                    break;

                case InputListControl.ItemID.Max:                   // Max
                    e.Value = ConfigCanUnitInput.GetMaxStr((double)ms_dtDbcList.Rows[i]["Max"]);
                    break;
                case InputListControl.ItemID.Min:                   // Min
                    e.Value = ConfigCanUnitInput.GetMinStr((double)ms_dtDbcList.Rows[i]["Min"]);
                    break;
                case InputListControl.ItemID.StartBit:              // スタートビット
                    break;
                case InputListControl.ItemID.BitLength:              // ビットレングス
                    break;
                case InputListControl.ItemID.ByteOrder:             // バイトオーダー
                    e.Value = ConfigCanUnitInput.GetEndianStr((ConfigCanUnitInput.EEndianType)ms_dtDbcList.Rows[i]["Endian"]);
                    break;
                case InputListControl.ItemID.ValType:               // データ型
                    break;
                    
            }
        }
        /// <summary>
        /// 入力ユニットのセル書式設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customGridUnit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting of the unit list is done by InputListControl, which also receives the
            // deletion flag.
            InputListControl.CellFormatting(m_ItemListDst,e, LgDt.kMaxNumCanUnitCh, m_isDtUpdating);
        }

        private void ImportControl_Resize(object sender, EventArgs e)
        {
            // Lays the control out around its horizontal centre. Example: width 1101 gives centre
            // 550; with tileAdd 98 wide, big is 59, so the unit grid starts at 609 and the signal
            // grid is 491 wide, leaving the gap for the buttons.
            int center = Size.Width/2;

            int big = tileAdd.Width/2+10;
            
            customGridUnit.Left = center+big;

            customGridUnit.Width = Right - customGridUnit.Left;
            customGridDbc.Left = Left;

            customGridDbc.Width = center-big;

            // The port buttons, Add tiles, group box, Add label and Comment checkbox are centred
            // in the gap between the two grids.
            radioButtonPort1.Left = center - (radioButtonPort1.Width / 2);
            radioButtonPort2.Left = center - (radioButtonPort2.Width / 2);

            tileAdd.Left = center - (tileAdd.Width / 2)+2;
            TileAddId.Left = center - (TileAddId.Width / 2)+2;

            groupBoxCustom1.Left = tileAdd.Left - 3;
            groupBoxCustom1.Width = tileAdd.Width + 7;

            labelAdd.Left = center - (labelAdd.Width / 2);
            checkBoxComment.Left = center - (checkBoxComment.Width / 2);
        }

        private void ImportControl_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so filter settings changed elsewhere are applied when
            // the control appears.
            UpdateItem();
        }
        /// <summary>
        /// Sets DBC Comment
        /// </summary>
        public void SetDbcComment()
        {
            // Writes the Comment checkbox state to the base config; Load reads it back.
            MainForm.GetConfP().GetBaseP().SetDbcComment(
                checkBoxComment.Checked ? OnOff.On : OnOff.Off);
        }

        private void SetSelectPort()
        {
            // Any state other than Port1 checked writes Port2. Both radio handlers call this, so a
            // click updates the config immediately.
            if (radioButtonPort1.Checked == true)
            {
                MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).SetSelectPort(Constants.ECanPort.Port1);
            }
            else
            {
                MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).SetSelectPort(Constants.ECanPort.Port2);
            }
        }

        private void radioButtonPort2_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectPort();
        }

        private void radioButtonPort1_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectPort();
        }

        private void customGridDbc_Sorted(object sender, EventArgs e)
        {
            DataView dataView = new DataView(ms_dtDbcList);
            // The grid stays bound to the sorted table, but ms_dtDbcList becomes a new table in
            // the displayed order. Grid row i and table row i therefore refer to the same signal,
            // which CheckInValidDbcItem, ExecListToUnit and customGridDbc_CellFormatting rely on.
            ms_dtDbcList = ((DataTable)customGridDbc.DataSource).DefaultView.ToTable();
            // Renumbers the No column in the new order and re-applies the filter.
            UpdateItem();
        }
        /// <summary>
        /// Click button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFilter_Click(object sender, EventArgs e)
        {
            // FilterForm is modal. UpdateItem then re-applies whatever filter settings the base
            // config holds.
            FilterForm dlg = new FilterForm();
            dlg.ShowDialog(this);
            UpdateItem();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if one was created, before the base class
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.radioButtonPort2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPort1 = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxComment = new System.Windows.Forms.CheckBox();
            this.LabelSize = new System.Windows.Forms.Label();
            this.labelAdd = new System.Windows.Forms.Label();
            this.tileAdd = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.customGridUnit = new CanEditor.Src.CustomTool.CustomGrid();
            this.customGridDbc = new CanEditor.Src.CustomTool.CustomGrid();
            this.groupBoxCustom1 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.TileAddId = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.grayTileCustom1 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.labelFilter = new System.Windows.Forms.Label();
            this.buttonFilter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.customGridUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridDbc)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFile.Location = new System.Drawing.Point(5, 8);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(25, 15);
            this.labelFile.TabIndex = 17;
            this.labelFile.Tag = "FileOpen";
            this.labelFile.Text = "File";
            // 
            // textBoxPath
            // 
            this.textBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPath.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPath.Location = new System.Drawing.Point(53, 4);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(276, 23);
            this.textBoxPath.TabIndex = 10;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpen.Location = new System.Drawing.Point(335, 4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(58, 23);
            this.buttonOpen.TabIndex = 11;
            this.buttonOpen.Tag = "Open";
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // radioButtonPort2
            // 
            this.radioButtonPort2.AutoSize = true;
            this.radioButtonPort2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPort2.Location = new System.Drawing.Point(508, 146);
            this.radioButtonPort2.Name = "radioButtonPort2";
            this.radioButtonPort2.Size = new System.Drawing.Size(53, 19);
            this.radioButtonPort2.TabIndex = 21;
            this.radioButtonPort2.TabStop = true;
            this.radioButtonPort2.Tag = "Port2";
            this.radioButtonPort2.Text = "Port2";
            this.radioButtonPort2.UseVisualStyleBackColor = true;
            this.radioButtonPort2.CheckedChanged += new System.EventHandler(this.radioButtonPort2_CheckedChanged);
            // 
            // radioButtonPort1
            // 
            this.radioButtonPort1.AutoSize = true;
            this.radioButtonPort1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPort1.Location = new System.Drawing.Point(508, 119);
            this.radioButtonPort1.Name = "radioButtonPort1";
            this.radioButtonPort1.Size = new System.Drawing.Size(53, 19);
            this.radioButtonPort1.TabIndex = 20;
            this.radioButtonPort1.TabStop = true;
            this.radioButtonPort1.Tag = "Port1";
            this.radioButtonPort1.Text = "Port1";
            this.radioButtonPort1.UseVisualStyleBackColor = true;
            this.radioButtonPort1.CheckedChanged += new System.EventHandler(this.radioButtonPort1_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // checkBoxComment
            // 
            this.checkBoxComment.AutoSize = true;
            this.checkBoxComment.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxComment.Location = new System.Drawing.Point(508, 178);
            this.checkBoxComment.Name = "checkBoxComment";
            this.checkBoxComment.Size = new System.Drawing.Size(80, 19);
            this.checkBoxComment.TabIndex = 30;
            this.checkBoxComment.Tag = "ChComment";
            this.checkBoxComment.Text = "Comment";
            this.checkBoxComment.UseVisualStyleBackColor = true;
            // 
            // LabelSize
            // 
            this.LabelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSize.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSize.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelSize.Location = new System.Drawing.Point(747, 7);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Size = new System.Drawing.Size(172, 40);
            this.LabelSize.TabIndex = 74;
            this.LabelSize.Tag = "";
            this.LabelSize.Text = "Recieve Size";
            this.LabelSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAdd
            // 
            this.labelAdd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdd.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelAdd.Location = new System.Drawing.Point(512, 221);
            this.labelAdd.Name = "labelAdd";
            this.labelAdd.Size = new System.Drawing.Size(60, 23);
            this.labelAdd.TabIndex = 94;
            this.labelAdd.Tag = "Add";
            this.labelAdd.Text = "Add";
            this.labelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tileAdd
            // 
            this.tileAdd.ActiveControl = null;
            this.tileAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.tileAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tileAdd.Location = new System.Drawing.Point(495, 257);
            this.tileAdd.Name = "tileAdd";
            this.tileAdd.Size = new System.Drawing.Size(98, 40);
            this.tileAdd.TabIndex = 201;
            this.tileAdd.Tag = "DbcAddData";
            this.tileAdd.Text = "Add >>";
            this.tileAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tileAdd.UseCustomBackColor = true;
            this.tileAdd.UseCustomForeColor = true;
            this.tileAdd.UseSelectable = true;
            this.tileAdd.Click += new System.EventHandler(this.tileAdd_Click);
            // 
            // customGridUnit
            // 
            this.customGridUnit.AllowDrop = true;
            this.customGridUnit.AllowUserToAddRows = false;
            this.customGridUnit.AllowUserToDeleteRows = false;
            this.customGridUnit.AllowUserToResizeRows = false;
            this.customGridUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customGridUnit.BackgroundColor = System.Drawing.SystemColors.Control;
            this.customGridUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customGridUnit.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.customGridUnit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customGridUnit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.customGridUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customGridUnit.DefaultCellStyle = dataGridViewCellStyle2;
            this.customGridUnit.EnableHeadersVisualStyles = false;
            this.customGridUnit.Location = new System.Drawing.Point(593, 58);
            this.customGridUnit.Name = "customGridUnit";
            this.customGridUnit.ReadOnly = true;
            this.customGridUnit.RowTemplate.Height = 21;
            this.customGridUnit.Size = new System.Drawing.Size(486, 514);
            this.customGridUnit.TabIndex = 200;
            this.customGridUnit.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.customGridUnit_CellContentClick);
            this.customGridUnit.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.customGridUnit_CellFormatting);
            this.customGridUnit.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.customGridUnit_RowPostPaint);
            this.customGridUnit.DragEnter += new System.Windows.Forms.DragEventHandler(this.customGridUnit_DragEnter);
            this.customGridUnit.DragDrop += new System.Windows.Forms.DragEventHandler(this.customGridUnit_DragDrop);
            // 
            // customGridDbc
            // 
            this.customGridDbc.AllowUserToAddRows = false;
            this.customGridDbc.AllowUserToDeleteRows = false;
            this.customGridDbc.AllowUserToResizeRows = false;
            this.customGridDbc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customGridDbc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.customGridDbc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customGridDbc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.customGridDbc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customGridDbc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.customGridDbc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customGridDbc.DefaultCellStyle = dataGridViewCellStyle4;
            this.customGridDbc.EnableHeadersVisualStyles = false;
            this.customGridDbc.Location = new System.Drawing.Point(13, 58);
            this.customGridDbc.Name = "customGridDbc";
            this.customGridDbc.ReadOnly = true;
            this.customGridDbc.RowTemplate.Height = 21;
            this.customGridDbc.Size = new System.Drawing.Size(466, 514);
            this.customGridDbc.TabIndex = 100;
            this.customGridDbc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.customGridDbc_CellFormatting);
            this.customGridDbc.Sorted += new System.EventHandler(this.customGridDbc_Sorted);
            this.customGridDbc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.customGridDbc_MouseDown);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Location = new System.Drawing.Point(493, 231);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(100, 154);
            this.groupBoxCustom1.TabIndex = 92;
            this.groupBoxCustom1.TabStop = false;
            // 
            // TileAddId
            // 
            this.TileAddId.ActiveControl = null;
            this.TileAddId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.TileAddId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TileAddId.Location = new System.Drawing.Point(495, 325);
            this.TileAddId.Name = "TileAddId";
            this.TileAddId.Size = new System.Drawing.Size(98, 40);
            this.TileAddId.TabIndex = 202;
            this.TileAddId.Tag = "DbcAddId";
            this.TileAddId.Text = "IDカウント >>";
            this.TileAddId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TileAddId.UseCustomBackColor = true;
            this.TileAddId.UseCustomForeColor = true;
            this.TileAddId.UseSelectable = true;
            this.TileAddId.Click += new System.EventHandler(this.TileAddId_Click);
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(950, 8);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(110, 40);
            this.grayTileCustom1.TabIndex = 203;
            this.grayTileCustom1.Tag = "Delete";
            this.grayTileCustom1.Text = "Delete";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.Del_Click);
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilter.Location = new System.Drawing.Point(5, 34);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(57, 15);
            this.labelFilter.TabIndex = 204;
            this.labelFilter.Tag = "FilterImport";
            this.labelFilter.Text = "Filter OFF";
            // 
            // buttonFilter
            // 
            this.buttonFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilter.Location = new System.Drawing.Point(86, 31);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(91, 23);
            this.buttonFilter.TabIndex = 205;
            this.buttonFilter.Tag = "DBCFilterSettings";
            this.buttonFilter.Text = "Filter settings";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // ImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.TileAddId);
            this.Controls.Add(this.tileAdd);
            this.Controls.Add(this.labelAdd);
            this.Controls.Add(this.LabelSize);
            this.Controls.Add(this.checkBoxComment);
            this.Controls.Add(this.customGridUnit);
            this.Controls.Add(this.customGridDbc);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.radioButtonPort2);
            this.Controls.Add(this.radioButtonPort1);
            this.Controls.Add(this.groupBoxCustom1);
            this.Name = "ImportControl";
            this.Size = new System.Drawing.Size(1101, 590);
            this.Load += new System.EventHandler(this.ImportControl_Load);
            this.VisibleChanged += new System.EventHandler(this.ImportControl_VisibleChanged);
            this.Resize += new System.EventHandler(this.ImportControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.customGridUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridDbc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion


    }
}
