/*
 * Holds per-channel logger settings in a DataTable of 500 rows, one row per channel index, with
 * eleven typed columns for presence, storage, mode, range, comment, thermocouple and RTD codes,
 * and scaling. The constructor defines the columns and then calls ConfigReset, which empties the
 * table and appends 500 default rows through ConfigResetLoggerCh. Each Get/Set pair then reads or
 * writes one cell, picking the row by channel number and the column by its name constant.
 * GetModeStr and GetRangeStr turn stored mode and range bytes into localized text through StrLib,
 * choosing a decoder by unit kind. Both read the unit kind and the channel values from the global
 * configuration reached through MainForm, not from the instance they are called on. The nested
 * enums give meaning to the raw bytes kept in the Mode, Range, Tc and Pt columns.
 */
using System;
using System.Data;
using CanEditor.Src.String.Table;


namespace CanEditor.Src.Config
{
    /// <summary>
    /// Each nested enum lists its members first, then Num as the member count; Min, Max and Default
    /// are aliases that reuse values of existing members, so they add no new codes.
    /// </summary>
    [Serializable]
    public class ConfigLoggerCh
    {
        //! @enum Sens
        public enum ESensor : sbyte
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order, so the 49 entries here give Num 49
            /// and Max 48; inserting a member shifts every later value and changes how already
            /// stored numbers are read.
            /// </summary>
            Disconnected_1 = 0, //!< 未接続1 
            AC_1000A_1, //!< AC 1000A 1
            CT7126, //!< CT7126
            CT7131, //!< CT7131
            CT7116, //!< CT7116
            AC_1000A_2, //!< AC 1000A 2
            CT7136, //!< CT7136
            Disconnected_2, //!< 未接続2
            CT7044_46, //!< CT7044 or CT7046
            AC_500A, //!< AC 500A
            AC_60A_1, //!< AC 60A 1
            AC_10A, //!< AC 10A
            AC_600A, //!< AC 600A
            Disconnected_3, //!< 未接続3
            ACDC_5000A, //!< ACDC 5000A
            ACDC_3000A, //!< ACDC 3000A
            CT7742, //!< CT7742
            ACDC_1000A, //!< ACDC 1000A
            CT7736, //!< CT7736
            ACDC_200A, //!< ACDC 200A
            CT7731, //!< CT7731
            ACDC_10000A, //!< ACDC 10000A
            ACDC_60A, //!< ACDC 60A
            CT7822, //!< CT7822
            ACDC_10A, //!< ACDC 10A
            ACDC_6A, //!< ACDC 6A
            ACDC_600mA, //!< ACDC 600mA
            ACDC_60mA, //!< ACDC 60mA
            CT7812, //!< CT7812
            AC_10000A, //!< AC 10000A
            AC_3000A, //!< AC 3000A
            AC_2000A, //!< AC 2000A
            AC_60A_2, //!< AC 60A 2
            AC_6A, //!< AC 6A
            AC_600mA, //!< AC 600mA
            Disconnected_5, //!< 未接続5
            Disconnected_6, //!< 未接続6
            Disconnected_7, //!< 未接続7
            Disconnected_8, //!< 未接続8
            Disconnected_9, //!< 未接続9
            Disconnected_10, //!< 未接続10
            Disconnected_11, //!< 未接続11
            Disconnected_12, //!< 未接続12
            Disconnected_13, //!< 未接続13
            Disconnected_14, //!< 未接続14
            Disconnected_15, //!< 未接続15
            Disconnected_16, //!< 未接続16
            Disconnected_17, //!< 未接続17
            Disconnected_18, //!< 未接続18

            /// <summary>
            /// Num gets its value only from its position right after the last real member, so any
            /// new member must be placed above it to keep the count and Max correct.
            /// </summary>
            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }

        //! @enum Scale
        public enum EScale : sbyte
        {
            Off = 0, //!< off
            Dec, //!< dec
            Exp, //!< exp

            Num, //!< number of items
            Default = 0, //!< deafult

        }



        //! @enum Input wave
        public enum EInput : sbyte
        {
            Voltage = 0, //!< 電圧
            Tc, //!< 熱電対
            Rtd, //!< Pt100
            Humidity, //!< 湿度
            Resistance, //!< 抵抗


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }

        //! @enum Input wave
        public enum EInputLR8100 : sbyte
        {
            /// <summary>
            /// The first five codes match EInput, and two thermistor entries follow at 5 and 6, so
            /// Num is 7 here but 5 in EInput.
            /// </summary>
            Voltage = 0, //!< DC電圧
            Tc, //!< 熱電対
            Rtd, //!< Pt100
            Humidity, //!< 湿度
            Resistance, //!< 抵抗
            Thermistor_T, // サーミスタ:温度
            Thermistor_R, // サーミスタ:抵抗


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }


        /// <summary>
        /// Default is 1 here, unlike the other enums, so the default strain input is Strain rather
        /// than Voltage.
        /// </summary>
        public enum EInputStrain : sbyte
        {
            Voltage = 0, //!< 電圧
            Strain, //!< ひずみ



            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 1, //!< deafult

        }


        //! @enum Input pusle
        public enum EInputPulse : sbyte
        {
            Integration = 0, //!< 積算
            RotateSpeed, //!< 回転速度
            Logic, //!< ロジック


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }


        //! @enum Sens Kinds
        public enum ERtdKinds : sbyte
        {
            Pt100 = 0, //!< Pt100
            JPt100, //!< JPt100
            Pt1000, //!< Pt1000


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };


        //! @enum Tc Kinds
        public enum ETcKinds : sbyte
        {
            K = 0, //!< K
            J, //!< J
            E, //!< E
            T, //!< T
            N, //!< N
            R, //!< R
            S, //!< S
            B, //!< B
            C, //!< C


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        /// <summary>
        /// Ten codes, 0 to 9, with R_1_5V last at 9, so Num is 10 and Max is 9.
        /// </summary>
        public enum ERangeV : sbyte
        {
            R_10mV = 0, //!< 10mV
            R_20mV, //!< 20mV
            R_100mV, //!< 100mV
            R_200mV, //!< 200mV
            R_1V, //!< 1V
            R_2V, //!< 2V
            R_10V, //!< 10V
            R_20V, //!< 20V
            R_100V, //!< 100V
            R_1_5V,
            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        /// <summary>
        /// R_6V is inserted at 6 and R_60V at 9, so from code 6 on the values differ from ERangeV:
        /// code 6 is R_10V there but R_6V here, and R_10V moves to 7. A stored range byte must be
        /// read with the enum that matches its unit.
        /// </summary>
        public enum ERangeVLR8100 : sbyte
        {
            R_10mV = 0, //!< 10mV
            R_20mV, //!< 20mV
            R_100mV, //!< 100mV
            R_200mV, //!< 200mV
            R_1V, //!< 1V
            R_2V, //!< 2V
            R_6V, // 6V
            R_10V, //!< 10V
            R_20V, //!< 20V
            R_60V, // 60V 
            R_100V, //!< 100V
            R_1_5V,
            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };


        public enum ERangeT : sbyte
        {
            R_100C = 0, //!< 100C
            R_500C, //!< 500C
            R_2000C, //!< 2000C


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        /// <summary>
        /// R_300C is appended at 3, so codes 0 to 2 mean the same here as in ERangeT.
        /// </summary>
        public enum ERangeTLR8100 : sbyte
        {
            R_100C = 0, //!< 100C
            R_500C, //!< 500C
            R_2000C, //!< 2000C
            R_300C,


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };



        public enum ERangeC : sbyte
        {
            Range_1 = 0, //!< range 1
            Range_2, //!< range 2
            Range_3, //!< range 3


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        public enum ERangeStrainV : sbyte
        {
            R_1mV = 0, //!< 1mV
            R_2mV, //!< 2mV
            R_5mV, //!< 5mV
            R_10mV, //!< 10mV
            R_20mV, //!< 20mV
            R_50mV, //!< 50mV
            R_100mV, //!< 100mV
            R_200mV, //!< 200mV

            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        /// <summary>
        /// The list starts at 100mV, so code 0 means 100mV here but 10mV in ERangeV; a range byte
        /// can't be passed between the two enums unchanged.
        /// </summary>
        public enum RangeVHiSpeed : sbyte
        {
            R_100mV = 0, //!< 100mV
            R_200mV, //!< 200mV
            R_1V, //!< 1V
            R_2V, //!< 2V
            R_10V, //!< 10V
            R_20V, //!< 20V
            R_100V, //!< 100V
            R_1_5V, //!< 20V相当
            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult
        };

        //! @enum Humidity Range
        public enum RangeH : sbyte
        {
            /// <summary>
            /// Only one real entry, so Num is 1 and Max is 0.
            /// </summary>
            R_100PER = 0, //!< 100%


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }

        //! @enum Resistance Range
        public enum RangeR : sbyte
        {
            /// <summary>
            /// Four resistance codes, 0 to 3; GetRangeStrResistance decodes exactly these.
            /// </summary>
            R_10R = 0, //!< 10Ω
            R_20R, //!< 20Ω
            R_100R, //!< 100Ω
            R_200R, //!< 200Ω


            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }


        //! @enum Strain Range
        public enum RangeS : sbyte
        {
            /// <summary>
            /// Eight microstrain codes, 0 to 7, with the same count as ERangeStrainV, so one range
            /// byte picks matching positions in both lists.
            /// </summary>
            R_1000ue = 0, //!< 1000μe
            R_2000ue, //!< 2000μe
            R_5000ue, //!< 5000μe
            R_10000ue, //!< 10000μe
            R_20000ue, //!< 20000μe
            R_50000ue, //!< 50000μe
            R_100000ue, //!< 100000μe
            R_200000ue, //!< 200000μe

            Num, //!< number of items
            Min = 0, //!< enum min
            Max = Num - 1, //!< enum max
            Default = 0, //!< deafult

        }


        //! @enum Logger Input Data Type
        public enum EDataType : sbyte
        {
            /// <summary>
            /// Two real entries, so Num is 2 and Max is 1.
            /// </summary>
            Rms = 0, //!< RMS
            Inst, //!< 瞬時値
            Num, //!< Number
            Min = 0,
            Max = Num - 1,
            Default = 0, //!< deafult
        };



        /// <summary>
        /// Every accessor indexes Rows[ch] directly, so ch must lie in 0 to 499 once ConfigReset
        /// has run; any other index makes the DataRowCollection indexer throw
        /// IndexOutOfRangeException.
        /// </summary>
        protected DataTable m_DtLoggerCh = new DataTable();
        /// <summary>
        /// Returns a reference to the field itself, so a caller can swap in a different DataTable;
        /// that table gets none of the columns the constructor adds unless the caller builds them.
        /// </summary>
        public ref DataTable GetTbl() { return ref m_DtLoggerCh; }

        /// <summary>
        /// These names serve both to create the columns and to look them up later, so renaming one
        /// changes the table schema and breaks any code that reads cells by the old string.
        /// </summary>
        public const string m_ColExist = "Exist";
        public const string m_ColStore = "Store";
        public const string m_ColMode = "Mode";
        public const string m_ColRange = "Range";
        public const string m_ColComment = "Comment";
        public const string m_ColTc = "Tc";
        public const string m_ColPt = "Pt";
        public const string m_ColScale = "Scale";
        public const string m_ColScaleRatio = "ScaleRatio";
        public const string m_ColScaleOffset = "ScaleOffset";
        public const string m_ColScaleUnit = "ScaleUnit";

        /// <summary>
        /// The column order matters, because ConfigResetLoggerCh fills a row by position; adding or
        /// reordering a column here also needs a matching change to its value array.
        /// </summary>
        public ConfigLoggerCh()
        {
            m_DtLoggerCh.Columns.Add(m_ColExist, typeof(bool));
            m_DtLoggerCh.Columns.Add(m_ColStore, typeof(bool));
            m_DtLoggerCh.Columns.Add(m_ColMode, typeof(byte));
            m_DtLoggerCh.Columns.Add(m_ColRange, typeof(byte));
            m_DtLoggerCh.Columns.Add(m_ColComment, typeof(string));
            m_DtLoggerCh.Columns.Add(m_ColTc, typeof(byte));
            m_DtLoggerCh.Columns.Add(m_ColPt, typeof(byte));
            m_DtLoggerCh.Columns.Add(m_ColScale, typeof(EScale));
            m_DtLoggerCh.Columns.Add(m_ColScaleRatio, typeof(double));
            m_DtLoggerCh.Columns.Add(m_ColScaleOffset, typeof(double));
            m_DtLoggerCh.Columns.Add(m_ColScaleUnit, typeof(string));

            // Runs last because rows can only be added once the columns exist.
            ConfigReset();
        }

        /// <summary>
        /// Static and takes the table by reference, so the same default row can be appended to any
        /// table with this schema.
        /// </summary>
        public static void ConfigResetLoggerCh(ref DataTable tbl)
        {
            //データテーブルにレコードを追加
            //object[]で追加したいレコードの項目分配列を作成し、値を入力
            object[] loggerArray = { LgDt.OnOff.Off, LgDt.OnOff.Off, 0, 0, "", 0, 0, EScale.Off, 1, 0, "" };
            // Rows.Add with an object array maps values to columns by position. Here that is
            // eleven values for eleven columns: Exist, Store, Mode, Range, Comment, Tc, Pt, Scale,
            // then ScaleRatio 1, ScaleOffset 0 and an empty ScaleUnit.
            tbl.Rows.Add(loggerArray);
        }


        public void ConfigReset()
        {
            // Clear removes the rows but keeps the columns, so a reset never duplicates the
            // schema; without it each call would add 500 more rows after the existing ones.
            m_DtLoggerCh.Clear();

            // 500 is the fixed channel capacity, so every channel index used by the accessors,
            // GetModeStr and GetRangeStr must stay below it.
            for (int i = 0; i < 500; ++i)
            {
                ConfigResetLoggerCh(ref m_DtLoggerCh);
            }
        }


        public bool GetExist(int ch)
        {
            return (bool)m_DtLoggerCh.Rows[ch][m_ColExist];
        }

        public void SetExist(int ch, LgDt.OnOff exist)
        {
            m_DtLoggerCh.Rows[ch][m_ColExist] = exist;
        }

        /// <summary>
        /// Maps true to the On text and false to the Off text; GetStoreStr uses the same rule.
        /// </summary>
        public static string GetExistStr(bool target)
        {
            string ret = "";
            if (target) { ret = StrLib.GetStr(StrTblID.On); }
            else { ret = StrLib.GetStr(StrTblID.Off); }
            return ret;
        }

        public bool GetStore(int ch)
        {
            return (bool)m_DtLoggerCh.Rows[ch][m_ColStore];
        }

        public void SetStore(int ch, LgDt.OnOff store)
        {
            m_DtLoggerCh.Rows[ch][m_ColStore] = store;
        }

        public static string GetStoreStr(bool target)
        {
            string ret = "";
            if (target) { ret = StrLib.GetStr(StrTblID.On); }
            else { ret = StrLib.GetStr(StrTblID.Off); }
            return ret;
        }

        public byte GetMode(int ch)
        {
            return (byte)m_DtLoggerCh.Rows[ch][m_ColMode];
        }
        public void SetMode(int ch, byte mode)
        {
            m_DtLoggerCh.Rows[ch][m_ColMode] = mode;
        }
        /// <summary>
        /// Static, so it reads the unit kind and mode from MainForm's global configuration, never
        /// from an instance table. The unit number is ch divided by LgDt.kMaxNumUnitCh, rounded
        /// down, so each block of kMaxNumUnitCh consecutive channels belongs to one unit. For
        /// example, ch = 2 × kMaxNumUnitCh + 3 falls in unit 2.
        /// </summary>
        public static string GetModeStr(int ch)
        {
            var ret = "";
            var unitNo = ch / LgDt.kMaxNumUnitCh;
            var kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unitNo);
            var mode = MainForm.GetConfP().GetLr8450P().GetChP().GetMode(ch);
            // Kinds fall into three families: voltage/temperature (two case groups, both with the
            // same decoder), high-speed, and strain. Any kind not listed reaches default and
            // returns an empty string.
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8532:
                    ret = GetModeStrVTH(mode);
                    break;
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.LR8531:
                    ret = GetModeStrVTH(mode);
                    break;
                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    ret = GetModeStrHiSpeed(mode);
                    break;
                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    ret = GetModeStrStrain(mode);
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// The byte is cast to sbyte and then to EInput, so under the default unchecked conversion
        /// values 128 to 255 become negative, match no case and return an empty string. Rtd and
        /// Resistance both return the AnalogChModeTcRtd text, so the two modes show the same label.
        /// </summary>
        static private string GetModeStrVTH(byte mode)
        {
            var ret = "";
            switch ((EInput)(sbyte)mode)
            {
                case EInput.Voltage:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeVoltage);
                    break;
                case EInput.Tc:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeTc);
                    break;
                case EInput.Rtd:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeTcRtd);
                    break;
                case EInput.Humidity:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeHumidity);
                    break;
                case EInput.Resistance:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeTcRtd);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Only the Voltage mode has a label here; any other mode byte returns an empty string.
        /// </summary>
        static private string GetModeStrHiSpeed(byte mode)
        {
            var ret = "";
            switch ((EInput)(sbyte)mode)
            {
                case EInput.Voltage:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeVoltage);
                    break;
                default:
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Reads the byte as EInputStrain, whose codes 0 and 1 share their values with EInput
        /// Voltage and Tc. So a mode byte of 1 shows as Strain on a strain unit but as Tc on a
        /// voltage/temperature unit.
        /// </summary>
        static private string GetModeStrStrain(byte mode)
        {
            var ret = "";
            switch ((EInputStrain)(sbyte)mode)
            {
                case EInputStrain.Voltage:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeVoltage);
                    break;
                case EInputStrain.Strain:
                    ret = StrLib.GetStr(StrTblID.AnalogChModeStrain);
                    break;
                default:
                    break;
            }
            return ret;
        }

        public byte GetRange(int ch)
        {
            return (byte)m_DtLoggerCh.Rows[ch][m_ColRange];
        }

        public void SetRange(int ch, byte range)
        {
            m_DtLoggerCh.Rows[ch][m_ColRange] = range;
        }
        /// <summary>
        /// Although this is an instance method, it takes mode and range from the global
        /// configuration, like GetModeStr. A range code means something only together with the unit
        /// kind and the mode, so both are passed to the chosen decoder.
        /// </summary>
        public string GetRangeStr(int ch)
        {
            var ret = "";
            var unitNo = ch / LgDt.kMaxNumUnitCh;
            var kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unitNo);
            var mode = MainForm.GetConfP().GetLr8450P().GetChP().GetMode(ch);
            var range = MainForm.GetConfP().GetLr8450P().GetChP().GetRange(ch);
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8532:
                    ret = GetRangeStrVTH(mode, range);
                    break;
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.LR8531:
                    ret = GetRangeStrVTH(mode, range);
                    break;
                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    ret = GetRangeStrVoltageHiSpeed(mode, range);
                    break;
                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    ret = GetRangeStrStrain(mode, range);
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Tc and Rtd share GetRangeStrTc, so both decode with ERangeT; for example, mode 2 (Rtd)
        /// with range 1 gives R_500C and the Range_500C text. Humidity always returns the 100%
        /// text, whatever the range byte, since RangeH has a single code.
        /// </summary>
        static private string GetRangeStrVTH(byte mode, byte range)
        {
            var ret = "";
            switch ((EInput)(sbyte)mode)
            {
                case EInput.Voltage:
                    ret = GetRangeStrVoltage(range);
                    break;
                case EInput.Tc:
                    ret = GetRangeStrTc(range);
                    break;
                case EInput.Rtd:
                    ret = GetRangeStrTc(range);
                    break;
                case EInput.Resistance:
                    ret = GetRangeStrResistance(range);
                    break;
                case EInput.Humidity:
                    ret = StrLib.GetStr(StrTblID.Range_100percent);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Decodes only with ERangeV; for example, range 6 gives R_10V and the Range_10V text. The
        /// extra 6V and 60V codes of ERangeVLR8100 are not used here.
        /// </summary>
        static private string GetRangeStrVoltage(byte range)
        {
            var ret = "";
            switch ((ERangeV)(sbyte)range)
            {
                case ERangeV.R_10mV:
                    ret = StrLib.GetStr(StrTblID.Range_10mV);
                    break;
                case ERangeV.R_20mV:
                    ret = StrLib.GetStr(StrTblID.Range_20mV);
                    break;
                case ERangeV.R_100mV:
                    ret = StrLib.GetStr(StrTblID.Range_100mV);
                    break;
                case ERangeV.R_200mV:
                    ret = StrLib.GetStr(StrTblID.Range_200mV);
                    break;
                case ERangeV.R_1V:
                    ret = StrLib.GetStr(StrTblID.Range_1V);
                    break;
                case ERangeV.R_2V:
                    ret = StrLib.GetStr(StrTblID.Range_2V);
                    break;
                case ERangeV.R_10V:
                    ret = StrLib.GetStr(StrTblID.Range_10V);
                    break;
                case ERangeV.R_20V:
                    ret = StrLib.GetStr(StrTblID.Range_20V);
                    break;
                case ERangeV.R_100V:
                    ret = StrLib.GetStr(StrTblID.Range_100V);
                    break;
                case ERangeV.R_1_5V:
                    ret = StrLib.GetStr(StrTblID.Range_1_5V);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Codes follow RangeVHiSpeed, so range 0 gives the Range_100mV text here, not 10mV. R_1_5V
        /// shows the Range_20V text, in line with its enum comment.
        /// </summary>
        static private string GetRangeStrVoltageHiSpeed(byte range)
        {
            var ret = "";
            switch ((RangeVHiSpeed)(sbyte)range)
            {
                case RangeVHiSpeed.R_100mV:
                    ret = StrLib.GetStr(StrTblID.Range_100mV);
                    break;
                case RangeVHiSpeed.R_200mV:
                    ret = StrLib.GetStr(StrTblID.Range_200mV);
                    break;
                case RangeVHiSpeed.R_1V:
                    ret = StrLib.GetStr(StrTblID.Range_1V);
                    break;
                case RangeVHiSpeed.R_2V:
                    ret = StrLib.GetStr(StrTblID.Range_2V);
                    break;
                case RangeVHiSpeed.R_10V:
                    ret = StrLib.GetStr(StrTblID.Range_10V);
                    break;
                case RangeVHiSpeed.R_20V:
                    ret = StrLib.GetStr(StrTblID.Range_20V);
                    break;
                case RangeVHiSpeed.R_100V:
                    ret = StrLib.GetStr(StrTblID.Range_100V);
                    break;
                case RangeVHiSpeed.R_1_5V:
                    ret = StrLib.GetStr(StrTblID.Range_20V);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// This overload decodes the range only for the Voltage mode; any other mode returns an
        /// empty string without looking at the range.
        /// </summary>
        static private string GetRangeStrVoltageHiSpeed(byte mode, byte range)
        {
            var ret = "";
            switch ((EInput)(sbyte)mode)
            {
                case EInput.Voltage:
                    ret = GetRangeStrVoltageHiSpeed(range);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Codes 0, 1 and 2 give 100, 500 and 2000 °C texts; code 3, which is R_300C in
        /// ERangeTLR8100, matches no case and returns an empty string.
        /// </summary>
        static private string GetRangeStrTc(byte range)
        {
            var ret = "";
            switch ((ERangeT)(sbyte)range)
            {
                case ERangeT.R_100C:
                    ret = StrLib.GetStr(StrTblID.Range_100C);
                    break;
                case ERangeT.R_500C:
                    ret = StrLib.GetStr(StrTblID.Range_500C);
                    break;
                case ERangeT.R_2000C:
                    ret = StrLib.GetStr(StrTblID.Range_2000C);
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Codes 0 to 3 give the 10, 20, 100 and 200 Ω texts; any other value returns an empty
        /// string.
        /// </summary>
        static private string GetRangeStrResistance(byte range)
        {
            var ret = "";
            switch ((RangeR)(sbyte)range)
            {
                case RangeR.R_10R:
                    ret = StrLib.GetStr(StrTblID.Range_10o);
                    break;
                case RangeR.R_20R:
                    ret = StrLib.GetStr(StrTblID.Range_20o);
                    break;
                case RangeR.R_100R:
                    ret = StrLib.GetStr(StrTblID.Range_100o);
                    break;
                case RangeR.R_200R:
                    ret = StrLib.GetStr(StrTblID.Range_200o);
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// The strain-unit mode chooses the table: Voltage reads the byte as ERangeStrainV
        /// millivolts, Strain as RangeS microstrain. For example, range 3 gives the 10mV text in
        /// Voltage mode and the 10000μe text in Strain mode.
        /// </summary>
        static private string GetRangeStrStrain(byte mode, byte range)
        {
            var ret = "";
            switch ((EInputStrain)(sbyte)mode)
            {
                case EInputStrain.Voltage:
                    ret = GetRangeStrVoltageStrain(range);
                    break;
                case EInputStrain.Strain:
                    ret = GetRangeStrStrain(range);
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Codes 0 to 7 give the 1mV to 200mV texts; these positions differ from ERangeV, where
        /// code 0 is 10mV.
        /// </summary>
        static private string GetRangeStrVoltageStrain(byte range)
        {
            var ret = "";
            switch ((ERangeStrainV)(sbyte)range)
            {
                case ERangeStrainV.R_1mV:
                    ret = StrLib.GetStr(StrTblID.Range_1mV);
                    break;
                case ERangeStrainV.R_2mV:
                    ret = StrLib.GetStr(StrTblID.Range_2mV);
                    break;
                case ERangeStrainV.R_5mV:
                    ret = StrLib.GetStr(StrTblID.Range_5mV);
                    break;
                case ERangeStrainV.R_10mV:
                    ret = StrLib.GetStr(StrTblID.Range_10mV);
                    break;
                case ERangeStrainV.R_20mV:
                    ret = StrLib.GetStr(StrTblID.Range_20mV);
                    break;
                case ERangeStrainV.R_50mV:
                    ret = StrLib.GetStr(StrTblID.Range_50mV);
                    break;
                case ERangeStrainV.R_100mV:
                    ret = StrLib.GetStr(StrTblID.Range_100mV);
                    break;
                case ERangeStrainV.R_200mV:
                    ret = StrLib.GetStr(StrTblID.Range_200mV);
                    break;
                default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Codes 0 to 7 give the 1000μe to 200000μe texts; any other value returns an empty string.
        /// </summary>
        static private string GetRangeStrStrain(byte range)
        {
            var ret = "";
            switch ((RangeS)(sbyte)range)
            {
                case RangeS.R_1000ue:
                    ret = StrLib.GetStr(StrTblID.Range_1000ue);
                    break;
                case RangeS.R_2000ue:
                    ret = StrLib.GetStr(StrTblID.Range_2000ue);
                    break;
                case RangeS.R_5000ue:
                    ret = StrLib.GetStr(StrTblID.Range_5000ue);
                    break;
                case RangeS.R_10000ue:
                    ret = StrLib.GetStr(StrTblID.Range_10000ue);
                    break;
                case RangeS.R_20000ue:
                    ret = StrLib.GetStr(StrTblID.Range_20000ue);
                    break;
                case RangeS.R_50000ue:
                    ret = StrLib.GetStr(StrTblID.Range_50000ue);
                    break;
                case RangeS.R_100000ue:
                    ret = StrLib.GetStr(StrTblID.Range_100000ue);
                    break;
                case RangeS.R_200000ue:
                    ret = StrLib.GetStr(StrTblID.Range_200000ue);
                    break;
                default:
                    break;
            }
            return ret;
        }

        public string GetComment(int ch)
        {
            // After a reset the cell holds an empty string, so this returns "" rather than null
            // for any channel that has not been set.
            return (string)m_DtLoggerCh.Rows[ch][m_ColComment];
        }

        public void SetComment(int ch, string comment)
        {
            m_DtLoggerCh.Rows[ch][m_ColComment] = comment;
        }


        public byte GetTc(int ch)
        {
            // Returns the raw stored code; ETcKinds defines codes 0 to 8, but no accessor here
            // checks the stored value against that range.
            return (byte)m_DtLoggerCh.Rows[ch][m_ColTc];
        }

        public void SetTc(int ch, byte tc)
        {
            m_DtLoggerCh.Rows[ch][m_ColTc] = tc;
        }
        public static string GetTcStr(int ch)
        {
            return "";
        }


        public byte GetPt(int ch)
        {
            // Returns the raw stored code; ERtdKinds defines codes 0 to 2, but no accessor here
            // checks the stored value against that range.
            return (byte)m_DtLoggerCh.Rows[ch][m_ColPt];
        }

        public void SetPt(int ch, byte pt)
        {
            m_DtLoggerCh.Rows[ch][m_ColPt] = pt;
        }

        public static string GetPtStr(int ch)
        {
            return "";
        }

        public EScale GetScale(int ch)
        {
            // The column is typed EScale, so the cell unboxes directly to the enum without a byte
            // conversion.
            return (EScale)m_DtLoggerCh.Rows[ch][m_ColScale];
        }

        public void SetScale(int ch, EScale scale)
        {
            m_DtLoggerCh.Rows[ch][m_ColScale] = scale;
        }

        /// <summary>
        /// There is no default case, so any value other than Off, Dec or Exp returns an empty
        /// string.
        /// </summary>
        public static string GetScaleStr(EScale target)
        {
            string ret = "";
            switch (target)
            {
                case EScale.Off: ret = StrLib.GetStr(StrTblID.Off); break;
                case EScale.Dec: ret = StrLib.GetStr(StrTblID.DispDecimal); break;
                case EScale.Exp: ret = StrLib.GetStr(StrTblID.DispExp); break;
            }
            return ret;
        }

        public double GetScaleRatio(int ch)
        {
            // A reset sets this to 1, so a channel that has not been set reads back a ratio of 1.
            return (double)m_DtLoggerCh.Rows[ch][m_ColScaleRatio];
        }

        public void SetScaleRatio(int ch, double ratio)
        {
            m_DtLoggerCh.Rows[ch][m_ColScaleRatio] = ratio;
        }

        public static string GetScaleRatioStr(double target)
        {
            // double.ToString with no format uses the current culture, so the decimal separator
            // can be a comma on some systems; parsing the text back needs the same culture.
            return target.ToString();
        }

        public double GetScaleOffset(int ch)
        {
            // A reset sets this to 0, so a channel that has not been set reads back an offset of
            // 0.
            return (double)m_DtLoggerCh.Rows[ch][m_ColScaleOffset];
        }

        public void SetScaleOffset(int ch, double offset)
        {
            m_DtLoggerCh.Rows[ch][m_ColScaleOffset] = offset;
        }

        public static string GetScaleOffsetStr(double target)
        {
            // Formatted with the current culture, like GetScaleRatioStr.
            return target.ToString();
        }

        public string GetScaleUnit(int ch)
        {
            // After a reset the cell holds an empty string, so this returns "" for any channel
            // whose unit has not been set.
            return (string)m_DtLoggerCh.Rows[ch][m_ColScaleUnit];
        }

        public void SetScaleUnit(int ch, string unit)
        {
            m_DtLoggerCh.Rows[ch][m_ColScaleUnit] = unit;
        }


    };


} // namespace
