/*
 * Holds the auto-send event settings for the common CAN unit as ADO.NET tables. One event table
 * has a row per event with enable, port, timing, periodic flag, cycle time, frame count and alarm
 * source. An array of eight frame tables, one per event row, holds frame type, ID, DLC, delay and
 * eight data words for each frame. The constructor only defines the column schemas and leaves
 * every table empty, so the row indexers in the accessors fail until ConfigReset, or a caller
 * working through GetTbl/GetTblPrg, adds rows. The static ...Str helpers turn stored values into
 * display text, either through the string library or by plain decimal and hexadecimal formatting.
 */
namespace CanEditor.Src.Config {
    using CanEditor.Src.String.Table;

    using System;
    using System.Data;

    /*----------------------------*/
    /* 以下は、CAN共通機器向け でのみ使用 */
    /*----------------------------*/

    // CAN共通機器 設定イベント系情報
    [Serializable]
    public class ConfigCanUnitEvent {
        /*----- 固定値設定 -----*/
        // 送信アラーム
        public enum Alarm:byte {
            /// <summary>
            /// All is 0 and the eight alarms follow as 1 through 8, so each alarm's numeric value
            /// equals its alarm number; for example, ALM3 is 3.
            /// </summary>
            All = 0,    // すべてのアラーム
            ALM1,       // アラーム1
            ALM2,       // アラーム2
            ALM3,       // アラーム3
            ALM4,       // アラーム4
            ALM5,       // アラーム5
            ALM6,       // アラーム6
            ALM7,       // アラーム7
            ALM8,       // アラーム8
            /// <summary>
            /// Num lands on 9, counting All plus the eight alarms; GetAlmSrcStr has no case for it,
            /// so it displays as an empty string.
            /// </summary>
            Num,
            /// <summary>
            /// Min, Max and Default are aliases declared after Num with explicit values, so they
            /// neither shift Num nor add to the count.
            /// </summary>
            Min     = All, // Alarm.All を設定
            Max     = ALM8, // Alarm.ALM8を設定
            Default = All, // Alarm.All を設定
        }
        // タイミング
        public enum ETiming:byte {
            /// <summary>
            /// Values run 0 to 4 in declaration order, and each has its own text in GetTimingStr.
            /// </summary>
            Start = 0,
            Stop,
            Trigger,
            Alarm,
            Manual,
            Default = Start, // TimingStart を設定
        }
        // 送信<フレーム>個数（全体）
        public const byte kMaxNumUserFrame = 8;
        // 送信フレーム種別
        public enum EFrameType:byte {
            /// <summary>
            /// Each value, 0 to 3, is matched by one case in GetFrameStr; a new frame type needs a
            /// case there, otherwise it displays as an empty string.
            /// </summary>
            Can = 0,    // Frame:CAN
            ExpCan,     // Frame:ExpCAN
            CanFd,      // Frame:CANFD
            ExpCanFd,   // Frame:ExpCANFD
            Default = Can, // Frame:CAN
        }
        // 送信データ長
        public enum EDlc:byte {
            /// <summary>
            /// Under CAN FD DLC coding, codes 0 to 8 are byte counts and codes 9 to 15 stand for
            /// 12, 16, 20, 24, 32, 48 and 64 bytes, which is why Max is 0x0F while classic CAN
            /// stops at StandardDlc.
            /// </summary>
            Min = 0x00,   // DLC最小値(DataLength:0Byte)
            Max = 0x0F,   // DLC最大値(DataLength:64Byte)
            StandardDlc = 0x08, // CAN時 DLC最大値(DataLength:8Byte)
            Default = 0x01,   // DataLength:1Byte
        }
        /* データ値は、ulong MaxValue を使用する。 */
        // 送信間隔
        public enum ESendIntvl:ushort {
            Min = 0x0001,	// 固定周期最小値
            Max = 9999, // クラシックCANの最大値（それ以外は999FFFFを入力する）
            Default = 0x0001, // Intvl:1(ms)
        }
        // 送信遅延
        public enum EDelay:ushort {
            Min = 0x0000, // {送信遅延} を設定しない PortA-02.44 Ver1.02.03 対応
            MinOverFrame1 = 0x0001, // {送信遅延} 1ms以上 1フレーム設定のため送信遅延は設定なし PortA-02.44 Ver1.02.03 対応
            Max = 9999, // 送信遅延の時に使う最大値
            Default = 0x0000,  // Delay:0(ms)
        }

        /*----- 使用テーブル -----*/
        // 送信イベント行カラム
        // イベント
        public const string m_ColEnable    = "Enable";
        /// <summary>
        /// These strings are both the DataTable column names set in the constructor and the keys
        /// every accessor uses, so renaming a column only means changing its constant.
        /// </summary>
        public const string m_ColPort      = "Port";
        public const string m_ColTiming    = "Timing";
        public const string m_ColPeriodic  = "Periodic";
        public const string m_ColCycleTime = "CycleTime";
        public const string m_ColFrameNum  = "FrameNum";
        public const string m_ColAlmSrc    = "AlmSrc";
        // 送信イベント個別行カラム
        public const sbyte kMaxNumDataFrame = 8/* フレーム */;
        /// <summary>
        /// The same rule applies to the frame table columns; Data1 to Data8 are reached by position
        /// 0 to 7 through GetData and SetData, not by name.
        /// </summary>
        public const string m_ColFrame = "Frame";
        public const string m_ColId    = "ID";
        public const string m_ColDlc   = "Dlc";
        public const string m_ColDelay = "Delay";
        public const string m_ColData1 = "Data1";
        public const string m_ColData2 = "Data2";
        public const string m_ColData3 = "Data3";
        public const string m_ColData4 = "Data4";
        public const string m_ColData5 = "Data5";
        public const string m_ColData6 = "Data6";
        public const string m_ColData7 = "Data7";
        public const string m_ColData8 = "Data8";
        // 送信イベント行
        DataTable m_EventTbl;
        // 送信イベント個別行
        DataTable[] m_PrgTbl;

        /*----- 公開メソッド -----*/
        // CANクラス　コンストラクタ
        public ConfigCanUnitEvent() {
            // テーブルのスキーマ（テーブル構造を定義する処理）
            // INIファイルヘッダ
            // [CAN01 AutoSendEvent Setting]
            m_EventTbl = new DataTable();
            // Each column is typed, and the getter casts below must match these types, so changing
            // a column type here means changing its getter too; the column order must also match
            // the argument order in AddInitRow.
            m_EventTbl.Columns.Add(m_ColEnable, typeof(LgDt.OnOff)); // Enable
            m_EventTbl.Columns.Add(m_ColPort,   typeof(Constants.ECanPort)); // Port
            m_EventTbl.Columns.Add(m_ColTiming, typeof(ETiming)); // Timint
            m_EventTbl.Columns.Add(m_ColPeriodic, typeof(LgDt.OnOff)); // Periodic
            m_EventTbl.Columns.Add(m_ColCycleTime, typeof(ushort)); // CycleTime
            m_EventTbl.Columns.Add(m_ColFrameNum,  typeof(byte)); // FrameNum
            m_EventTbl.Columns.Add(m_ColAlmSrc,    typeof(Alarm)); // AlmSrc
            // m_PrgTbl[no] belongs to event row no. kMaxNumUserFrame sets both the array length
            // and the number of rows ConfigReset creates.
            m_PrgTbl = new DataTable[kMaxNumUserFrame];
            for (byte index = 0; index < kMaxNumUserFrame; ++index) {
                // INIファイルヘッダ
                // [CAN01 SendFrame-1 Setting]
                // [CAN01 SendFrame-2 Setting]
                m_PrgTbl[index] = new DataTable();
                // Rows.Add in AddInitRow fills these columns by position, so this order must stay
                // in step with its arguments.
                m_PrgTbl[index].Columns.Add(m_ColFrame, typeof(EFrameType));
                m_PrgTbl[index].Columns.Add(m_ColId,    typeof(uint));
                m_PrgTbl[index].Columns.Add(m_ColDlc,   typeof(byte));
                m_PrgTbl[index].Columns.Add(m_ColDelay, typeof(ushort));
                m_PrgTbl[index].Columns.Add(m_ColData1, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData2, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData3, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData4, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData5, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData6, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData7, typeof(ulong));
                m_PrgTbl[index].Columns.Add(m_ColData8, typeof(ulong));
            }
        }

        // テーブルにレコードを追加
        void AddInitRow() {
            // The arguments are assigned positionally, in the constructor's column order; the two
            // 1s are CycleTime and FrameNum.
            m_EventTbl.Rows.Add(LgDt.OnOff.Off,
                                Constants.ECanPort.Port1,
                                ETiming.Start,
                                LgDt.OnOff.Off,
                                1,
                                1,
                                Alarm.All);
            // Each call appends one row to every frame table, so after n calls each frame table
            // has n rows, in step with the n event rows.
            for (byte index = 0; index < kMaxNumUserFrame; ++index) {
                // Frame defaults are CAN type, EId.Min as ID, DLC 1, ESendIntvl.Min (1) into the
                // Delay column, and all eight data words set to zero.
                m_PrgTbl[index].Rows.Add(EFrameType.Can,
                                         Constants.EId.Min,
                                         EDlc.Default,
                                         ESendIntvl.Min,
                                         0,
                                         0,
                                         0,
                                         0,
                                         0,
                                         0,
                                         0,
                                         0);
            }
        }

        // テーブルを参照渡しで取得
        public ref DataTable GetTbl() { return ref m_EventTbl; }
        /// <summary>
        /// The ref return lets a caller replace the table held in the array, not just edit its
        /// rows; a no outside 0 to 7 throws IndexOutOfRangeException from the array access.
        /// </summary>
        public ref DataTable GetTblPrg(int no) { return ref m_PrgTbl[no]; }

        // テーブルをリセットする
        public void ConfigReset() {
            // Clear drops the rows but keeps the schema; without it, each reset would append eight
            // more rows after the old ones and shift nothing back to index 0.
            m_EventTbl.Clear();
            for (int i = 0; i < kMaxNumUserFrame; ++i) {
                m_PrgTbl[i].Clear();
            }
            // Each AddInitRow call adds one event row and one row to each frame table, so eight
            // calls give eight events with eight frames each, all indexed 0 to 7.
            for (int i = 0; i < kMaxNumUserFrame; ++i) {
                AddInitRow();
            }
        }

        // Config値を取得・設定する
        // <送信有無>
        public LgDt.OnOff GetEnable(int no) { return (LgDt.OnOff)m_EventTbl.Rows[no][m_ColEnable]; }
        public void SetEnable(int no, LgDt.OnOff onOff) { m_EventTbl.Rows[no][m_ColEnable] = onOff; }
        public static string GetEnableString(LgDt.OnOff target) {
            // A value with no case, for example one cast from an unlisted number, falls through
            // and returns this empty string.
            string retStr = "";
            switch (target) {
            case LgDt.OnOff.Off: retStr = StrLib.GetStr(StrTblID.Off); break;
            case LgDt.OnOff.On:  retStr = StrLib.GetStr(StrTblID.On); break;
            }
            return retStr;
        }
        // <ポート>
        public Constants.ECanPort GetPort(int no) { return (Constants.ECanPort)m_EventTbl.Rows[no][m_ColPort]; }
        public void SetPort(int no, Constants.ECanPort port) { m_EventTbl.Rows[no][m_ColPort] = port; }
        public static string GetPortStr(Constants.ECanPort target) {
            string retStr = "";
            // Only Port1 and Port2 have text; any other ECanPort value yields an empty string.
            switch (target) {
            case Constants.ECanPort.Port1: retStr = StrLib.GetStr(StrTblID.Port1); break;
            case Constants.ECanPort.Port2: retStr = StrLib.GetStr(StrTblID.Port2); break;
            }
            return retStr;
        }
        // <繰り返し>
        public LgDt.OnOff GetPeriodic(int no) { return (LgDt.OnOff)m_EventTbl.Rows[no][m_ColPeriodic]; }
        public void SetPeriodic(int no, LgDt.OnOff onOff) { m_EventTbl.Rows[no][m_ColPeriodic] = onOff; }
        public static string GetPeriodicStr(LgDt.OnOff target) {
            string retStr = "";
            // The same Off/On texts are used as in GetEnableString.
            switch (target) {
            case LgDt.OnOff.Off: retStr = StrLib.GetStr(StrTblID.Off); break;
            case LgDt.OnOff.On:  retStr = StrLib.GetStr(StrTblID.On); break;
            }
            return retStr;
        }
        // <送信タイミング>
        public ETiming GetTiming(int no) { return (ETiming)m_EventTbl.Rows[no][m_ColTiming]; }
        public void SetTiming(int no, ETiming timing) { m_EventTbl.Rows[no][m_ColTiming] = timing; }
        public static string GetTimingStr(ETiming target) {
            string retStr = "";
            switch (target) {
            case ETiming.Start:   retStr = StrLib.GetStr(StrTblID.TimingStart); break;
            case ETiming.Stop:    retStr = StrLib.GetStr(StrTblID.TimingStop); break;
            case ETiming.Trigger: retStr = StrLib.GetStr(StrTblID.TimingTrig); break;
            case ETiming.Alarm:   retStr = StrLib.GetStr(StrTblID.TimingAlarm); break;
            case ETiming.Manual:  retStr = StrLib.GetStr(StrTblID.TimingManual); break;
            }
            return retStr;
        }
        // <周期送信時間>
        public ushort GetCycleTime(int no) { return (ushort)m_EventTbl.Rows[no][m_ColCycleTime]; }
        public void SetCycleTime(int no, ushort intvl) { m_EventTbl.Rows[no][m_ColCycleTime] = intvl; }
        /// <summary>
        /// The value is shown in plain decimal, so 250 becomes "250".
        /// </summary>
        public static string GetCycleTimeStr(ushort target) { return target.ToString(); }
        // <送信フレーム数>
        public byte GetFrameNum(int no) { return (byte)m_EventTbl.Rows[no][m_ColFrameNum]; }
        public void SetFrameNum(int no, byte frameNum) { m_EventTbl.Rows[no][m_ColFrameNum] = frameNum; }
        /// <summary>
        /// The parameter is ushort, so the byte from GetFrameNum widens implicitly; the output is
        /// decimal.
        /// </summary>
        public static string GetFrameNumStr(ushort target) { return target.ToString(); }
        // <アラームソース>
        public Alarm GetAlmSrc(int no) { return (Alarm)m_EventTbl.Rows[no][m_ColAlmSrc]; }
        public void SetAlmSrc(int no, Alarm almSrc) { m_EventTbl.Rows[no][m_ColAlmSrc] = almSrc; }
        public static string GetAlmSrcStr(Alarm target) {
            string retStr = "";
            switch (target) {
            case Alarm.All: retStr = StrLib.GetStr(StrTblID.FrameAlarmAll); break;
            case Alarm.ALM1: retStr = StrLib.GetStr(StrTblID.FrameAlarm1); break;
            case Alarm.ALM2: retStr = StrLib.GetStr(StrTblID.FrameAlarm2); break;
            case Alarm.ALM3: retStr = StrLib.GetStr(StrTblID.FrameAlarm3); break;
            case Alarm.ALM4: retStr = StrLib.GetStr(StrTblID.FrameAlarm4); break;
            case Alarm.ALM5: retStr = StrLib.GetStr(StrTblID.FrameAlarm5); break;
            case Alarm.ALM6: retStr = StrLib.GetStr(StrTblID.FrameAlarm6); break;
            case Alarm.ALM7: retStr = StrLib.GetStr(StrTblID.FrameAlarm7); break;
            case Alarm.ALM8: retStr = StrLib.GetStr(StrTblID.FrameAlarm8); break;
            }
            return retStr;
        }
        // <フレーム種別>
        public EFrameType GetFrame(int no, int frameNo) { return (EFrameType)m_PrgTbl[no].Rows[frameNo][m_ColFrame]; }
        public void SetFrame(int no, int frameNo, EFrameType frame) { m_PrgTbl[no].Rows[frameNo][m_ColFrame] = frame; }
        public static string GetFrameStr(EFrameType target) {
            string retStr = "";
            switch (target) {
            case EFrameType.Can:      retStr = StrLib.GetStr(StrTblID.FrameTypeCAN); break;
            case EFrameType.ExpCan:   retStr = StrLib.GetStr(StrTblID.FrameTypeExpCAN); break;
            case EFrameType.CanFd:    retStr = StrLib.GetStr(StrTblID.FrameTypeCANFd); break;
            case EFrameType.ExpCanFd: retStr = StrLib.GetStr(StrTblID.FrameTypeExpCANFD); break;
            }
            return retStr;
        }
        // <識別子>
        public uint GetId(int no, int frameNo) { return (uint)m_PrgTbl[no].Rows[frameNo][m_ColId]; }
        public void SetId(int no, int frameNo, uint id) { m_PrgTbl[no].Rows[frameNo][m_ColId] = id; }
        /// <summary>
        /// The default format "X" is uppercase hex without padding, so 0x1AB gives "1AB"; callers
        /// can pass another format string instead.
        /// </summary>
        public static string GetIdStr(uint target, string baseNumber = "X") { return target.ToString(baseNumber); }
        // <データ長>
        public byte GetDlc(int no, int frameNo) { return (byte)m_PrgTbl[no].Rows[frameNo][m_ColDlc]; }
        public void SetDlc(int no, int frameNo, byte dlc) { m_PrgTbl[no].Rows[frameNo][m_ColDlc] = dlc; }
        /// <summary>
        /// The DLC code is shown in decimal, not as a byte count, so code 9 shows as "9" although
        /// under CAN FD coding it stands for 12 bytes.
        /// </summary>
        public static string GetDlcStr(byte target) { return target.ToString(); }
        // <データ>
        public ulong GetData(int no, int frameNo, int dataPos) {
            // dataPos 0 to 7 picks Data1 to Data8; any other position returns 0, which can't be
            // told apart from a stored zero.
            ulong data = 0;
            switch (dataPos) {
            case 0: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData1]; break;
            case 1: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData2]; break;
            case 2: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData3]; break;
            case 3: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData4]; break;
            case 4: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData5]; break;
            case 5: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData6]; break;
            case 6: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData7]; break;
            case 7: data = (ulong)m_PrgTbl[no].Rows[frameNo][m_ColData8]; break;
            default: data = 0; break;
            }
            return data;
        }
        /// <summary>
        /// A position outside 0 to 7 matches no case, and the call changes nothing.
        /// </summary>
        public void SetData(int no, int frameNo, int dataPos, ulong data) {
            switch (dataPos) {
            case 0: m_PrgTbl[no].Rows[frameNo][m_ColData1] = data; break;
            case 1: m_PrgTbl[no].Rows[frameNo][m_ColData2] = data; break;
            case 2: m_PrgTbl[no].Rows[frameNo][m_ColData3] = data; break;
            case 3: m_PrgTbl[no].Rows[frameNo][m_ColData4] = data; break;
            case 4: m_PrgTbl[no].Rows[frameNo][m_ColData5] = data; break;
            case 5: m_PrgTbl[no].Rows[frameNo][m_ColData6] = data; break;
            case 6: m_PrgTbl[no].Rows[frameNo][m_ColData7] = data; break;
            case 7: m_PrgTbl[no].Rows[frameNo][m_ColData8] = data; break;
            }
        }
        /// <summary>
        /// "X16" pads to sixteen uppercase hex digits, the full width of a ulong; for example, 255
        /// gives "00000000000000FF".
        /// </summary>
        public static string GetDataStr(ulong target, string baseNumber = "X16") { return target.ToString(baseNumber); }
        // <送信間隔>
        public ushort GetIntvl(int no, int frameNo) { return (ushort)m_PrgTbl[no].Rows[frameNo][m_ColDelay]; }
        public void SetIntvl(int no, int frameNo, ushort intvl) { m_PrgTbl[no].Rows[frameNo][m_ColDelay] = intvl; }
        /// <summary>
        /// The value is shown in plain decimal, so an interval of 100 becomes "100".
        /// </summary>
        public static string GetIntvlStr(ushort target) { return target.ToString(); }
    }
}
