/*
 * Finds CAN bit-timing register values for a requested bit rate and sample point, separately for
 * the arbitration phase and the data phase. Each search tries prescalers from a fixed table in
 * ascending order and cuts the bit time into quanta of 25 ns times the prescaler. It keeps the
 * first split whose segments fit that phase's limits and returns the achieved sample point, or -1
 * if none fits. The results are left in the public properties and the DSJW field. The per-unit
 * routines therefore call CalcArbitration and CalcData first, then read those members to report
 * the achieved point in tenths of a percent or to write register values into the unit's port
 * config.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using CanEditor.Src.Config;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Src.Controls.Sampling
{
    class SamplingCalc
    {
        /// <summary>
        /// Prescaler candidates in the order tried; each phase picks a starting index and keeps the
        /// first entry that yields valid segments.
        /// </summary>
        int[] table = { 1, 2, 4, 5, 8 };

        /// <summary>
        /// Prescaler last chosen by CalcArbitration; NTSEG1 and NTSEG2 hold its segment sums
        /// already reduced by one.
        /// </summary>
        public int NBRP { get; set; }
        public double NTSEG1 { get; set; }
        public double NTSEG2 { get; set; }
        public int DBRP { get; set; }
        public double DTSEG1 { get; set; }
        public double DTSEG2 { get; set; }
        private const int NSYNK = 1;
        private const int DSYNK = 1;

        /// <summary>
        /// Set by CalcData to the value it assigns to TSEG1 and read by checkSample, so it reflects
        /// the last successful data-phase search.
        /// </summary>
        double DSJW = 0;

        /// <summary>
        /// ビットレートを元にデータフェーズサンプリングポイントを計算。
        /// </summary>
        /// <param name="DBR">データフェーズビットレート</param>
        /// <param name="DSP">データフェーズサンプリングポイント</param>
        /// <returns>設定したサンプリングポイント</returns>
        public double CalcData(int DBR, float DSP)
        {
            // Bit time in nanoseconds; for example, 500000 bit/s gives 2000.
            double TQ = 1 / (double)DBR * 1000 * 1000 * 1000.0;
            //i=0→table=1,1=>table=2,2=>table=4,3=>table=5,4=>table=8
            int E = 25;//1TQ=0.025μs
            double K;
            int i = 0;

            // At 50000 bit/s the prescaler of 1 is skipped and the search starts at 2.
            if (DBR == 50000)
            {
                i = 1;
            }
            else {
                i = 0;
            }

            for (; i < 5; i++)
            {
                DBRP = table[i];
                E = 25 * DBRP;
                // K is the number of quanta per bit and need not be whole; SP then becomes the
                // number of quanta after the sample point.
                K = TQ / E;
                double TSEG1;
                double SP = K * ((100.0f - (double)DSP) / 100.0f);
                SP = Math.Round(SP, MidpointRounding.AwayFromZero);//四捨五入

                if (1 <= SP && SP <= 16)
                {
                    // If the quanta left over exceed twice SP, TSEG1 takes SP; otherwise TSEG1
                    // takes all but one of the quanta after the sync quantum and SP, which leaves
                    // TSEG2 at 1.
                    if ((K - 1 - (SP * 2)) > 0)
                        TSEG1 = SP;
                    else
                        TSEG1 = K - 1 - SP - 1;
                }
                else
                {
                    continue;
                }
                double TSEG2 = K - 1 - SP - TSEG1;
                // Worked case, 500000 bit/s at 80: prescaler 1 gives K=80, SP=16, segments 16 and
                // 47, and a sum of 63, which exceeds 32. Prescaler 2 then gives K=40, SP=8,
                // segments 8 and 23, and a sum of 31, so the method returns 80.0 with DTSEG1=30
                // and DTSEG2=7.
                if ((1 <= (TSEG2 + TSEG1)) && ((TSEG2 + TSEG1) <= 32))
                {
                    DSJW = TSEG1;
                    //1 + Tseg1 + Tseg2//合計(TQ)は1固定
                    //SP値=(1 + Tseg1 + Tseg2)/合計*100
                    double DActSP = Math.Round((1 + TSEG2 + TSEG1) / K * 100, 1, MidpointRounding.AwayFromZero);
                    DTSEG1 = TSEG2 + TSEG1 - 1;
                    DTSEG2 = SP - 1;
                    return DActSP;
                }
                else
                {
                    continue;
                }
            }
            // No prescaler in the table produced segments within the data-phase limits; callers
            // test for exactly -1.
            return -1;
        }

        /// <summary>
        /// ビットレートを元にアービトレーションサンプリングポイントを計算。
        /// </summary>
        /// <param name="NBR">アービトレーションビットレート</param>
        /// <param name="NSP">アービトレーションサンプリングポイント</param>
        /// <returns>設定したサンプリングポイント</returns>
        public double CalcArbitration(int NBR, float NSP)
        {
            double TQ = 1 / (double)NBR * 1000 * 1000 * 1000.0;
            // At 83300 bit/s a fixed bit time of 12000 ns replaces the computed one.
            if (NBR == 83300) TQ = 12000;
            //i=0→table=1,1=>table=2,2=>table=4,3=>table=5,4=>table=8

            int E = 25;//1TQ=0.025μs
            double K;
            // Lower bit rates start further into the table: up to 62500 at prescaler 4, up to
            // 100000 at 2, and higher rates at 1.
            int i = 0;

            //ビットレートごとに許容分解能テーブルが違います。
            if (NBR <= 62500)
            {
                i = 2;
            }
            else if (NBR <= 100000)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            double TSEG1 = 0;
            double SP = 0;
            for (; i < 5; i++)
            {
                NBRP = table[i];
                E = 25 * NBRP;
                K = TQ / E;
                SP = K * ((100.0f - (double)NSP) / 100.0f);
                SP = Math.Round(SP, MidpointRounding.AwayFromZero);//四捨五入

                // The arbitration phase allows SP up to 128 and a segment sum of 2 to 256, wider
                // than the data phase's 16 and 32.
                if (1 <= SP && SP <= 128)
                {
                    if ((K - 1 - (SP * 2)) > 0)
                        TSEG1 = SP;
                    else
                        TSEG1 = K - 1 - SP - 1;
                }
                else
                {
                    continue;
                }
                double TSEG2 = K - 1 - SP - TSEG1;
                // Worked case, 500000 bit/s at 80: prescaler 1 gives K=80, SP=16, segments 16 and
                // 47, and a sum of 63, so the method returns 80.0 with NTSEG1=62 and NTSEG2=15.
                if ((2 <= (TSEG2 + TSEG1)) && ((TSEG2 + TSEG1) <= 256))
                {
                    //1 + Tseg1 + Tseg2//合計(TQ)は1固定
                    //SP値=(1 + Tseg1 + Tseg2)/合計*100
                    double ActSP = Math.Round((1 + TSEG2 + TSEG1) / K * 100, 1, MidpointRounding.AwayFromZero);
                    NTSEG1 = TSEG2 + TSEG1 - 1;
                    NTSEG2 = SP - 1;
                    return ActSP;
                }
                else
                {
                    continue;
                }
            }
            return -1;

        }

        #region calc32

        /// <summary>
        /// Uses the values left by the latest CalcArbitration and CalcData. NBRP/DBRP is integer
        /// division, so prescalers 1 and 2 give 0 and any positive DSJW passes, while prescalers 8
        /// and 1 need DSJW above 7.
        /// </summary>
        public bool checkSample()
        {
            if (DSJW - System.Math.Max(0, ((NBRP / DBRP) - 1)) <= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public short getRealSampPoint(ECanPort port, int unitNo)
        {
            ConfigCanUnitPort portConf = MainForm.GetConfP().GetCanUnitP(unitNo).GetPort();

            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                // The LR8100s series takes its port from its own unit config instead of the one
                // for unitNo.
                portConf = MainForm.GetConfP().GetCanUnitLR8100P().GetPort();
            }

            // The config stores the sample point in tenths of a percent, so 800 becomes 80.0; the
            // result is scaled back the same way, and a failed search therefore returns -10.
            float setSample2 = portConf.GetSampPoint(port) / 10.0f;
            int setBitrate2 = ConvertRate.ConvertBitRate(portConf.GetBitrate(port));
            return (short)(CalcArbitration(setBitrate2, setSample2) * 10);
        }

        public short getRealDataSampPoint(ECanPort port, int unitNo)
        {
            ConfigCanUnitPort portConf = MainForm.GetConfP().GetCanUnitP(unitNo).GetPort();

            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                portConf = MainForm.GetConfP().GetCanUnitLR8100P().GetPort();
            }

            float setDataSample2 = portConf.GetDataSampPoint(port) / 10.0f;
            int setDataBitrate2 = ConvertRate.ConvertDataBitrate(portConf.GetDataBitrate(port));

            double d_sample = CalcData(setDataBitrate2, setDataSample2);
            // Lowers the requested data-phase point by one percent per try until a split is found;
            // once the point falls below 50 the loop stops and the -1 result becomes -10.
            while (d_sample == -1)
            {
                setDataSample2 = setDataSample2 - 1;
                if (setDataSample2 < 50)
                {
                    break;
                }
                d_sample = CalcData(setDataBitrate2, setDataSample2);
            }
            return (short)(d_sample * 10);
        }

        #endregion calc32

        //テキストボックス裏の値を更新する
        public void updateAll()
        {
            // The bool from calc is ignored, so a port whose timing cannot be found keeps the
            // register values it already had.
            for (int i = 0; i < LgDt.kMaxNumUnitUsed; i++)
            {
                calc(i, ECanPort.Port1);
                calc(i, ECanPort.Port2);
            }
        }

        private Boolean calc(int u, ECanPort port)
        {
            // Reads the port through GetCanPort() with no LR8100s branch, unlike the two get
            // methods above.
            ConfigCanUnitPort portConf = MainForm.GetConfP().GetCanUnitP(u).GetCanPort();

            //アービトレーションビットレートの取得
            float setSample2 = portConf.GetSampPoint(port) / 10.0f;
            int setBitrate2 = ConvertRate.ConvertBitRate(portConf.GetBitrate(port));

            double a_sample = CalcArbitration(setBitrate2, setSample2);
            if (a_sample == -1)
            {
                return false;
            }

            //データビットレートの取得
            float setDataSample2 = portConf.GetDataSampPoint(port) / 10.0f;
            int setDataBitrate2 = ConvertRate.ConvertDataBitrate(portConf.GetDataBitrate(port));

            // Same retry as in getRealDataSampPoint, but here a failure returns before anything is
            // written.
            double d_sample = CalcData(setDataBitrate2, setDataSample2);
            while (d_sample == -1)
            {
                setDataSample2 = setDataSample2 - 1;
                if (setDataSample2 < 50)
                {
                    return false;
                }
                d_sample = CalcData(setDataBitrate2, setDataSample2);
            }

            // Both searches must have succeeded before these writes, because the writes read the
            // properties those calls left behind; prescalers are stored minus one, and every value
            // is cast to a byte.
            portConf.SetNBrp(port, (byte)(NBRP - 1));
            portConf.SetNTseg1(port, (byte)NTSEG1);
            portConf.SetNTseg2(port, (byte)NTSEG2);

            portConf.SetDBrp(port, (byte)(DBRP - 1));
            portConf.SetDTseg1(port, (byte)DTSEG1);
            portConf.SetDTseg2(port, (byte)DTSEG2);

            return true;
        }

    }
}
