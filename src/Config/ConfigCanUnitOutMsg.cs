/*
 * Keeps output-message settings as one DataTable per CAN port, and every table has the same eleven
 * typed columns. The constructor builds the tables and calls ConfigReset. ConfigReset empties them
 * and calls AddInitRow 2222 times, and each call appends one default row to every port table, so
 * row index no names the same message slot on every port. Each getter and setter picks the table
 * by (int)port and the row by no, then reads or writes one column through an unboxing cast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace CanEditor.Src.Config
{
    [Serializable()]
    public class ConfigCanUnitOutMsg
    {
        // ==============================
        // 列定義    
        // ==============================
        public const string m_ColMsgEnable = "Enable";
        public const string m_ColMsgPort = "Port";
        public const string m_ColMsgMode = "Mode";
        public const string m_ColMsgFormat = "Format";
        public const string m_ColMsgId = "Id";
        public const string m_ColMsgDlc = "Dlc";
        public const string m_ColMsgSrc = "Src";
        public const string m_ColMsgMaxCh = "MaxCh";
        public const string m_ColMsgChSize = "ChSize";
        public const string m_ColMsgDstCh = "DstCh";
        public const string m_ColMsgDstChStr = "DstChStr";

        public enum EInterface : sbyte
        {
            Can,
            CanFd,
            CanFd_nonISO,
            Num,
            Min = Can,
            Max = CanFd_nonISO,
            Default = Can,
        }

        /// <summary>
        /// One table per port, indexed by (int)port; the array length is PortNum, so a port value
        /// at or above PortNum makes every accessor throw IndexOutOfRangeException.
        /// </summary>
        System.Data.DataTable[] m_OutMsgTbl = new System.Data.DataTable[(int)Constants.ECanPort.PortNum];

        public ConfigCanUnitOutMsg()
        {
            // 該当Port数大回す                
            for (int portNo = ((int)Constants.ECanPort.Port1); portNo < (int)Constants.ECanPort.PortNum; ++portNo)
            {
                // All tables are created first; the second loop then adds the same columns in the
                // same order to each, and AddInitRow passes its values in that order.
                m_OutMsgTbl[portNo] = new System.Data.DataTable();
            }
            for (int portNo = ((int)Constants.ECanPort.Port1); portNo < (int)Constants.ECanPort.PortNum; ++portNo)
            {
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgEnable, typeof(bool));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgPort, typeof(Constants.ECanPort));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgMode, typeof(byte));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgFormat, typeof(Src.Config.ConfigCanUnit.FrameFormat));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgId, typeof(UInt32));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgDlc, typeof(byte));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgSrc, typeof(byte));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgMaxCh, typeof(UInt16));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgChSize, typeof(byte));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgDstCh, typeof(UInt32));
                m_OutMsgTbl[portNo].Columns.Add(m_ColMsgDstChStr, typeof(string));
            }
            // Fills every table with default rows, so the accessors work right after construction.
            ConfigReset();
        }

        //--------------------------------
        // データテーブル取得
        //--------------------------------
        public ref System.Data.DataTable GetTbl(Constants.ECanPort port)
        {
            // Returns a reference to the array slot, not only the table, so a caller can assign
            // another DataTable for this port through it; later accessor calls then use that table
            // and need the same column names and types.
            return ref m_OutMsgTbl[(int)port];
        }
        //--------------------------------
        // 行追加
        //--------------------------------
        public void AddInitRow()
        {
            // The 500-character run of '0' is built once and the same string goes into every
            // port's row; SetDstChString keeps this column at that same length.
            string dstChAll = "";
            for (int i = 0; i < 500; ++i)
            {
                dstChAll += "0";  // 500Byte分初期化
            }
            for (int portNo = ((int)Constants.ECanPort.Port1); portNo < (int)Constants.ECanPort.PortNum; ++portNo)
            {
                // Values are positional and follow the column order set in the constructor, and
                // the int literals are stored converted to each column's type. Every table gets
                // Port1 in its Port column, whichever port the table belongs to.
                m_OutMsgTbl[portNo].Rows.Add(
                    false,
                    Constants.ECanPort.Port1,
                    0,
                    Src.Config.ConfigCanUnit.FrameFormat.StandardID,
                    Constants.EId.Min,
                    0,
                    0,
                    0,
                    0,
                    0,
                    dstChAll
                );
            }
        }
        //--------------------------------
        // コンフィグリセット
        //--------------------------------
        public void ConfigReset()
        {
            for (int portNo = ((int)Constants.ECanPort.Port1); portNo < (int)Constants.ECanPort.PortNum; ++portNo)
            {
                // Clear removes the rows but keeps the columns, so the following AddInitRow calls
                // refill each table with the same layout.
                m_OutMsgTbl[portNo].Clear();
            }
            // 行追加
            for (int i = 0; i < 2222; ++i)
            {
                // Each call adds one row to every port table, so after this loop each table holds
                // exactly 2222 rows, indices 0 to 2221.
                AddInitRow();
            }
        }

        //--------------------------------
        // Getter/Setter
        //--------------------------------
        public bool GetEnable(Constants.ECanPort port, int no)
        {
            // No accessor checks ranges: no must lie in 0..Rows.Count - 1, which is 2221 after a
            // reset. The cell must hold the column's type, because a DBNull or other type makes
            // the unboxing cast throw InvalidCastException.
            return (bool)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgEnable];
        }
        public void SetEnable(Constants.ECanPort port, int no, bool enable)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgEnable] = enable;
        }
        public Constants.ECanPort GetPort(Constants.ECanPort port, int no)
        {
            return (Constants.ECanPort)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgPort];
        }
        public void SetPort(Constants.ECanPort port, int no, Constants.ECanPort setPort)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgPort] = setPort;
        }
        public byte GetMode(Constants.ECanPort port, int no)
        {
            return (byte)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgMode];
        }
        public void SetMode(Constants.ECanPort port, int no, byte mode)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgMode] = mode;
        }
        public Src.Config.ConfigCanUnit.FrameFormat GetFormat(Constants.ECanPort port, int no)
        {
            return (Src.Config.ConfigCanUnit.FrameFormat)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgFormat];
        }
        public void SetFormat(Constants.ECanPort port, int no, Src.Config.ConfigCanUnit.FrameFormat format)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgFormat] = format;
        }
        public UInt32 GetId(Constants.ECanPort port, int no)
        {
            return (UInt32)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgId];
        }
        public void SetId(Constants.ECanPort port, int no, UInt32 id)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgId] = id;
        }
        public byte GetDlc(Constants.ECanPort port, int no)
        {
            return (byte)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDlc];
        }
        public void SetDlc(Constants.ECanPort port, int no, byte dlc)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDlc] = dlc;
        }
        public byte GetSrc(Constants.ECanPort port, int no)
        {
            return (byte)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgSrc];
        }
        public void SetSrc(Constants.ECanPort port, int no, byte src)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgSrc] = src;
        }
        public UInt16 GetMaxCh(Constants.ECanPort port, int no)
        {
            return (UInt16)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgMaxCh];
        }
        public void SetMaxCh(Constants.ECanPort port, int no, UInt16 maxCh)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgMaxCh] = maxCh;
        }
        public byte GetChSize(Constants.ECanPort port, int no)
        {
            return (byte)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgChSize];
        }
        public void SetChSize(Constants.ECanPort port, int no, byte chSize)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgChSize] = chSize;
        }
        public uint GetDstCh(Constants.ECanPort port, int no)
        {
            return (uint)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDstCh];
        }
        public void SetDstCh(Constants.ECanPort port, int no, uint dstCh)
        {
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDstCh] = dstCh;
        }

        public string GetDstChString(Constants.ECanPort port, int no)
        {
            return (string)m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDstChStr];
        }
        public void SetDstChString(Constants.ECanPort port, int no, string dstChStr)
        {
            // 英数変換を回避するための処理
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^0-1]");
            // Every character other than '0' or '1' becomes '0', so "1a1" becomes "101"; a null
            // argument makes Regex.Replace throw ArgumentNullException.
            string parseStr = r.Replace(dstChStr, "0");

            // The stored string always ends up exactly 500 characters. A shorter input is
            // left-padded, so "101" gives diff 497 and 497 zeros are placed before it, while an
            // empty input gives 500 zeros.
            int diff = 500 - parseStr.Length;
            string zeros = "";           
            // A longer input keeps only its last 500 characters: with 503 characters diff is -3
            // and the first three are removed.
            if (diff >= 0)
            {
                for (int i = 0; i < diff; i++)
                {
                    zeros += "0";
                }
            }
            else
            {
                // 500バイトあるので基本ありえないが...
                parseStr = parseStr.Remove(0, -diff);
            }

            // Because zeros are prepended, the rightmost characters of the input stay at the right
            // end of the stored string.
            m_OutMsgTbl[(int)port].Rows[no][m_ColMsgDstChStr] = zeros + parseStr;
        }

    } // class
} // namespace
