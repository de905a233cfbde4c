/*
 * Keeps one table of output entries, where each row holds a port, an on/off flag, an ID frame
 * format, a numeric ID and a signal name. The constructor records the logger series, defines the
 * five columns and calls ConfigReset, which fills the table with the 2222 default rows that
 * GetMaxUnitCh asks for. DeleteDtUpdate removes the rows whose checkbox in a grid's first column
 * is ticked, then pads the table back up to a requested count. Instance accessors read and write
 * one column of row no, and the static *Str methods turn a value into display text through StrLib.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using MetroFramework.Controls;

using CanEditor.Src.String;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Config
{
    [Serializable()]
    public class ConfigCanUnitOutput
    {
        // ==============================
        // 列定義    
        // ==============================
        public const string m_ColPort = "Port";
        public const string m_ColOut = "Output";
        public const string m_ColFormat = "Format";
        public const string m_ColId = "ID";
        public const string m_ColSigName = "SigName";

        public enum ESendUpper : UInt16
        {
            Min = 0,
            Max = 90,
            Default = Max,
        }

        ConfigBase.ELoggerSeries m_lSeries;     // L-Logger Series

        private System.Data.DataTable m_OutputTbl = new System.Data.DataTable();

        public ConfigCanUnitOutput(ConfigBase.ELoggerSeries lSeries = ConfigBase.ELoggerSeries.LR8450s)
        {
            m_lSeries = lSeries;
            m_OutputTbl.Columns.Add(m_ColPort, typeof(Constants.ECanPort));
            m_OutputTbl.Columns.Add(m_ColOut, typeof(bool));
            m_OutputTbl.Columns.Add(m_ColFormat, typeof(Src.Config.ConfigCanUnit.FrameFormat));
            m_OutputTbl.Columns.Add(m_ColId, typeof(uint));
            m_OutputTbl.Columns.Add(m_ColSigName, typeof(string));

            ConfigReset();
        }

        //--------------------------------
        // 行追加
        //--------------------------------
        public void AddInitRow()
        {
            // Values follow the constructor's column order; unlike ConfigReset, which writes 0,
            // this puts Constants.EId.Min in the Id column.
            m_OutputTbl.Rows.Add(
                Constants.ECanPort.Port1,
                false,
                Src.Config.ConfigCanUnit.FrameFormat.StandardID,
                Constants.EId.Min,
                ""
             );
        }
        //--------------------------------
        // 削除行データ同期
        // conf.ini記録用DataTableの再構築
        //--------------------------------
        public void DeleteDtUpdate(ref MetroGrid grid, int maxNum)
        {
            // アウト行削除
            for (int row = grid.Rows.Count - 1; row >= 0; --row)
            {
                // The loop runs from the last row to the first, so removing a row never shifts
                // indices still to be visited. The grid row index is used as the table row index,
                // so the grid must list the table's rows in the same order. The cell is compared
                // as text, and a bool true prints as "True"; a null or false cell leaves the row
                // in place.
                var cell = ((DataGridViewCheckBoxCell)grid[0, row]);
                if (cell.Value != null && cell.Value.ToString() == "True")
                {
                    // 削除指定の行を削除
                    m_OutputTbl.Rows[row].Delete();
                }
            }

            // AcceptChanges drops the rows marked deleted, so Rows.Count below counts only the
            // rows that remain.
            m_OutputTbl.AcceptChanges();

            // 足りないアウト行を追加
            int add = maxNum - m_OutputTbl.Rows.Count;
            // With 2222 rows, 3 deleted and maxNum 2222, add is 3. If the table still has maxNum
            // rows or more, add is zero or negative and nothing is added or removed.
            for (int row = 0; row < add; ++row)
            {
                AddInitRow();
            }
        }
        //--------------------------------
        // データテーブル取得
        //--------------------------------
        public ref System.Data.DataTable GetTbl()
        {
            // Returns a reference to the field, so a caller can swap in another table; the
            // accessors then rely on it having the same column names and types.
            return ref m_OutputTbl;
        }
        //--------------------------------
        // OUTPUT本数を返す
        //--------------------------------
        private int GetMaxUnitCh()
        {           
            // Row count that ConfigReset creates; it is fixed and does not depend on the series
            // field.
            return 2222;
        }
        //--------------------------------
        // コンフィグリセット
        //--------------------------------
        public void ConfigReset()
        {
            // Clear keeps the columns, and each of the 2222 new rows gets Port1, off, StandardID,
            // ID 0 and an empty signal name.
            m_OutputTbl.Clear();
            int maxCh = GetMaxUnitCh();
            // データテーブルの各行を作成しOUTPUTコンフィグリストを作成する処理
            for (int ch = 0; ch < maxCh; ++ch)
            {
                m_OutputTbl.Rows.Add(
                    Constants.ECanPort.Port1,
                    false,
                    Src.Config.ConfigCanUnit.FrameFormat.StandardID,
                    0,
                    ""
                );
            }
        }

        //--------------------------------
        // Getter/Setter
        //--------------------------------
        public Constants.ECanPort GetPort(int no)
        {
            // No range check is made: no must be a valid row index, and a DBNull or wrongly typed
            // cell makes the unboxing cast throw.
            return (Constants.ECanPort)m_OutputTbl.Rows[no][m_ColPort];
        }
        public void SetPort(int no, Constants.ECanPort port)
        {
            m_OutputTbl.Rows[no][m_ColPort] = port;
        }
        public static string GetPortStr(Constants.ECanPort target)
        {
            string str = "";
            switch (target)
            {
                case Constants.ECanPort.Port1:
                    str = StrLib.GetStr(StrTblID.Port1);
                    break;

                case Constants.ECanPort.Port2:
                    str = StrLib.GetStr(StrTblID.Port2);
                    break;

                // Any port other than Port1 or Port2 returns an empty string.
                default:
                    break;
            }
            return str;
        }

        public bool GetOutput(int no)
        {
            return (bool)m_OutputTbl.Rows[no][m_ColOut];
        }
        public void SetOutput(int no, bool val)
        {
            m_OutputTbl.Rows[no][m_ColOut] = val;            
        }
        public static string GetOutputStr(bool target)
        {
            string str = "";
            if (target == true)
            {
                str = StrLib.GetStr(StrTblID.On);
            }
            else
            {
                str = StrLib.GetStr(StrTblID.Off);
            }
            return str;
        }

        public ConfigCanUnit.FrameFormat GetFormat(int no)
        {
            return (ConfigCanUnit.FrameFormat)m_OutputTbl.Rows[no][m_ColFormat];
        }
        public void SetFormat(int no, ConfigCanUnit.FrameFormat format)
        {
            m_OutputTbl.Rows[no][m_ColFormat] = format;
        }
        public static string GetFormatStr(ConfigCanUnit.FrameFormat target)
        {
            string str = "";
            switch (target)
            {
                case ConfigCanUnit.FrameFormat.StandardID:
                    str = StrLib.GetStr(StrTblID.ChFormatNormal);
                    break;

                case ConfigCanUnit.FrameFormat.ExtendedID:
                    str = StrLib.GetStr(StrTblID.ChFormatExtended);
                    break;

                // Any other format returns an empty string.
                default:
                    break;
            }
            return str;
        }

        public uint GetId(int no)
        {
            return (uint)m_OutputTbl.Rows[no][m_ColId];
        }
        public void SetId(int no, uint val)
        {
            m_OutputTbl.Rows[no][m_ColId] = val;
        }
        public static string GetIdStr(uint target, string baseNumber = "X")
        {
            // baseNumber is a standard numeric format string: the default "X" gives uppercase hex,
            // so 255 becomes "FF", and "X8" would give "000000FF".
            return target.ToString(baseNumber);
        }

        public string GetSigName(int no)
        {
            return (string)m_OutputTbl.Rows[no][m_ColSigName];
        }
        public void SetSigName(int no, string name)
        {
            m_OutputTbl.Rows[no][m_ColSigName] = name;
        }
    } // class
} // namespace
