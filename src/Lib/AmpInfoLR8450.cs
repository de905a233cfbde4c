/*
 * Turns a logger channel's settings into the numbers a display or export needs: the physical value
 * of one A/D count, the lowest and highest physical values the channel can show, and the unit
 * text. Each public method finds the channel's unit kind from the global configuration, using the
 * channel index divided by LgDt.kMaxNumUnitCh, and dispatches to lookups for voltage/temperature,
 * high-speed, strain or current units. GetMax and GetMin take a count limit from a min/max table
 * and multiply it by the per-count value GetLsb finds for the same mode, range and sensor. Lookups
 * check indices with IsRangeIn and yield 0 when a check fails; unlisted modes or kinds leave 0 or
 * an empty string. ConvOutputSpecialChar rewrites special characters in any string into ASCII
 * sequences.
 */
using System;
using System.Text;
using CanEditor.Src.Config;

namespace CanEditor.Src.Lib
{
    /// <summary>
    /// All data sits in static tables, and instances have no fields; the public static methods
    /// create one only to call the instance helpers. A range index n selects element n of each
    /// table in its family, so the range, LSB and limit tables of one family must keep the same
    /// order and length.
    /// </summary>
    class AmpInfoLR8450
    {
        /////////////////////////////////////////////////////////////////////////////
        //
        // 定数
        //
        private const double FS_DIV_NUM = 10.0;          // レンジ陽子値の分周数

        /// <summary>
        /// Named integer constants for the voltage/temperature family. The DIV_LSB members are cast
        /// to double and used as the second divisor in the per-count tables below. Several members
        /// share a value, which C# allows; a number cast back to this enum cannot tell them apart,
        /// so they are used here only as numbers.
        /// </summary>
        enum EAmpInfoListVoltTemp
        {
            /// <summary>
            /// A full scale is first divided by FS_DIV_NUM (10) and then by this value, so a
            /// voltage range spans 20000 counts; a 1.0 range gives 1.0 / 10 / 2000 = 0.00005 per
            /// count.
            /// </summary>
            DIV_LSB_VOLT = 2000,
            /// <summary>
            /// The 100 and 500 temperature ranges divide by 1000 but the 2000 range divides by
            /// 2000, so their per-count values are 0.01, 0.05 and 0.1, not a fixed fraction of full
            /// scale.
            /// </summary>
            DIV_LSB_TEMP100 = 1000,
            DIV_LSB_TEMP500 = 1000,
            DIV_LSB_TEMP2000 = 2000,
            /// <summary>
            /// Humidity's single range of 100 gives 100 / 10 / 100 = 0.1 per count, and with the
            /// 1000-count maximum the channel tops out at 100.
            /// </summary>
            DIV_LSB_HUMIDITY = 100,

            AD_OFFSET_VOLT = 32768,
            AD_OFFSET_TEMP = 32768,
            AD_OFFSET_HUMIDITY = 32768,

            DATA_SIZE_WORD_VOLT = 1,
            DATA_SIZE_WORD_TEMP = 1,
            DATA_SIZE_WORD_RESIST = 1,

            TRIG_RESOLUTION_VOLT = 1000,
            TRIG_RESOLUTION_TEMP = 1000,
            TRIG_RESOLUTION_HUMIDITY = 1000,
        };
        /// <summary>
        /// Divisors for RTD and resistance inputs of the voltage/temperature units; only the
        /// DIV_LSB members feed the tables in this class.
        /// </summary>
        enum EAmpInfoListUniversal
        {
            /// <summary>
            /// RTD ranges use the same divisors as the thermocouple ranges, so both families give
            /// 0.01, 0.05 and 0.1 per count for range indices 0, 1 and 2.
            /// </summary>
            DIV_LSB_PT100 = 1000,
            DIV_LSB_PT500 = 1000,
            DIV_LSB_PT2000 = 2000,
            DIV_LSB_HUMIDITY = 100,
            /// <summary>
            /// Resistance ranges divide by 2000; a 10 full scale gives 10 / 10 / 2000 = 0.0005 per
            /// count.
            /// </summary>
            DIV_LSB_RESIST = 2000,

            AD_OFFSET_PT = 32768,
            AD_OFFSET_HUMIDITY = 32768,
            AD_OFFSET_RESIST = 32768,

            DATA_SIZE_WORD_PT = 1,
            DATA_SIZE_WORD_HUMIDITY = 1,
            DATA_SIZE_WORD_RESIST = 1,

            TRIG_RESOLUTION_PT = 1000,
            TRIG_RESOLUTION_HUMIDITY = 1000,
            TRIG_RESOLUTION_RESIST = 1000,
        }
        /// <summary>
        /// One divisor, 2000, covers every range of the high-speed units, so their per-count value
        /// scales directly with the range's full scale.
        /// </summary>
        enum EAmpInfoListHiSpeed
        {
            DIV_LSB_VOLT = 2000,

            AD_OFFSET_VOLT = 32768,

            DATA_SIZE_WORD = 1,

            TRIG_RESOLUTION = 1000,
        }
        /// <summary>
        /// Strain units use the divisor 2000 for both their voltage mode and their strain mode.
        /// </summary>
        enum EAmpInfoListStrain
        {
            DIV_LSB_VOLT = 2000,
            /// <summary>
            /// A strain full scale of 1000 becomes 1000 / 10 / 2000 = 0.05 per count; the largest,
            /// 200000, becomes 10.
            /// </summary>
            DIV_LSB_STRN = 2000,

            AD_OFFSET_VOLT = 32768,
            AD_OFFSET_STRAIN = 32768,

            DATA_SIZE_WORD_VOLT = 1,
            DATA_SIZE_WORD_STRAIN = 1,

            TRIG_RESOLUTION_VOLT = 1000,
            TRIG_RESOLUTION_STRAIN = 1000,
        }

        /////////////////////////////////////////////////////////////////////////////
        //
        // ２次元配列
        //
        /* Voltage, Temp. */
        private static double[] kVoltRangeTblVoltTemp = new double[] {
            0.01, 0.02, 0.1, 0.2, 1.0, 2.0, 10.0, 20.0, 100.0, 10.0, 0
        }; /* max 300| */
        /// <summary>
        /// Count limit for every voltage range of the voltage/temperature units; GetMax also
        /// applies it to every high-speed and strain unit whatever their mode or range. With range
        /// index 6 (full scale 10.0, 0.0005 per count) the maximum is 22000 × 0.0005 = 11.0.
        /// </summary>
        private static double kVoltRangeMaxLsbVoltTemp = 22000.0;
        /// <summary>
        /// Mirror of the maximum; GetMin gives -22000 × 0.0005 = -11.0 for the same range.
        /// </summary>
        private static double kVoltRangeMinLsbVoltTemp = -22000.0;
        /// <summary>
        /// One count's value per voltage range, full scale / FS_DIV_NUM / DIV_LSB_VOLT; index 0
        /// gives 0.01 / 10 / 2000 = 0.0000005. Static field initializers run in source order, so
        /// this array must stay below kVoltRangeTblVoltTemp, or that array would still be null here
        /// and type initialization would fail. The trailing 0 pairs with the end marker and is
        /// never read, because lookups accept only indices 0..9.
        /// </summary>
        private static double[] kVoltRangeLsbTblVoltTemp = new double[] {
            (kVoltRangeTblVoltTemp[0] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[1] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[2] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[3] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[4] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[5] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[6] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[7] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[8] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (kVoltRangeTblVoltTemp[9] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_VOLT),
            (0)
        };

        /// <summary>
        /// Thermocouple full scales for range indices 0..2; the final 0 ends the table and the
        /// lookups never reach it.
        /// </summary>
        private static double[] kTempRangeTblVoltTemp = new double[] {
            100, 500, 2000, 0
        };
        /// <summary>
        /// Each thermocouple type has its own Max/Min count table pair, indexed by range. K on
        /// range 2 gives 13720 × 0.1 = 1372 as maximum, and its min table gives -2700 × 0.1 = -270.
        /// </summary>
        private static double[] kTempRangeMaxLsbKTbl = new double[] {
            11000, 10200, 13720, 0
        };
        private static double[] kTempRangeMinLsbKTbl = new double[] {
            -11000, -5400, -2700, 0
        };
        private static double[] kTempRangeMaxLsbJTbl = new double[] {
            11000, 10200, 12000, 0
        };
        private static double[] kTempRangeMinLsbJTbl = new double[] {
            -11000, -4200, -2100, 0
        };
        private static double[] kTempRangeMaxLsbETbl = new double[] {
            11000, 10200, 10000, 0
        };
        private static double[] kTempRangeMinLsbETbl = new double[] {
            -11000, -5400, -2700, 0
        };
        private static double[] kTempRangeMaxLsbTTbl = new double[] {
            11000, 8000, 4000, 0
        };
        private static double[] kTempRangeMinLsbTTbl = new double[] {
            -11000, -5400, -2700, 0
        };
        private static double[] kTempRangeMaxLsbNTbl = new double[] {
            11000, 10200, 13000, 0
        };
        private static double[] kTempRangeMinLsbNTbl = new double[] {
            -11000, -5400, -2700, 0
        };
        /// <summary>
        /// R and S types have smaller negative limits; on range 0 the minimum is -5000 × 0.01 =
        /// -50.
        /// </summary>
        private static double[] kTempRangeMaxLsbRTbl = new double[] {
            11000, 10200, 17680, 0
        };
        private static double[] kTempRangeMinLsbRTbl = new double[] {
            -5000, -1000, -500, 0
        };
        private static double[] kTempRangeMaxLsbSTbl = new double[] {
            11000, 10200, 17680, 0
        };
        private static double[] kTempRangeMinLsbSTbl = new double[] {
            -5000, -1000, -500, 0
        };
        /// <summary>
        /// For type B, ranges 0 and 1 have both limits at 0, so GetMax and GetMin both return 0
        /// there; only range 2 has a span, from 0 to 18200 × 0.1 = 1820.
        /// </summary>
        private static double[] kTempRangeMaxLsbBTbl = new double[] {
            0, 0, 18200, 0
        };
        private static double[] kTempRangeMinLsbBTbl = new double[] {
            0, 0, 0, 0
        };
        /// <summary>
        /// Type C has a lower limit of 0 on every range; range 0 gives 0 to 11000 × 0.01 = 110.
        /// </summary>
        private static double[] kTempRangeMaxLsbCTbl = new double[] {
            11000, 10200, 20300, 0
        };
        private static double[] kTempRangeMinLsbCTbl = new double[] {
            0, 0, 0, 0
        };
        /// <summary>
        /// Per-count values for the three thermocouple ranges: 100 / 10 / 1000 = 0.01, 500 / 10 /
        /// 1000 = 0.05 and 2000 / 10 / 2000 = 0.1. GetLsbVoltTemp accepts indices 0..2.
        /// </summary>
        private static double[] kTempRangeLsbTblVoltTemp = new double[] {
            (kTempRangeTblVoltTemp[0] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_TEMP100), // 1°C
		    (kTempRangeTblVoltTemp[1] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_TEMP500), // 5°C
		    (kTempRangeTblVoltTemp[2] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_TEMP2000), // 20°C
		    (0)
        };

        /// <summary>
        /// Humidity has only range index 0; every lookup checks the range against 0..0, so this
        /// table's 0 entry at index 1 is never read.
        /// </summary>
        private static double[] kHumidityRangeTbl = new double[] {
            100, 0
        };
        /// <summary>
        /// Humidity spans 0 to 1000 counts, 0 to 100 after scaling by 0.1.
        /// </summary>
        private static double[] kHumidityRangeMaxLsbTbl = new double[] {
            1000, 0
        };
        private static double[] kHumidityRangeMinLsbTbl = new double[] {
            0, 0
        };
        private static double[] kHumidityRangeLsbTbl = new double[] {
            (kHumidityRangeTbl[0] / FS_DIV_NUM / (double)EAmpInfoListVoltTemp.DIV_LSB_HUMIDITY), // 1（１％）
		    (0)
        };

        /// <summary>
        /// RTD full scales for indices 0..2, scaled with the Universal divisors.
        /// </summary>
        private static double[] kPtRangeTbl = new double[] {
            100, 500, 2000, 0
        };
        /// <summary>
        /// Shared by Pt100 and Pt1000 channels; range 2 gives 8500 × 0.1 = 850 and, from the min
        /// table, -2000 × 0.1 = -200.
        /// </summary>
        private static double[] kPtRangeMaxLsbPtTbl = new double[] {
            11000, 10200, 8500, 0
        };
        private static double[] kPtRangeMinLsbPtTbl = new double[] {
            -11000, -4000, -2000, 0
        };
        /// <summary>
        /// JPt100 limits match Pt on ranges 0 and 1 and differ on range 2, where the maximum is
        /// 5100 × 0.1 = 510.
        /// </summary>
        private static double[] kPtRangeMaxLsbJPtTbl = new double[] {
            11000, 10200, 5100, 0
        };
        private static double[] kPtRangeMinLsbJPtTbl = new double[] {
            -11000, -4000, -2000, 0
        };
        private static double[] kPtRangeLsbTbl = new double[] {
            (kPtRangeTbl[0] / FS_DIV_NUM / (double)EAmpInfoListUniversal.DIV_LSB_PT100), // 1°C
		    (kPtRangeTbl[1] / FS_DIV_NUM / (double)EAmpInfoListUniversal.DIV_LSB_PT500), // 5°C
		    (kPtRangeTbl[2] / FS_DIV_NUM / (double)EAmpInfoListUniversal.DIV_LSB_PT2000), // 20°C
		    (0)
        };

        /// <summary>
        /// Resistance full scales for indices 0..3; the 0 at index 4 is the end marker.
        /// </summary>
        private static double[] kResistRangeTbl = new double[] {
            10, 20, 100, 200, 0
        };
        /// <summary>
        /// Every resistance range runs from 0 to 22000 counts; range 3 gives 0 to 22000 × 0.01 =
        /// 220.
        /// </summary>
        private static double[] kResistRangeMaxLsbTbl = new double[] {
            22000, 22000, 22000, 22000, 0
        };
        private static double[] kResistRangeMinLsbTbl = new double[] {
            0, 0, 0, 0, 0
        };
        /// <summary>
        /// The divisor is cast to int here, but the numerator is double, so the division stays
        /// floating point: 10 / 10 / 2000 = 0.0005 and 200 / 10 / 2000 = 0.01.
        /// </summary>
        private static double[] kResistRangeLsbTbl = new double[] {
            (kResistRangeTbl[0] / FS_DIV_NUM / (int)EAmpInfoListUniversal.DIV_LSB_RESIST), // 0.5Ω
		    (kResistRangeTbl[1] / FS_DIV_NUM / (int)EAmpInfoListUniversal.DIV_LSB_RESIST), // 1Ω
		    (kResistRangeTbl[2] / FS_DIV_NUM / (int)EAmpInfoListUniversal.DIV_LSB_RESIST), // 5Ω
		    (kResistRangeTbl[3] / FS_DIV_NUM / (int)EAmpInfoListUniversal.DIV_LSB_RESIST), // 10Ω
		    (0)
        };

        /* 高速レンジ */
        private static double[] kVoltRangeTblHiSpeed = new double[] {
            0.1, 0.2, 1.0, 2.0, 10.0, 20.0, 100.0, 10.0, 0
        }; /* max 200|Vdc| */
        /// <summary>
        /// Per-count values for high-speed ranges 0..7; index 4 gives 10.0 / 10 / 2000 = 0.0005.
        /// GetLsbHiSpeed and the high-speed branch of GetLsb read it with the same bounds check, so
        /// the end marker at index 8 is not reached.
        /// </summary>
        private static double[] kVoltRangeLsbTblHiSpeed = new double[] {
            (kVoltRangeTblHiSpeed[0] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[1] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[2] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[3] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[4] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[5] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[6] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (kVoltRangeTblHiSpeed[7] / FS_DIV_NUM / (double)EAmpInfoListHiSpeed.DIV_LSB_VOLT),
            (0)
        };
        /* ひずみ */
        /* 電圧 */
        private static double[] kVoltRangeTblStrain = new double[] {
            0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, 0.2, 0
        }; /* max 300|Vdc| */
        /// <summary>
        /// Per-count values for a strain unit in voltage mode; index 0 gives 0.001 / 10 / 2000 =
        /// 0.00000005, and with the fixed 22000-count limit GetMax returns 0.0011.
        /// </summary>
        private static double[] kVoltRangeLsbTblStrain = new double[] {
            (kVoltRangeTblStrain[0] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[1] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[2] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[3] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[4] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[5] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[6] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (kVoltRangeTblStrain[7] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_VOLT),
            (0)
        };
        /* ひずみ */
        private static double[] kStrainRangeTbl = new double[] {
            1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 0
        }; // max 200[×E-6]
        /// <summary>
        /// Per-count values in strain mode: 1000 / 10 / 2000 = 0.05 for index 0 and 200000 / 10 /
        /// 2000 = 10 for index 7, so range 0 spans -1100 to 1100 after scaling by 22000 counts.
        /// </summary>
        private static double[] kStrainRangeLsbTbl = new double[] {
            (kStrainRangeTbl[0] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 50με
            (kStrainRangeTbl[1] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 100με
            (kStrainRangeTbl[2] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 250με
            (kStrainRangeTbl[3] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 500με
            (kStrainRangeTbl[4] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 1000με
            (kStrainRangeTbl[5] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 2500με
            (kStrainRangeTbl[6] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 5000με
            (kStrainRangeTbl[7] / FS_DIV_NUM / (double)EAmpInfoListStrain.DIV_LSB_STRN), // 10000με
            (0)
        };

        /*横はレンジ、縦はセンサ*/
        private static double[,] kCurrentRangeLsbTbl = new double[,] {
            { 0.1, 0.01, 0.0 },   /* 0:50Aac */
            { 0.1, 0.0, 0.0 },   /* 1:50Adc */
            { 0.01, 0.001, 0.0 },   /* 2:20Aac */
            { 0.01, 0.0, 0.0 },   /* 3:20Adc */
            { 0.001, 0.0001, 0.0 },   /* 4:5Aac */
            { 0.1, 0.0, 0.0 },   /* 5:100Adc */
            { 0.1, 0.01, 0.0 },   /* 6:100Aac */
            { 0.1, 0.01, 0.0 },   /* 7:100Aac50Hz */
            { 1, 0.1, 0.01 },   /* 8:1000Aac(3P4W) */
            { 0.1, 0.01, 0.001 },   /* 9:100Aac(3P3W)(L1) */
            { 0.01, 0.001, 0.0 },   /* 10:20Aac(L1) */
            { 0.001, 0.0, 0.0 },    /* 11:5Aac CTA-100(L1) */
            { 0.1, 0.01, 0.0 },   /* 12:100Aac(L2) */
            { 0.1, 0.01, 0.0 },   /* 13:CT500mV (100A CTA) */
            { 1, 0.1, 0.0 },    /* 14:CT5V (400A CTA) */
            { 1, 0.1, 0.0 },    /* 15:CT5V (600A CTA) */
            { 0.2, 0.1, 0.0 },    /* 16:CT1V (500A CTA) */
            { 0.1, 0.0, 0.0 },   /* 17:100cAdc */
            { 0.1, 0.01, 0.0 },   /* 18:100cAac */
            { 0.02, 0.01, 0.0 },   /* 19:20cAac */
            { 0.01, 0.0, 0.0 },    /* 20:20cAdc */
            { 1, 0.0, 0.0 },        /* 21:CT100mV (20cA) */
            { 0.01, 0.001, 0.0 },   /* 22:20cAac 50Hz */
            { 0.002, 0.001, 0.0 },  /* 23:20mAac */
            { 0.001, 0.0, 0.0 },    /* 24:5mAdc CTA-100 */
            { 0.001, 0.0001, 0.0 },    /* 25:5mAacCTA-100 */
            { 0.0001, 0.00001, 0.0 },    /* 26:5mAac 50Hz CTA-100 */
            { 0.00001, 0.000001, 0.0 },  /* 27:5mAac100kHz CTA-100 */
            { 0.0002, 0.0001, 0.0 },   /* 28:10mAac CTA-1 */
            { 1, 0.0, 0.0 },    /* 29:CT100mV (10mA CTA) */
            { 1, 0.1, 0.0 },    /* 30:CT5V (20mA CTA) */
            { 0.2, 0.1, 0.0 },    /* 31:CT1V (100mA CTA) */
            { 0.01, 0.001, 0.0 },    /* 32:20mAac(L2) */
            { 0.001, 0.0001, 0.0 },    /* 33:5mAac(L2) */
            { 0.0001, 0.00001, 0.0 },    /* 34:5mAac 50Hz(L2) */

            { 0.1, 0.01, 0.0 },      /* 35:PC3000-200Aac (50Hz DC Fixed)*/
            { 0.1, 0.01, 0.0 },      /* 36:PC3000-200Aac (50Hz DC/300Hz)(L2)*/
            { 0.1, 0.01, 0.0 },      /* 37:PC3000-200Aac (200Hz Fixed)*/
            { 0.1, 0.01, 0.0 },      /* 38:PC3000-200Aac (200Hz DC/300Hz)(L2)*/
            { 0.1, 0.01, 0.0 },      /* 39 */
            { 0.1, 0.01, 0.0}, /* 40:PC3000-200Aac (50Hz DC/2kHz)(L2)*/
            { 0.1, 0.01, 0.0}, /* 41:PC3000-200Aac (200Hz DC/2kHz)(L2)*/
            { 0.1, 0.01, 0.0 },      /* 42 */
            { 0.1, 0.01, 0.0 },      /* 43 */
            { 0.1, 0.01, 0.0 },      /* 44 */
            { 0.1, 0.01, 0.0 },      /* 45 */
            { 0.1, 0.01, 0.0 },      /* 46 */
            { 0.1, 0.01, 0.0 },      /* 47 */
            { 0.1, 0.01, 0.001},        /* 48:PW3440-20Aac*/

            { 0, 0, 0 },        /* END */
        };
        /// <summary>
        /// Count limits for current units, shaped like kCurrentRangeLsbTbl: the row is the sensor
        /// value from the channel's tc setting, the column is range index 0..2, and the last row is
        /// all zeros. Rows must stay aligned across the three current tables, so a sensor added to
        /// one needs a row at the same position in the others. Row 0 column 0 gives 5000 × 0.1 =
        /// 500; row 1 column 0 gives 10000 × 0.1 = 1000. A cell of 0 makes GetMax return 0 for that
        /// pair.
        /// </summary>
        private static double[,] kCurrentRangeMaxLsbTbl = new double[,] {
            { 5000, 5000, 0.0 },         /* 0:50Aac */
            { 10000, 0.0, 0.0 },         /* 1:50Adc */
            { 5000, 5000, 0.0 },         /* 2:20Aac */
            { 10000, 0.0, 0.0 },         /* 3:20Adc */
            { 5000, 5000, 0.0 },         /* 4:5Aac */
            { 10000, 0.0, 0.0 },         /* 5:100Adc */
            { 5000, 5000, 0.0 },         /* 6:100Aac */
            { 5000, 5000, 0.0 },         /* 7:100Aac50Hz */
            { 5000, 5000, 5000 },                   /* 8:1000Aac(3P4W) */
            { 5000, 5000, 5000 },                   /* 9:100Aac(3P3W)(L1) */
            { 5000, 5000, 0 },         /* 10:20Aac(L1) */
            { 10000, 0.0, 0.0 },         /* 11:5Aac CTA-100(L1) */
            { 5000, 5000, 0.0 },         /* 12:100Aac(L2) */
            { 5000, 5000, 0.0 },         /* 13:CT500mV (100A CTA) */
            { 5000, 5000, 0.0 },         /* 14:CT5V (400A CTA) */
            { 5000, 5000, 0.0 },         /* 15:CT5V (600A CTA) */
            { 10000, 2000, 0.0 },        /* 16:CT1V (500A CTA) */
            { 10000, 0.0, 0.0 },         /* 17:100cAdc */
            { 5000, 5000, 0.0 },         /* 18:100cAac */
            { 10000, 2000, 0.0 },        /* 19:20cAac */
            { 10000, 0.0, 0.0 },         /* 20:20cAdc */
            { 10000, 0.0, 0.0 },         /* 21:CT100mV (20cA) */
            { 5000, 5000, 0.0 },         /* 22:20cAac 50Hz */
            { 10000, 2000, 0.0 },        /* 23:20mAac */
            { 10000, 0.0, 0.0 },         /* 24:5mAdc CTA-100 */
            { 5000, 5000, 0.0 },         /* 25:5mAacCTA-100 */
            { 5000, 5000, 0.0 },         /* 26:5mAac 50Hz CTA-100 */
            { 5000, 5000, 0.0 },         /* 27:5mAac100kHz CTA-100 */
            { 10000, 2000, 0.0 },        /* 28:10mAac CTA-1 */
            { 10000, 0.0, 0.0 },         /* 29:CT100mV (10mA CTA) */
            { 5000, 5000, 0.0 },         /* 30:CT5V (20mA CTA) */
            { 10000, 2000, 0.0 },        /* 31:CT1V (100mA CTA) */
            { 5000, 5000, 0.0 },         /* 32:20mAac(L2) */
            { 5000, 5000, 0.0 },         /* 33:5mAac(L2) */
            { 5000, 5000, 0.0 },         /* 34:5mAac 50Hz(L2) */

            { 5000, 5000, 0.0 },      /* 35:PC3000-200Aac (50Hz DC Fixed)*/
            { 5000, 5000, 0.0 },      /* 36:PC3000-200Aac (50Hz DC/300Hz)(L2)*/
            { 5000, 5000, 0.0 },      /* 37:PC3000-200Aac (200Hz Fixed)*/
            { 5000, 5000, 0.0 },      /* 38:PC3000-200Aac (200Hz DC/300Hz)(L2)*/
            { 5000, 5000, 0.0 },      /* 39 */
            { 5000, 5000, 0.0 }, /* 40:PC3000-200Aac (50Hz DC/2kHz)(L2)*/
            { 5000, 5000, 0.0}, /* 41:PC3000-200Aac (200Hz DC/2kHz)(L2)*/
            { 5000, 5000, 0.0 },      /* 42 */
            { 5000, 5000, 0.0 },      /* 43 */
            { 5000, 5000, 0.0 },      /* 44 */
            { 5000, 5000, 0.0 },      /* 45 */
            { 5000, 5000, 0.0 },      /* 46 */
            { 5000, 5000, 0.0 },      /* 47 */
            { 5000, 5000, 5000},      /* 48:PW3440-20Aac*/

            { 0.0, 0.0, 0.0 },        /* END */
        };
        /// <summary>
        /// Lower count limits for current units; GetMinLsbCurrent reads this table only when the
        /// channel's data type is not Rms. Row 0 column 0 then gives -5000 × 0.1 = -500.
        /// </summary>
        private static double[,] kCurrentRangeMinLsbTbl = new double[,] {
            { -5000, -5000, 0.0 },   /* 0:50Aac */
            { -10000, 0.0, 0.0 },   /* 1:50Adc */
            { -5000, -5000, 0.0 },   /* 2:20Aac */
            { -10000, 0.0, 0.0 },   /* 3:20Adc */
            { -5000, -5000, 0.0 },   /* 4:5Aac */
            { -10000, 0.0, 0.0 },    /* 5:100Adc */
            { -5000, -5000, 0.0 },   /* 6:100Aac */
            { -5000, -5000, 0.0 },   /* 7:100Aac50Hz */
            { -5000, -5000, -5000 },           /* 8:1000Aac(3P4W) */
            { -5000, -5000, -5000 },           /* 9:100Aac(3P3W)(L1) */
            { -5000, -5000, 0.0 },   /* 10:20Aac(L1) */
            { -10000, 0.0, 0.0 },   /* 11:5Aac CTA-100(L1) */
            { -5000, -5000, 0.0 },   /* 12:100Aac(L2) */
            { -5000, -5000, 0.0 },   /* 13:CT500mV (100A CTA) */
            { -5000, -5000, 0.0 },   /* 14:CT5V (400A CTA) */
            { -5000, -5000, 0.0 },   /* 15:CT5V (600A CTA) */
            { -10000, -2000, 0.0 },  /* 16:CT1V (500A CTA) */
            { -10000, 0.0, 0.0 },    /* 17:100cAdc */
            { -5000, -5000, 0.0 },   /* 18:100cAac */
            { -10000, -2000, 0.0 },  /* 19:20cAac */
            { -10000, 0.0, 0.0 },    /* 20:20cAdc */
            { -10000, 0.0, 0.0 },    /* 21:CT100mV (20cA) */
            { -5000, -5000, 0.0 },   /* 22:20cAac 50Hz */
            { -10000, -2000, 0.0 },  /* 23:20mAac */
            { -10000, 0.0, 0.0 },   /* 24:5mAdc CTA-100 */
            { -5000, -5000, 0.0 },   /* 25:5mAacCTA-100 */
            { -5000, -5000, 0.0 },   /* 26:5mAac 50Hz CTA-100 */
            { -5000, -5000, 0.0 },   /* 27:5mAac100kHz CTA-100 */
            { -10000, -2000, 0.0 },  /* 28:10mAac CTA-1 */
            { -10000, 0.0, 0.0 },    /* 29:CT100mV (10mA CTA) */
            { -5000, -5000, 0.0 },   /* 30:CT5V (20mA CTA) */
            { -10000, -2000, 0.0 },  /* 31:CT1V (100mA CTA) */
            { -5000, -5000, 0.0 },   /* 32:20mAac(L2) */
            { -5000, -5000, 0.0 },   /* 33:5mAac(L2) */
            { -5000, -5000, 0.0 },   /* 34:5mAac 50Hz(L2) */

            { -5000, -5000, 0.0 },      /* 35:PC3000-200Aac (50Hz DC Fixed)*/
            { -5000, -5000, 0.0 },      /* 36:PC3000-200Aac (50Hz DC/300Hz)(L2)*/
            { -5000, -5000, 0.0 },      /* 37:PC3000-200Aac (200Hz Fixed)*/
            { -5000, -5000, 0.0 },      /* 38:PC3000-200Aac (200Hz DC/300Hz)(L2)*/
            { -5000, -5000, 0.0 },      /* 39 */
            { -5000, -5000, 0.0 }, /* 40:PC3000-200Aac (50Hz DC/2kHz)(L2)*/
            { -5000, -5000, 0.0}, /* 41:PC3000-200Aac (200Hz DC/2kHz)(L2)*/
            { -5000, -5000, 0.0 },      /* 42 */
            { -5000, -5000, 0.0 },      /* 43 */
            { -5000, -5000, 0.0 },      /* 44 */
            { -5000, -5000, 0.0 },      /* 45 */
            { -5000, -5000, 0.0 },      /* 46 */
            { -5000, -5000, 0.0 },      /* 47 */
            { -5000, -5000, -5000},      /* 48:PW3440-20Aac*/

            { 0.0, 0.0, 0.0 },        /* END */
        };


        /////////////////////////////////////////////////////////////////////////////
        //
        // モジュールの分解能を返す
        //
        public static double GetFactor(int chIdx)
        {
            // Stays 0 for any unit kind the switch below does not list.
            double retVal = 0.0;

            // The object has no state; it exists only so the static method can call the instance
            // lookups.
            AmpInfoLR8450 a = new AmpInfoLR8450();

            /* ユニット基板情報 取得 */
            CanEditor.Src.Config.ConfigLoggerUnit.EKind kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(chIdx / LgDt.kMaxNumUnitCh);
            /* モード設定値 取得 */
            byte modeRangeVal = MainForm.GetConfP().GetLr8450P().GetChP().GetMode(chIdx);
            /* レンジ設定値 取得 */
            int rangeIdx = MainForm.GetConfP().GetLr8450P().GetChP().GetRange(chIdx);

            // The unit index is chIdx / LgDt.kMaxNumUnitCh, so every channel of one unit shares a
            // kind, and the kind decides which enum the raw mode byte is cast to. GetFactor reads
            // kind, mode and range from the global configuration, whereas GetMax and GetMin read
            // mode, range and tc from the object they are given.
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                case ConfigLoggerUnit.EKind.LR8532:
                    // The mode byte is read as EInput; Voltage on range 6, for example, returns
                    // 0.0005.
                    retVal = a.GetLsbVoltTemp((ConfigLoggerCh.EInput)modeRangeVal, rangeIdx);
                    break;

                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    // High-speed units have a single input mode, so only the range index matters.
                    retVal = a.GetLsbHiSpeed(rangeIdx);
                    break;

                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    retVal = a.GetLsbStrain((ConfigLoggerCh.EInputStrain)modeRangeVal, rangeIdx);
                    break;

                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    // For current units the variable is overwritten with the tc setting, which
                    // holds the sensor row used to index the current tables.
                    modeRangeVal = MainForm.GetConfP().GetLr8450P().GetChP().GetTc(chIdx);
                    retVal = a.GetLsbCurrent((ConfigLoggerCh.ESensor)modeRangeVal, rangeIdx);
                    break;

                default:
                    break;
            }

            return retVal;
        }
        ////////////////////////////////////////////////////////////////////////////
        //
        // 最大値を返す
        //
        public static double GetMax(
            ref ConfigLoggerCh conf, int chIdx)
        {
            // The result is a count limit multiplied by the per-count value; both factors are 0
            // for unit kinds the switches do not list, so those kinds yield 0.
            double retVal = 0.0;
            AmpInfoLR8450 a = new AmpInfoLR8450();

            /* ユニット基板情報 取得 */
            int unitIdx = chIdx / LgDt.kMaxNumUnitCh;
            // Only the unit kind comes from the global configuration; mode, range and tc come from
            // conf, so conf must use the same channel indexing as the global setup.
            CanEditor.Src.Config.ConfigLoggerUnit.EKind kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unitIdx);      /* ユニット種別 取得 */

            /* チャンネル設定値 取得 */
            byte mode = conf.GetMode(chIdx);
            // A range byte past a family's last valid index makes the lookups return 0, so the
            // maximum becomes 0 rather than an error.
            byte range = conf.GetRange(chIdx);
            byte tc = conf.GetTc(chIdx);
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                case ConfigLoggerUnit.EKind.LR8532:
                    // Thermocouple and RTD limits also depend on conf's tc and pt settings, which
                    // GetMaxLsbVoltTemp reads itself.
                    retVal = a.GetMaxLsbVoltTemp(ref conf, chIdx, ((ConfigLoggerCh.EInput)mode), range);
                    break;

                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8533:
                case ConfigLoggerUnit.EKind.LR8534:
                    // High-speed and strain units use the fixed 22000-count limit for every mode
                    // and range; their spans differ only through the per-count value from GetLsb.
                    retVal = AmpInfoLR8450.kVoltRangeMaxLsbVoltTemp;
                    break;

                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    // tc is cast to ESensor and selects the row of the current tables.
                    retVal = a.GetMaxLsbCurrent((ConfigLoggerCh.ESensor)tc, range);
                    break;
            }

            // The per-count value is applied once here for all branches; a K thermocouple on range
            // 0 gives 11000 × 0.01 = 110.
            retVal *= a.GetLsb(kind, mode, range, tc);

            return retVal;
        }
        ////////////////////////////////////////////////////////////////////////////
        //
        // 最小値を返す
        //
        public static double GetMin(
            ref ConfigLoggerCh conf, int chIdx)
        {
            // Mirrors GetMax with the min tables, and like it returns 0 for unlisted kinds.
            double retVal = 0.0;
            AmpInfoLR8450 a = new AmpInfoLR8450();

            /* ユニット基板情報 取得 */
            int unitIdx = chIdx / LgDt.kMaxNumUnitCh;
            CanEditor.Src.Config.ConfigLoggerUnit.EKind kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unitIdx);      /* ユニット種別 取得 */

            /* チャンネル設定値 取得 */
            byte mode = conf.GetMode(chIdx);
            // Same sources as GetMax: kind from the global configuration, mode, range and tc from
            // conf.
            byte range = conf.GetRange(chIdx);
            byte tc = conf.GetTc(chIdx);
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                case ConfigLoggerUnit.EKind.LR8532:
                    // Thermocouple lower limits depend on conf's tc type; RTD lower limits depend
                    // on its pt setting.
                    retVal = a.GetMinLsbVoltTemp(ref conf, chIdx, ((ConfigLoggerCh.EInput)mode), range);
                    break;

                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8533:
                case ConfigLoggerUnit.EKind.LR8534:
                    // High-speed range 4 gives -22000 × 0.0005 = -11.0 here.
                    retVal = AmpInfoLR8450.kVoltRangeMinLsbVoltTemp;
                    break;

                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    // The pt setting is cast to EDataType; Rms makes the lower limit 0 whatever
                    // the sensor and range.
                    retVal = a.GetMinLsbCurrent((ConfigLoggerCh.ESensor)tc, range, (ConfigLoggerCh.EDataType)conf.GetPt(chIdx));
                    break;
            }
            // Sensor 0 on range 0 gives -5000 × 0.1 = -500 when not Rms, and 0 × 0.1 = 0 when Rms.
            retVal *= a.GetLsb(kind, mode, range, tc);

            return retVal;
        }
        ////////////////////////////////////////////////////////////////////////////

        /////////////////////////////////////////////////////////////////////////////
        //
        // 単位を返す
        //
        public static string GetUnit(int chIdx)
        {

            // Stays empty for unlisted unit kinds and for modes the inner switches do not list.
            string retVal = "";

            /* ユニット基板情報 取得 */
            int unitIdx = chIdx / LgDt.kMaxNumUnitCh;
            CanEditor.Src.Config.ConfigLoggerUnit.EKind kind =
                MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unitIdx);      /* ユニット種別 取得 */

            // The unit text follows the global channel settings, not a caller-supplied object as
            // in GetMax and GetMin.
            CanEditor.Src.Config.ConfigLoggerCh configLoggerCh =
                MainForm.GetConfP().GetLr8450P().GetChP();

            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                case ConfigLoggerUnit.EKind.LR8532:
                    // Mode read as EInput, the same cast GetFactor uses for these kinds.
                    switch ((ConfigLoggerCh.EInput)configLoggerCh.GetMode(chIdx))
                    {
                        case ConfigLoggerCh.EInput.Voltage:
                            retVal = "V";
                            break;
                        case ConfigLoggerCh.EInput.Tc:
                            // Thermocouple and RTD inputs return the same temperature symbol.
                            retVal = "℃";
                            break;
                        case ConfigLoggerCh.EInput.Humidity:
                            retVal = "%";
                            break;
                        case ConfigLoggerCh.EInput.Resistance:
                            retVal = "Ω";
                            break;
                        case ConfigLoggerCh.EInput.Rtd:
                            retVal = "℃";
                            break;
                    }
                    break;
                // High-speed units always report volts, with no mode check.
                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    retVal = "V";
                    break;

                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    // Strain units read the mode as EInputStrain, so the same byte value means a
                    // different input than on voltage/temperature units.
                    switch ((ConfigLoggerCh.EInputStrain)configLoggerCh.GetMode(chIdx))
                    {
                        case ConfigLoggerCh.EInputStrain.Voltage:
                            retVal = "V";
                            break;
                        case ConfigLoggerCh.EInputStrain.Strain:
                            retVal = "με";
                            break;
                    }
                    break;

                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    // The pt setting is compared with the Rms data type, the same test GetMin uses
                    // to pick 0 as the lower limit.
                    if (configLoggerCh.GetPt(chIdx) == (byte)ConfigLoggerCh.EDataType.Rms)
                    {
                        retVal = "Arms";
                    }
                    else
                    {
                        retVal = "A";
                    }
                    break;
            }
            return retVal;
        }
        /////////////////////////////////////////////////////////////////////////////
        private bool IsRangeIn(int val, int min, int max)
        {
            // Both bounds are inclusive, so IsRangeIn(0, 0, 0) is true, as the single humidity
            // range needs; when min exceeds max every value gives false.
            bool b = false;
            if ((min <= val) && (val <= max))
            {
                b = true;
            }
            return b;
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // （内部用）レンジ設定値と分解能の対応表を返す
        //
        private double GetLsb(
            ConfigLoggerUnit.EKind kind,
            byte mode,
            int rangeIdx, int tc)
        {
            // Stays 0 when the kind, mode or index is not accepted, which makes the products in
            // GetMax and GetMin 0 too.
            double retVal = 0;

            // Same dispatch as GetFactor, but with kind, mode, range and tc passed in, so GetMax
            // and GetMin can scale with the settings they read from conf.
            switch (kind)
            {
                case ConfigLoggerUnit.EKind.U8550:
                case ConfigLoggerUnit.EKind.U8551:
                case ConfigLoggerUnit.EKind.U8552:
                case ConfigLoggerUnit.EKind.LR8530:
                case ConfigLoggerUnit.EKind.LR8531:
                case ConfigLoggerUnit.EKind.LR8532:
                    retVal = GetLsbVoltTemp((ConfigLoggerCh.EInput)mode, rangeIdx);
                    break;

                case ConfigLoggerUnit.EKind.U8553:
                case ConfigLoggerUnit.EKind.LR8533:
                    // Same bounds and table as GetLsbHiSpeed, so both paths give the same value
                    // for a high-speed range.
                    if (IsRangeIn(rangeIdx, 0, 7))
                    {
                        retVal = kVoltRangeLsbTblHiSpeed[rangeIdx];
                    }
                    break;

                case ConfigLoggerUnit.EKind.U8554:
                case ConfigLoggerUnit.EKind.LR8534:
                    retVal = GetLsbStrain((ConfigLoggerCh.EInputStrain)mode, rangeIdx);
                    break;

                case ConfigLoggerUnit.EKind.U8556:
                case ConfigLoggerUnit.EKind.LR8536:
                    // tc is used as the sensor row, as in GetFactor's current branch.
                    retVal = GetLsbCurrent((ConfigLoggerCh.ESensor)tc, rangeIdx);
                    break;
            }

            return retVal;
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // 電圧温度レンジ設定値と分解能の対応表を返す
        //
        internal double GetLsbVoltTemp(
            ConfigLoggerCh.EInput mode,
            int rangeIdx)
        {
            // Returned unchanged for modes without a case and for range indices outside the mode's
            // bounds.
            double retVal = 0.0;
            // Each mode has its own table and last valid index: voltage 0..9, thermocouple 0..2,
            // humidity 0 only, resistance 0..3 and RTD 0..2.
            switch (mode)
            {
                case ConfigLoggerCh.EInput.Voltage:
                    if (IsRangeIn(rangeIdx, 0, 9))
                    {
                        retVal = kVoltRangeLsbTblVoltTemp[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Tc:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        retVal = kTempRangeLsbTblVoltTemp[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Humidity:
                    if (IsRangeIn(rangeIdx, 0, 0))
                    {
                        retVal = kHumidityRangeLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Resistance:
                    if (IsRangeIn(rangeIdx, 0, 3))
                    {
                        retVal = kResistRangeLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Rtd:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        retVal = kPtRangeLsbTbl[rangeIdx];
                    }
                    break;
            }

            return retVal;
        }
        internal double GetMaxLsbVoltTemp(
        ref ConfigLoggerCh conf, int chIdx,
        ConfigLoggerCh.EInput mode,
        int rangeIdx)
        {
            // Returns a count limit, not a physical value; GetMax multiplies it by the per-count
            // value.
            double retVal = 0.0;
            switch (mode)
            {
                case ConfigLoggerCh.EInput.Voltage:
                    if (IsRangeIn(rangeIdx, 0, 9))
                    {
                        // The voltage limit is the same 22000 counts on every range; the range
                        // check only makes indices past 9 give 0.
                        retVal = AmpInfoLR8450.kVoltRangeMaxLsbVoltTemp;
                    }
                    break;
                case ConfigLoggerCh.EInput.Tc:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        // The tc setting picks the thermocouple type's table; a type without a
                        // case leaves 0.
                        switch ((ConfigLoggerCh.ETcKinds)conf.GetTc(chIdx))
                        {
                            case ConfigLoggerCh.ETcKinds.K:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbKTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.J:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbJTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.E:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbETbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.T:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbTTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.N:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbNTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.R:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbRTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.S:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbSTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.B:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbBTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.C:
                                retVal = AmpInfoLR8450.kTempRangeMaxLsbCTbl[rangeIdx];
                                break;
                        }
                    }
                    break;
                case ConfigLoggerCh.EInput.Humidity:
                    if (IsRangeIn(rangeIdx, 0, 0))
                    {
                        retVal = AmpInfoLR8450.kHumidityRangeMaxLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Resistance:
                    if (IsRangeIn(rangeIdx, 0, 3))
                    {
                        retVal = kResistRangeMaxLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Rtd:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        // The pt setting is read as ERtdKinds; Pt100 and Pt1000 share one table
                        // and other values leave 0.
                        switch ((ConfigLoggerCh.ERtdKinds)conf.GetPt(chIdx))
                        {
                            case ConfigLoggerCh.ERtdKinds.Pt100:
                            case ConfigLoggerCh.ERtdKinds.Pt1000:
                                retVal = kPtRangeMaxLsbPtTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ERtdKinds.JPt100:
                                retVal = kPtRangeMaxLsbJPtTbl[rangeIdx];
                                break;
                        }
                    }
                    break;
            }
            return retVal;
        }
        internal double GetMinLsbVoltTemp(
        ref ConfigLoggerCh conf, int chIdx,
        ConfigLoggerCh.EInput mode,
        int rangeIdx)
        {
            // Counterpart of GetMaxLsbVoltTemp with the min tables; it also returns a count that
            // GetMin scales.
            double retVal = 0.0;
            switch (mode)
            {
                case ConfigLoggerCh.EInput.Voltage:
                    if (IsRangeIn(rangeIdx, 0, 9))
                    {
                        // The same -22000-count limit applies to every voltage range 0..9.
                        retVal = AmpInfoLR8450.kVoltRangeMinLsbVoltTemp;
                    }
                    break;
                case ConfigLoggerCh.EInput.Tc:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        // Thermocouple lower limits depend on type as well as range; R and S on
                        // range 2, for example, give -500 counts.
                        switch ((ConfigLoggerCh.ETcKinds)conf.GetTc(chIdx))
                        {
                            case ConfigLoggerCh.ETcKinds.K:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbKTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.J:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbJTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.E:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbETbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.T:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbTTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.N:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbNTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.R:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbRTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.S:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbSTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.B:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbBTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ETcKinds.C:
                                retVal = AmpInfoLR8450.kTempRangeMinLsbCTbl[rangeIdx];
                                break;
                        }
                    }
                    break;
                case ConfigLoggerCh.EInput.Humidity:
                    if (IsRangeIn(rangeIdx, 0, 0))
                    {
                        // Humidity never goes below 0 counts.
                        retVal = kHumidityRangeMinLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Resistance:
                    if (IsRangeIn(rangeIdx, 0, 3))
                    {
                        retVal = kResistRangeMinLsbTbl[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInput.Rtd:
                    if (IsRangeIn(rangeIdx, 0, 2))
                    {
                        // Same RTD grouping as the maximum: Pt100 and Pt1000 share a table, JPt100
                        // has its own.
                        switch ((ConfigLoggerCh.ERtdKinds)conf.GetPt(chIdx))
                        {
                            case ConfigLoggerCh.ERtdKinds.Pt100:
                            case ConfigLoggerCh.ERtdKinds.Pt1000:
                                retVal = kPtRangeMinLsbPtTbl[rangeIdx];
                                break;
                            case ConfigLoggerCh.ERtdKinds.JPt100:
                                retVal = kPtRangeMinLsbJPtTbl[rangeIdx];
                                break;
                        }
                    }
                    break;
            }
            return retVal;
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // （内部用）レンジ設定値と分解能の対応表を返す
        //
        private double GetLsbHiSpeed(int rangeIdx)
        {
            // Returns 0 for indices outside 0..7, including the end-marker index 8.
            double retVal = 0.0;
            if (IsRangeIn(rangeIdx, 0, 7))
            {
                retVal = kVoltRangeLsbTblHiSpeed[rangeIdx];
            }

            return retVal;
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // ひずみレンジ設定値と分解能の対応表を返す
        //
        private double GetLsbStrain(ConfigLoggerCh.EInputStrain mode, int rangeIdx)
        {
            // Both strain-unit modes accept range indices 0..7; any other mode value or index
            // leaves 0.
            double retVal = 0;
            switch (mode)
            {
                case ConfigLoggerCh.EInputStrain.Voltage:
                    if (IsRangeIn(rangeIdx, 0, 7))
                    {
                        retVal = kVoltRangeLsbTblStrain[rangeIdx];
                    }
                    break;
                case ConfigLoggerCh.EInputStrain.Strain:
                    if (IsRangeIn(rangeIdx, 0, 7))
                    {
                        retVal = kStrainRangeLsbTbl[rangeIdx];
                    }
                    break;
            }
            return retVal;
        }

        /////////////////////////////////////////////////////////////////////////////
        //
        // （内部用）レンジ設定値と分解能の対応表を返す
        //
        private double GetLsbCurrent(ConfigLoggerCh.ESensor sensor, int rangeIdx)
        {
            double retVal = 0.0;
            // ESensor.Max is an inclusive upper bound, so each sensor value from 0 up to it
            // indexes a row of the current tables; the column bound 0..2 matches their three
            // columns.
            if (IsRangeIn((int)sensor, 0, (int)ConfigLoggerCh.ESensor.Max) &&
                IsRangeIn(rangeIdx, 0, 2))
            {
                retVal = kCurrentRangeLsbTbl[(int)sensor, rangeIdx];
            }
            return retVal;
        }
        private double GetMaxLsbCurrent(ConfigLoggerCh.ESensor sensor,
            int rangeIdx)
        {
            // Uses the same two checks as GetLsbCurrent and returns a count limit that GetMax
            // scales.
            double retVal = 0.0;
            if (IsRangeIn((int)sensor, 0, (int)ConfigLoggerCh.ESensor.Max) &&
                IsRangeIn(rangeIdx, 0, 2))
            {
                retVal = kCurrentRangeMaxLsbTbl[(int)sensor, rangeIdx];
            }
            return retVal;
        }
        private double GetMinLsbCurrent(
        ConfigLoggerCh.ESensor sensor,
        int rangeIdx,
        ConfigLoggerCh.EDataType type)
        {
            double retVal = 0;
            if (IsRangeIn((int)sensor, 0, (int)ConfigLoggerCh.ESensor.Max) &&
                IsRangeIn(rangeIdx, 0, 2))
            {
                // An Rms data type makes the lower limit 0 even for sensors whose table cell is
                // negative.
                if (type == ConfigLoggerCh.EDataType.Rms)
                {
                    retVal = 0;
                }
                else
                {
                    retVal = kCurrentRangeMinLsbTbl[(int)sensor, rangeIdx];
                }
            }
            return retVal;
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // ポインタから文字列を返す
        //
        private static string GetDataPtr(ushort data)
        {
            // The code unit is split into two bytes, low first, and decoded as little-endian
            // UTF-16 by Encoding.Unicode, which yields a one-character string; 0x00B2 becomes the
            // bytes 0xB2, 0x00.
            byte[] bytearr = new byte[2];
            bytearr[0] = (byte)(data & 0xFF);
            bytearr[1] = (byte)((data >> 8) & 0xFF);
            return Encoding.Unicode.GetString(bytearr);
        }
        /////////////////////////////////////////////////////////////////////////////
        //
        // 文字列を文字コード変換して返す
        //
        public static string ConvOutputSpecialChar(string transStr)
        {
            // Each Replace works on the result of the previous one, so a character changed by an
            // earlier step is gone before later steps run; the replacements are plain ASCII, so
            // later patterns never alter them. An empty string comes back empty, and a null string
            // makes the first Replace throw NullReferenceException.
            return transStr.Replace(GetDataPtr(0x00B2), "^2") //2乗
                .Replace(GetDataPtr(0x00B3), "^3") //3乗
                .Replace(GetDataPtr(0x00B5), "~u") //μ
                .Replace(GetDataPtr(0x2126), "~o") //Ω
                .Replace("℃", "C") //℃
                .Replace("Ω", "OHM") //Ω
                .Replace("μ", "u") //μ
                .Replace("ε", "e"); //ε
        }

    }
}
