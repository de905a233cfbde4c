/*
 * Shows the CAN port settings of one unit as read-only text in the label grid laid out by the
 * designer part, with one row each for Port1 and Port2. UpdateItem reads the port config of the
 * unit chosen by UnitListControl.g_UnitNo, or the LR8100s unit config when that logger series is
 * set. It formats each setting into its cell and hides the Port2 row for LR8100s. setAckON
 * overwrites only the ACK cells, so a later UpdateItem call puts the stored ACK value back.
 */
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls.Sampling;
using static CanEditor.Src.Config.Constants;

namespace CanEditor.Src.Controls
{
    /// <summary>
    /// インタフェース表示
    /// </summary>
    public partial class UnitIfView : UserControl
    {
        public UnitIfView()
        {
            InitializeComponent();

            // The constructor fills the labels at once, so MainForm's configuration must already
            // be loaded when this control is created.
            UpdateItem();
        }

        /// <summary>
        /// 表示の更新
        /// </summary>
        public void UpdateItem()
        {
            // The unit lookup by g_UnitNo always runs, even for LR8100s. In that case the next
            // branch replaces its result with the single LR8100 unit's port config.
            ConfigCanUnitPort cCunitP = MainForm.GetConfP().GetCanUnitP((int)UnitListControl.g_UnitNo).GetPort();

            //製品LR8100sか?
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s)
            {
                cCunitP = MainForm.GetConfP().GetCanUnitLR8100P().GetPort();
            }

            //インタフェース
            P1Iface.Text = getInterface(cCunitP.GetInterface(ECanPort.Port1));
            P2Iface.Text = getInterface(cCunitP.GetInterface(ECanPort.Port2));
            //ACK
            P1Ack.Text = ConfigCanUnitPort.GetAckResStr(cCunitP.GetAckRes(ECanPort.Port1));
            P2Ack.Text = ConfigCanUnitPort.GetAckResStr(cCunitP.GetAckRes(ECanPort.Port2));
            //リトライ
            P1Retry.Text = ConfigCanUnitPort.GetRetryStr(cCunitP.GetRetry(ECanPort.Port1));
            P2Retry.Text = ConfigCanUnitPort.GetRetryStr(cCunitP.GetRetry(ECanPort.Port2));
            //ターミネータ
            P1Term.Text = ConfigCanUnitPort.GetTerminatorStr(cCunitP.GetTerminator(ECanPort.Port1));
            P2Term.Text = ConfigCanUnitPort.GetTerminatorStr(cCunitP.GetTerminator(ECanPort.Port2));
            //ビットレート
            P1Baud.Text = ConfigCanUnitPort.GetBitrateStr(cCunitP.GetBitrate(ECanPort.Port1));
            P2Baud.Text = ConfigCanUnitPort.GetBitrateStr(cCunitP.GetBitrate(ECanPort.Port2));
            //サンプリングポイント
            SamplingCalc cSampl = new SamplingCalc();
            // The sampling values are divided by 10.0 before display, so a returned 875 shows as
            // "87.5%". SamplingCalc is given the port and g_UnitNo, not the cCunitP chosen above.
            P1Point.Text = (cSampl.getRealSampPoint(ECanPort.Port1, (int)UnitListControl.g_UnitNo) / 10.0).ToString() + "%";
            P2Point.Text = (cSampl.getRealSampPoint(ECanPort.Port2, (int)UnitListControl.g_UnitNo) / 10.0).ToString() + "%";

            //データビットレート
            if (cCunitP.GetInterface(ECanPort.Port1) != ConfigCanUnitPort.EInterface.Can)
            {
                // Any interface other than plain CAN, meaning CAN FD or CAN FD (non ISO), shows a
                // data bitrate and a data sampling point.
                P1DBaud.Text = ConfigCanUnitPort.GetDataBitrate(cCunitP.GetDataBitrate(ECanPort.Port1));
                //Port1 DPoint(このデータサンプリングポイントの算出はCCTに合わせてある)
                P1Dpoint.Text = (cSampl.getRealDataSampPoint(ECanPort.Port1, (int)UnitListControl.g_UnitNo) / 10.0).ToString() + "%";
            }
            else
            {
                // Classic CAN has no data phase, so both data cells show "---" instead of a value.
                P1DBaud.Text = "---";
                P1Dpoint.Text = "---";
            }
            if (cCunitP.GetInterface(ECanPort.Port2) != ConfigCanUnitPort.EInterface.Can)
            {
                P2DBaud.Text = ConfigCanUnitPort.GetDataBitrate(cCunitP.GetDataBitrate(ECanPort.Port2));
                //Port2 DPoint(このデータサンプリングポイントの算出はCCTに合わせてある)
                P2Dpoint.Text = (cSampl.getRealDataSampPoint(ECanPort.Port2, (int)UnitListControl.g_UnitNo) / 10.0).ToString() + "%";
            }
            else
            {
                P2DBaud.Text = "---";
                P2Dpoint.Text = "---";
            }

            //Port2の有効無効
            ConfigBase.ELoggerSeries eseries = MainForm.GetConfP().GetBaseP().GetLoggerSeries();
            // Port2 stays visible for every series except LR8100s, which uses only the one port
            // config chosen above.
            UpdateP2Item(!(eseries == ConfigBase.ELoggerSeries.LR8100s));

            return;
        }

        /// <summary>
        /// Port2の有効無効
        /// </summary>
        /// <param name="b"></param>
        private void UpdateP2Item(bool b)
        {
            //Label
            Port2Label.Visible = b;
            //インタフェース
            P2Iface.Visible = b;
            //ACK
            P2Ack.Visible = b;
            //リトライ
            P2Retry.Visible = b;
            //ターミネータ
            P2Term.Visible = b;
            //ビットレート
            P2Baud.Visible = b;
            //サンプリングポイント
            P2Point.Visible = b;
            //データビットレート
            P2DBaud.Visible = b;
            //データサンプリングポイント
            P2Dpoint.Visible = b;

            return;
        }

        /// <summary>
        /// プロトコルエラー自動応答ACKのONを通知
        /// </summary>
        public void setAckON()
        {
            //ACK
            P1Ack.Text = ConfigCanUnitPort.GetAckResStr(true);
            // Both ports' ACK cells are set to the ON text without touching the config. This holds
            // even when the Port2 row is hidden.
            P2Ack.Text = ConfigCanUnitPort.GetAckResStr(true);
        }

        /// <summary>
        /// インタフェース文字取得
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string getInterface(ConfigCanUnitPort.EInterface e)
        {
            // Unknown enum values fall to the default and give an empty string, so the interface
            // cell shows blank rather than failing.
            switch (e)
            {
                case ConfigCanUnitPort.EInterface.Can:
                    return "CAN";
                case ConfigCanUnitPort.EInterface.CanFd:
                    return "CAN FD";
                case ConfigCanUnitPort.EInterface.CanFd_nonISO:
                    return "CAN FD(non ISO)";
                default:
                    return "";
            }
        }

    }
}
