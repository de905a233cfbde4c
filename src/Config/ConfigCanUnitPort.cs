/*
 * Describes each CAN port's link setup: interface type, termination and ack switches, retry
 * policy, and nominal bitrate, sample point and SJW with their data-phase counterparts. It also
 * holds raw BRP, TSEG1 and TSEG2 values for both phases. The constructor defines sixteen columns
 * and calls ConfigReset, which puts one default row per port into the table. Instance getters and
 * setters map a port to its row and read or write one column, and only the retry pair tests its
 * value against a range. The static *Str methods don't touch the table; they turn a value into
 * display text, mostly through StrLib lookups.
 */
using CanEditor.Src.String;
using CanEditor.Src.String.Table;
using System.Data;

namespace CanEditor.Src.Config
{
    /// <summary>
    /// Holds the link settings as one DataTable row per port, where the row index is (int)port.
    /// ConfigReset always creates exactly Constants.ECanPort.PortNum rows.
    /// </summary>
    [System.Serializable()]
    public class ConfigCanUnitPort
    {
        // ==============================
        // 列定義
        // ==============================
        public const string m_ColInterface = "Interface";
        /// <summary>
        /// Each column name is used both when the constructor adds the column and in every accessor
        /// lookup, so each must be unique.
        /// </summary>
        public const string m_ColTerminator = "Terminator";
        public const string m_ColAck = "Ack";                   // Ack select("Off":OFF, "On":ON)
        public const string m_ColRetry = "Retry";               // Retry
        public const string m_ColBitrate = "Bitrate";           // 通信速度(ビットレート)

        public const string m_ColSampPoint = "SampPoint";       // Sampling Point(サンプリング点)
        public const string m_ColSjw = "Sjw";                   // SJW(再同期保障幅)
        public const string m_ColDataBitrate = "DataBitrate";
        public const string m_ColDataSampPoint = "DataSampPoint";
        public const string m_ColDataSjw = "DataSjw";

        public const string m_ColNBrp = "NBRP";                 // Bit Rate Prescaler(中間周波数の倍率)
        public const string m_ColNTseg1 = "NTSEG1";             // TSEG1(Time Segment 1)
        public const string m_ColNTseg2 = "NTSEG2";             // TSEG2(Time Segment 2)
 
        public const string m_ColDBrp = "DBRP";
        public const string m_ColDTseg1 = "DTSEG1";
        public const string m_ColDTseg2 = "DTSEG2";

        //----------------------------------
        // Enum
        //----------------------------------
        //通信速度
        /// <summary>
        /// BITRATE ENUM
        ///  *50kbps *62.5kbps *83.3kbps *100kbps
        ///  *125kbps *250kbps *500kbps *800kbps
        ///  *1Mbps
        /// </summary>
        public enum EBitrate : sbyte
        {
            /// <summary>
            /// Num sits after the nine real rates and equals their count, while Min, Max and
            /// Default alias existing members; Default, B_500kbps, matches what ConfigReset writes.
            /// </summary>
            B_50kbps, B_62_5kbps, B_83_3kbps, B_100kbps,
            B_125kbps, B_250kbps, B_500kbps, B_800kbps, B_1Mbps,
            Num,
            Min = B_50kbps,
            Max = B_1Mbps,
            Default = B_500kbps,
        }
        /// <summary>
        /// SamplingPoint ENUM
        ///  *min value = 50.0% value = 500 
        ///  *max value = 95.0% value = 950
        ///  *Default 80.0% value = 800
        /// </summary>
        public enum ESamplingPoint : System.Int16   { Min = 500, Max = 950, Default = 800 }
        /// <summary>
        /// SJW(再同期補償幅) ENUM
        ///  *Min 0
        ///  *Max 128
        ///  *Default 16
        /// </summary>
        public enum ESjw : System.Int16   { Min = 0, Max = 128, Default = 16 }
        /// <summary>
        /// Data Bit Rate ENUM
        ///  *500kbps
        ///  *1Mbps
        ///  *2Mbps
        ///  *2.5Mbps
        ///  *4Mbps,
        ///  *5Mbps
        ///  *8Mbps
        /// </summary>
        public enum EDataBitrate : sbyte { B_500kbps, B_1Mbps, B_2Mbps, B_2_5Mbps, B_4Mbps, B_5Mbps, B_8Mbps, Num, Min = B_500kbps, Max = B_8Mbps, Default = B_2Mbps, }
        /// <summary>
        /// Data SJW(再同期補償幅) Enum
        ///  *Min 0
        ///  *Max 16
        ///  *Default 3
        /// </summary>
        public enum EDataSjw : System.Int16   { Min = 0, Max = 16, Default = 3 }
        /// <summary>
        /// インターフェース Enum
        ///  = CAN
        ///  = CAN FD
        /// </summary>
        public enum EInterface : sbyte
        {
            /// <summary>
            /// Can is 0, CanFd 1 and CanFd_nonISO 2, with Num 3 counting them; Default is CanFd,
            /// which ConfigReset also writes.
            /// </summary>
            Can,
            CanFd,            
            CanFd_nonISO,
            Num,
            Min = Can,
            Max = CanFd_nonISO,
            Default = CanFd,
        }

        /// <summary>
        /// Retry
        ///  = OFF
        ///  = 3回
        ///  = 無限
        /// </summary>
        public enum ERetry : sbyte
        {
            /// <summary>
            /// R_Off is 0, R_3Times 1 and R_Infinity 2; GetRetry and SetRetry turn anything outside
            /// Min..Max, including Num, into R_Infinity.
            /// </summary>
            R_Off,
            R_3Times,
            R_Infinity,
            Num,
            Min = R_Off,
            Max = R_Infinity,
            Default = R_Infinity
        }

        /// <summary>
        /// The table has no key column, so a port is known only by row position and rows must keep
        /// their order and count.
        /// </summary>
        private DataTable m_DtCanUnitPort = new DataTable();

        //-----------------------
        // コンストラクタ
        //-----------------------
        public ConfigCanUnitPort()
        {
            // The order of these Columns.Add calls sets the order of the values in ConfigReset's
            // Rows.Add; adding or moving a column means changing both.
            m_DtCanUnitPort.Columns.Add(m_ColInterface, typeof(ConfigCanUnitPort.EInterface));
            m_DtCanUnitPort.Columns.Add(m_ColTerminator, typeof(bool));
            m_DtCanUnitPort.Columns.Add(m_ColAck, typeof(bool));
            m_DtCanUnitPort.Columns.Add(m_ColRetry, typeof(ConfigCanUnitPort.ERetry));
            m_DtCanUnitPort.Columns.Add(m_ColBitrate, typeof(ConfigCanUnitPort.EBitrate));

            m_DtCanUnitPort.Columns.Add(m_ColSampPoint, typeof(System.Int16));
            m_DtCanUnitPort.Columns.Add(m_ColSjw, typeof(System.Int16));
            m_DtCanUnitPort.Columns.Add(m_ColDataBitrate, typeof(ConfigCanUnitPort.EDataBitrate));
            m_DtCanUnitPort.Columns.Add(m_ColDataSampPoint, typeof(System.Int16));
            m_DtCanUnitPort.Columns.Add(m_ColDataSjw, typeof(System.Int16));
 
            m_DtCanUnitPort.Columns.Add(m_ColNBrp, typeof(System.Byte));
            m_DtCanUnitPort.Columns.Add(m_ColNTseg1, typeof(byte));
            m_DtCanUnitPort.Columns.Add(m_ColNTseg2, typeof(byte));

            m_DtCanUnitPort.Columns.Add(m_ColDBrp, typeof(byte));
            m_DtCanUnitPort.Columns.Add(m_ColDTseg1, typeof(byte));
            m_DtCanUnitPort.Columns.Add(m_ColDTseg2, typeof(byte));

            // Fills the per-port rows so every accessor can index by port right after
            // construction.
            ConfigReset();
        }

        //-----------------------
        // Config Reset
        //-----------------------
        public void ConfigReset()
        {
            // Clear empties the rows but keeps the columns, so the loop re-adds rows in port
            // order, which keeps row i matching port i.
            m_DtCanUnitPort.Clear();
            for (int i = 0; i < (int)Constants.ECanPort.PortNum; ++i)
            {
                // Values are positional and follow the column order. Sample points are in tenths
                // of a percent, so 800 means 80.0%, and the data-phase sample point reuses
                // ESamplingPoint.Default. All six BRP and TSEG fields start at 0.
                m_DtCanUnitPort.Rows.Add(
                    EInterface.CanFd,
                    LgDt.OnOff.Off,                         //Terminator
                    LgDt.OnOff.Off,                         //Ack                    
                    ERetry.R_Infinity,                      //Retry
                    EBitrate.B_500kbps,                     //通信速度(ビットレート)

                    (short)ESamplingPoint.Default,          //Sampling Point
                    (short)ESjw.Default,                    //SJW
                    EDataBitrate.B_2Mbps,                   //Fast Bitrate
                    (short)ESamplingPoint.Default,          //Fast Sampling Point
                    (short)EDataSjw.Default,                //Fast SJW
                    0,     //NBRP
                    0,     //NTSEG1
                    0,     //NTSEG2
                    0,     //DBRP
                    0,     //DTSEG1
                    0      //DTSEG2
            );
            }
        }
        //-----------------------
        // Getter/Setter
        //-----------------------
        public EInterface GetInterface(Constants.ECanPort port)
        {
            // Port is not range-checked: a value at or above the row count throws
            // IndexOutOfRangeException, and a DBNull cell makes the cast throw.
            return (ConfigCanUnitPort.EInterface)m_DtCanUnitPort.Rows[(int)port][m_ColInterface];
        }
        public void SetInterface(Constants.ECanPort port, ConfigCanUnitPort.EInterface canInterface)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColInterface] = canInterface;
        }
        public static string GetInterfaceStr(ConfigCanUnitPort.EInterface target)
        {
            string name = "";
            // A value with no case, such as Num, leaves name empty.
            switch (target)
            {
                case ConfigCanUnitPort.EInterface.Can:
                    name = StrLib.GetStr(StrTblID.PortIfCAN);
                    break;

                case ConfigCanUnitPort.EInterface.CanFd:
                    name = StrLib.GetStr(StrTblID.PortIfAckOn);
                    break;
                case ConfigCanUnitPort.EInterface.CanFd_nonISO:
                    name = StrLib.GetStr(StrTblID.PortIfNonISO);
                    break;
            }
            return name;
        }

        public bool GetTerminator(Constants.ECanPort port)
        {
            // The cell must hold a bool for this unboxing cast to succeed.
            return (bool)m_DtCanUnitPort.Rows[(int)port][m_ColTerminator];
        }
        public void SetTerminator(Constants.ECanPort port, bool terminator)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColTerminator] = terminator;
        }
        public static string GetTerminatorStr(bool target)
        {
            string name = "";
            // Maps true to the On string and false to Off; GetAckResStr maps the same way.
            if (target == true)
            {
                name = StrLib.GetStr(StrTblID.On);
            }
            else
            {
                name = StrLib.GetStr(StrTblID.Off);
            }
            return name;
        }

        public ERetry GetRetry(Constants.ECanPort port)
        {
            // A stored value outside 0..2, such as 3 or -1, is read back as R_Infinity, so this
            // getter only returns one of the three real values. The table cell itself is left as
            // it is.
            ERetry retry = (ERetry)m_DtCanUnitPort.Rows[(int)port][m_ColRetry];
            if ((int)retry < (int)ERetry.Min || (int)ERetry.Max < (int)retry)
            {
                retry = ERetry.R_Infinity;
            }
            return retry;
        }
        public void SetRetry(Constants.ECanPort port, ERetry retry)
        {
            ERetry setRetry = retry;
            // Clamps the same way before writing, so a value passed as (ERetry)5 is stored as
            // R_Infinity.
            if ((int)setRetry < (int)ERetry.Min || (int)ERetry.Max < (int)setRetry)
            {
                setRetry = ERetry.R_Infinity;
            }
            m_DtCanUnitPort.Rows[(int)port][m_ColRetry] = setRetry;
        }
        public static string GetRetryStr(ERetry target)
        {
            string name = "";
            // Only the three real values have cases; Num or any other value yields an empty
            // string.
            switch (target)
            {
                case ConfigCanUnitPort.ERetry.R_Off:
                    name = StrLib.GetStr(StrTblID.PortRetryOff);
                    break;

                case ConfigCanUnitPort.ERetry.R_3Times:
                    name = StrLib.GetStr(StrTblID.PortRetryThree);
                    break;

                case ConfigCanUnitPort.ERetry.R_Infinity:
                    name = StrLib.GetStr(StrTblID.PortRetryInf);
                    break;
            }
            return name;
        }

        public bool GetAckRes(Constants.ECanPort port)
        {
            return (bool)m_DtCanUnitPort.Rows[(int)port][m_ColAck];
        }
        public void SetAckRes(Constants.ECanPort port, bool ack)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColAck] = ack;
        }
        public static string GetAckResStr(bool target)
        {
            string name;
            if (target == true)
            {
                name = StrLib.GetStr(StrTblID.On);
            }
            else
            {
                name = StrLib.GetStr(StrTblID.Off);
            }
            return name;
        }

        public EBitrate GetBitrate(Constants.ECanPort port)
        {
            // Unlike retry, the bitrate is cast and returned as stored, with no range test on read
            // or write.
            return (EBitrate)m_DtCanUnitPort.Rows[(int)port][m_ColBitrate];
        }
        public void SetBitrate(Constants.ECanPort port, EBitrate bitrate)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColBitrate] = bitrate;
        }
        public static string GetBitrateStr(EBitrate target)
        {
            string name = "";
            // Each of the nine bitrates maps to its own string; Num and out-of-range values return
            // an empty string.
            switch (target)
            {
                case EBitrate.B_50kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_50kbps);
                    break;

                case EBitrate.B_62_5kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_62_5kbps);
                    break;

                case EBitrate.B_83_3kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_83_3kbps);
                    break;

                case EBitrate.B_100kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_100kbps);
                    break;

                case EBitrate.B_125kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_125kbps);
                    break;

                case EBitrate.B_250kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_250kbps);
                    break;

                case EBitrate.B_500kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_500kbps);
                    break;

                case EBitrate.B_800kbps:
                    name = StrLib.GetStr(StrTblID.BitRate_800kbps);
                    break;

                case EBitrate.B_1Mbps:
                    name = StrLib.GetStr(StrTblID.BitRate_1Mbps);
                    break;
            }
            return name;
        }

        public short GetSampPoint(Constants.ECanPort port)
        {
            // Stored in tenths of a percent as ESamplingPoint describes; any short is accepted,
            // including values outside 500 to 950.
            return (short)m_DtCanUnitPort.Rows[(int)port][m_ColSampPoint];
        }
        public void SetSampPoint(Constants.ECanPort port, short point)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColSampPoint] = point;
        }
        public static string GetSampPointStr(short target)
        {
            // Divides by 10.0f and formats with one decimal in the current culture: 800 gives
            // "80.0" and 875 gives "87.5".
            return (target / 10.0f).ToString("F1");
        }

        public short GetSjw(Constants.ECanPort port)
        {
            return (short)m_DtCanUnitPort.Rows[(int)port][m_ColSjw];
        }
        public void SetSjw(Constants.ECanPort port, short sjw)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColSjw] = sjw;
        }
        public static string GetSjwStr(short target)
        {
            // The SJW is shown as the plain integer, with no ESjw bounds applied.
            return target.ToString();
        }

        public EDataBitrate GetDataBitrate(Constants.ECanPort port)
        {
            return (EDataBitrate)m_DtCanUnitPort.Rows[(int)port][m_ColDataBitrate];
        }
        public void SetDataBitrate(Constants.ECanPort port, EDataBitrate bitrate)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColDataBitrate] = bitrate;
        }
        /// <summary>
        /// This static overload shares its name with the instance getter above but takes an
        /// EDataBitrate instead of a port, so overload resolution picks it by argument type; it
        /// returns the display string.
        /// </summary>
        public static string GetDataBitrate(EDataBitrate target)
        {
            string name = "";
            // Each of the seven data bitrates maps to a string; Num and unknown values leave name
            // empty.
            switch (target)
            {               
                case EDataBitrate.B_500kbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_0_5M);
                    break;

                case EDataBitrate.B_1Mbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_1_0M);
                    break;

                case EDataBitrate.B_2Mbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_2_0M);
                    break;

                case EDataBitrate.B_2_5Mbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_2_5M);
                    break;

                case EDataBitrate.B_4Mbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_4_0M);
                    break;

                case EDataBitrate.B_5Mbps:
                    name = StrLib.GetStr(StrTblID.DBitRate_5_0M);
                    break;

                case EDataBitrate.B_8Mbps:
                    name = StrLib.GetStr(StrTblID.BitRate_8Mbps);
                    break;
            }
            return name;
        }

        public short GetDataSampPoint(Constants.ECanPort port)
        {
            // Data-phase sample point, in the same tenths-of-a-percent unit as the nominal one.
            return (short)m_DtCanUnitPort.Rows[(int)port][m_ColDataSampPoint];
        }
        public void SetDataSampPoint(Constants.ECanPort port, short point)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColDataSampPoint] = point;
        }
        public static string GetDataSampPointStr(short target)
        {
            // Same scaling as GetSampPointStr: 800 gives "80.0".
            return (target / 10.0f).ToString("F1");
        }

        public short GetDataSjw(Constants.ECanPort port)
        {
            return (short)m_DtCanUnitPort.Rows[(int)port][m_ColDataSjw];
        }
        public void SetDataSjw(Constants.ECanPort port, short sjw)
        {
            // Any short is stored as given, including values outside EDataSjw's 0 to 16.
            m_DtCanUnitPort.Rows[(int)port][m_ColDataSjw] = sjw;
        }
        public static string GetDataSjwStr(short target)
        {
            return target.ToString();
        }

        public byte GetNBrp(Constants.ECanPort port)
        {
            // Raw prescaler and segment values are bytes, 0 to 255, and no relation between them
            // or to the selected bitrate is checked here.
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColNBrp];
        }
        public void SetNBrp(Constants.ECanPort port, byte brp)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColNBrp] = brp;
        }
        public static string GetNBrpStr(byte target)
        {
            // Plain decimal text with no scaling, as for every raw timing value.
            return target.ToString();
        }

        public byte GetNTseg1(Constants.ECanPort port)
        {
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColNTseg1];
        }
        public void SetNTseg1(Constants.ECanPort port, byte tseg1)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColNTseg1] = tseg1;
        }
        public static string GetNTseg1Str(byte target)
        {
            return target.ToString();
        }

        public byte GetNTseg2(Constants.ECanPort port)
        {
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColNTseg2];
        }
        public void SetNTseg2(Constants.ECanPort port, byte tseg2)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColNTseg2] = tseg2;
        }
        public static string GetNTseg2Str(byte target)
        {
            return target.ToString();
        }

        public byte GetDBrp(Constants.ECanPort port)
        {
            // Data-phase counterpart of the nominal prescaler, with the same byte range and
            // unboxing cast.
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColDBrp];
        }
        public void SetDBrp(Constants.ECanPort port, byte brp)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColDBrp] = brp;
        }
        public static string GetDBrpStr(byte target)
        {
            return target.ToString();
        }

        public byte GetDTseg1(Constants.ECanPort port)
        {
            // Data-phase TSEG1; the cell must hold a byte for the cast to succeed.
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColDTseg1];
        }
        public void SetDTseg1(Constants.ECanPort port, byte tseg1)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColDTseg1] = tseg1;
        }
        public static string GetDTseg1Str(byte target)
        {
            return target.ToString();
        }

        public byte GetDTseg2(Constants.ECanPort port)
        {
            // Data-phase TSEG2, read the same way as the other raw timing fields.
            return (byte)m_DtCanUnitPort.Rows[(int)port][m_ColDTseg2];
        }
        public void SetDTseg2(Constants.ECanPort port, byte tseg2)
        {
            m_DtCanUnitPort.Rows[(int)port][m_ColDTseg2] = tseg2;
        }
        public static string GetDTseg2Str(byte target)
        {
            // Plain decimal text, so 0 after a reset shows as "0".
            return target.ToString();
        }
    } // class
} // namespace
