using CanEditor.Src.Config;

namespace CanEditor.Src.Lib
{
    /// <summary>
    /// LR8100 counterpart of AmpInfoLR8450. The analog channels use the LR8450 voltage and
    /// temperature tables by their mode and range. No table of the power module's (M7103)
    /// calculation items is in the tree: their names are numbered, their limits 0 (no range) and
    /// their unit the expansion channel's scaling unit.
    /// </summary>
    public static class AmpInfoLR8100
    {
        #region 定数

        /// <summary>
        /// 出力チャンネルのモジュール種別 (Analog: M7100 - M7102 の入力チャンネル)
        /// </summary>
        public enum EModuleTypeLR8100
        {
            Time,
            M7103,
            WCalc,
            StdAlarm,
            StdPulse,
            Analog,
        }

        private const int kTopNoPowerEdit = LgDtLR8100.kMaxNumPowerChannel;    // 5台目以降のユニット

        #endregion

        #region メソッド

        private static ConfigLoggerCh GetChP()
        {
            return MainForm.GetConfP().GetLr8100P().GetChP();
        }

        /////////////////////////////////////////////////////////////////////////////
        //
        // モジュールの分解能を返す
        //
        public static double GetFactor(int no)
        {
            ConfigLoggerCh conf = GetChP();
            return new AmpInfoLR8450().GetLsbVoltTemp((ConfigLoggerCh.EInput)conf.GetMode(no), conf.GetRange(no));
        }

        // 最大値を返す (LSB数 × 分解能)
        public static double GetMax(ref ConfigLoggerCh conf, int no)
        {
            var a = new AmpInfoLR8450();
            var mode = (ConfigLoggerCh.EInput)conf.GetMode(no);
            return a.GetMaxLsbVoltTemp(ref conf, no, mode, conf.GetRange(no)) * a.GetLsbVoltTemp(mode, conf.GetRange(no));
        }

        // 最小値を返す
        public static double GetMin(ref ConfigLoggerCh conf, int no)
        {
            var a = new AmpInfoLR8450();
            var mode = (ConfigLoggerCh.EInput)conf.GetMode(no);
            return a.GetMinLsbVoltTemp(ref conf, no, mode, conf.GetRange(no)) * a.GetLsbVoltTemp(mode, conf.GetRange(no));
        }

        // 単位を返す
        public static string GetUnit(int no)
        {
            switch ((ConfigLoggerCh.EInput)GetChP().GetMode(no))
            {
                case ConfigLoggerCh.EInput.Voltage: return "V";
                case ConfigLoggerCh.EInput.Tc: return "℃";
                case ConfigLoggerCh.EInput.Humidity: return "%";
                case ConfigLoggerCh.EInput.Resistance: return "Ω";
                case ConfigLoggerCh.EInput.Rtd: return "℃";
                default: return "";
            }
        }

        public static string ConvOutputSpecialChar(string transStr)
        {
            return AmpInfoLR8450.ConvOutputSpecialChar(transStr);
        }

        /// <summary>
        /// Name of the power module's item pos0 (0-based), numbered like the other channels.
        /// </summary>
        public static string GetPowerCalcName(int unit, int pos0)
        {
            return "CH" + (pos0 + 1).ToString("D2");
        }

        public static double GetPowerUpper(int no)
        {
            return 0;
        }

        public static double GetPowerLower(int no)
        {
            return 0;
        }

        // 電力項目の単位 (モジュール moduleNo の拡張チャンネルのスケーリング単位)
        public static string GetPowerUnit(int no, int moduleNo)
        {
            return MainForm.GetConfP().GetLr8100P().GetExpChP().GetScaleUnit(no + moduleNo * LgDtLR8100.kMaxNumPowerUnitCh);
        }

        /// <summary>
        /// Module of the output channel no (the numbering of the output list) and, in ch, its
        /// channel in that module's settings: units 1-4 take 400 numbers each, units 5-10 30 each,
        /// then the waveform calculations, alarms, pulse and time.
        /// </summary>
        public static EModuleTypeLR8100 GetModuleKindFromChNo(int no, ref int ch)
        {
            if (LgDtLR8100.kPosTimeStamp <= no)
            {
                ch = no - LgDtLR8100.kPosTimeStamp;
                return EModuleTypeLR8100.Time;
            }
            if (LgDtLR8100.kTopPulseEdit <= no)
            {
                ch = no - LgDtLR8100.kTopPulseEdit;
                return EModuleTypeLR8100.StdPulse;
            }
            if (LgDtLR8100.kTopAlmEdit <= no)
            {
                ch = no - LgDtLR8100.kTopAlmEdit;
                return EModuleTypeLR8100.StdAlarm;
            }
            if (LgDtLR8100.kTopWCalcEdit <= no)
            {
                ch = no - LgDtLR8100.kTopWCalcEdit;
                return EModuleTypeLR8100.WCalc;
            }
            int unit = (no < kTopNoPowerEdit) ? no / LgDtLR8100.kMaxNumPowerUnitCh
                : LgDtLR8100.kMaxNumPowerUnit + (no - kTopNoPowerEdit) / LgDtLR8100.kMaxNumUnitCh;
            if (unit < LgDtLR8100.kMaxNumPowerUnit &&
                MainForm.GetConfP().GetLr8100P().GetUnitP().GetKindLR8100(unit) == ConfigLoggerUnit.EKindLR8100.M7103)
            {
                ch = no;
                return EModuleTypeLR8100.M7103;
            }
            int pos = (no < kTopNoPowerEdit) ? no % LgDtLR8100.kMaxNumPowerUnitCh : (no - kTopNoPowerEdit) % LgDtLR8100.kMaxNumUnitCh;
            ch = unit * LgDtLR8100.kMaxNumUnitCh + pos;
            return EModuleTypeLR8100.Analog;
        }

        #endregion
    }
}
