/*
 * Runs the two configuration transfers with a connected logger over the shared MainForm.g_Connect
 * link: ReceiveSet asks the logger to send its settings, and SendCes saves the current
 * configuration as a CES file and writes it to the logger in 512-byte slices framed by STX and ETX
 * bytes. Both first pass the same gate, in this order: an *IDN? reply check, a :HEAD? query that
 * decides whether replies carry a command prefix to strip, and a :CSTATUS? query whose bit flags
 * block busy or CAN-error states. Failures are reported through Connects.setResult and setErrKind
 * rather than by exceptions. A static progress value, written here and by the LAN and USB receive
 * paths, gives a caller a percentage to poll.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace CanEditor.Src.Connect
{
    internal class DataExchange
    {
        /// <summary>
        /// Static, so it is shared with the LAN and USB receive code; SetProgress and the send loop
        /// keep it below 100, and only SetProgressMax sets 100.
        /// </summary>
        private static int s_Progress;  //転送進捗

        /// <summary>
        /// Bit flags of the :CSTATUS? reply; several can be set at once, so callers test them with
        /// a bitwise AND, e.g. a status of 9 means BUSY and WAVELOG together.
        /// </summary>
        private enum StatusFlag
        {
            NONE = 0,
            BUSY = 1,
            REC_OPT = 2,
            CANERR = 4,
            WAVELOG = 8
        }
        /// <summary>
        /// 進捗取得
        /// </summary>
        /// <returns></returns>
        public static int GetProgress()
        {
            return s_Progress;
        }

        /// <summary>
        /// プログレス初期化
        /// </summary>
        public static void InitProgress()
        {
            s_Progress = 0;
        }        
        
        /// <summary>
        /// プログレスの最大値を格納する
        /// </summary>
        public static void SetProgressMax()
        {
            s_Progress = 100;
        }
        
        /// <summary>
        /// プログレス設定
        /// </summary>
        public static void SetProgress(int i)
        {
            // Clamped so that 100 is reached only through SetProgressMax, which the receive
            // handlers call after the received file has been loaded.
            if (i > 99)
            {
                i = 99;
            }
            s_Progress = i;
        }

        /// <summary>
        /// LR8450本体のバージョンチェック
        /// </summary>
        /// <returns></returns>
        private bool checkLoggerVer()
        {
            // The identification reply must split into exactly four comma-separated fields; any
            // other count, including an empty reply (one field), is recorded as ConnectFail.
            byte[] cmdByte = new UTF8Encoding().GetBytes("*idn?\r\n");
            string reStr = MainForm.g_Connect.ExecSendReturnValue(cmdByte, cmdByte.Length);
            string[] retVal = reStr.Split(',');
            if (retVal.Length != 4)
            {
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.ConnectFail);//受信エラー
                return false;
            }
            //LR8450信号発生リリースソフトのバージョンチェック
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8450s)
            {
                Console.WriteLine(retVal[(int)Connects.EIdnQuery.Version]);
                float newVer;
                // Only for one logger series from the config; the version field starts with a
                // letter that Remove(0, 1) drops, so "V2.10" parses to 2.1 and passes while
                // "V1.50" gives 1.5 and fails with requiredUpdate; an unparsable field skips the
                // check and the method returns true.
                if (float.TryParse(retVal[(int)Connects.EIdnQuery.Version].Remove(0, 1), out newVer))//先頭にVが入っているので除去して変換する
                {
                    if (newVer < 2)
                    {
                        Connects.setResult(false);
                        Connects.setErrKind(StrTblIDErr.requiredUpdate);//最新ではない
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// LR8450からの設定情報受信処理
        /// </summary>
        /// <returns></returns>
        public bool ReceiveSet()
        {
            //バージョンチェック
            if (!checkLoggerVer())
            {
                return false;
            }

            //ヘッダ部チェック
            bool isHeader = isHeaderCheck();
            //測定状態チェック
            int iCStatus = getCStatus(isHeader);
            // -1 is getCStatus's failure value, and it has already recorded the error kind, so
            // this only stops.
            if (iCStatus == -1)
            {
                return false;
            }
            //測定状態確認
            if (!checkCStatus((uint)iCStatus))
            {
                return false;
            }

            Connects con = MainForm.g_Connect;
            //測定状況でパソコンのコンフィグデータをLR8450へ送信
            byte[] buf = new UTF8Encoding().GetBytes(":rem:req:set?\r\n");
            // The status and the transport's receive mode are set before the request is sent, so a
            // reply arriving on a receive thread already finds them in place.
            Connects.SetStatus(Connects.EStatus.DataRcving);
            con.setIsReceive();
            con.ExecSend(buf, buf.Length);

            // True only means the request went out; completion and its result are published later
            // by the transport's receive handler.
            return true;
        }
        /// <summary>
        /// LR8450へ設定情報送信
        /// </summary>
        public void SendCes()
        {
            Connects con = MainForm.g_Connect;
            //バージョンチェック
            if (!checkLoggerVer())
            {
                return;
            }

            //ヘッダ部チェック
            bool isHeader = isHeaderCheck();
            //測定状態チェック
            int iCStatus = getCStatus(isHeader);
            if (iCStatus == -1)
            {
                return;
            }
            //測定状態確認
            if (!checkCStatus((uint)iCStatus))
            {
                return;
            }

            //ユニットに合わせて無駄に波形データが保存されていないかチェック
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8450s)
            {
                // Each series has its own comparison of the configured units against the logger's
                // *OPT? reply; a mismatch or an unreadable field stops the send with the error
                // kind already recorded.
                if (!unitConfigCheck(isHeader))
                {
                    return;
                }
            }
            else
            {
                if (!unitConfigCheck_lr8100(isHeader))
                {
                    return;
                }
            }

            //波形データチェック
            if (!checkWaveDataExist((uint)iCStatus))
            {
                // checkWaveDataExist returns false when the WAVELOG bit is set, and the user must
                // then confirm the send; cancelling records success with error kind NONE, so
                // nothing is reported as failed.
                var conf = new ConfirmForm(
                    StrLib.GetStr(StrTblID.SendConfirm),
                    StrLib.GetStr(StrTblID.Ok),
                    StrLib.GetStr(StrTblID.Cancel)
                )
                {
                    StartPosition = System.Windows.Forms.FormStartPosition.Manual
                };
                // Centres the dialog on the point returned by the connection's getLeft and getTop.
                conf.Left = con.getLeft() - conf.Width / 2;
                conf.Top = con.getTop() - conf.Height / 2;
                // A temporary TopMost owner keeps the modal dialog above other windows; it is
                // disposed as soon as the dialog closes.
                using (var tmp = new System.Windows.Forms.Form() { TopMost = true })
                {
                    conf.ShowDialog(tmp);
                    tmp.TopMost = false;
                }
                if (conf.GetResult() != ConfirmForm.EResult.Result1)
                {
                    Connects.setResult(true);
                    Connects.setErrKind(StrTblIDErr.NONE);
                    return;
                }  
            }

            //取り敢えずpcに一度保存してからテストのためcesで行う。
            string orgPath = "";
            var sf = new CreateCesFile();
            // The configuration is first written to the default CES path and then read back as the
            // bytes to send; a non-zero return from SaveDefaultCesFile aborts with SendFailed.
            if (sf.SaveDefaultCesFile(false) == 0)
            {
                orgPath = FileIo.GetDefaultCesFullPath(false);
            }
            else
            {
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.SendFailed);//send failed
                return;
            }
            var fInfo = new FileInfo(orgPath);
            long fSize = fInfo.Length;
            int sum = 0;
            int sendSize = 512;
            int current = 0;
            string fName = fInfo.Name;
            var br = new System.IO.BinaryReader(new System.IO.FileStream(orgPath, System.IO.FileMode.Open));
            // The whole file is read into memory before anything is sent.
            byte[] setdata = br.ReadBytes((int)fSize);
            // The command carries the file name, the sum field (0 here), the size and a type code
            // of 1 for CES; the raw bytes then follow between an STX byte (2) and an ETX byte (3).
            byte[] buf = new UTF8Encoding().GetBytes(string.Format(":remote:send:CES? {0}, {1},{2},{3},", fName, sum, fSize, 1));//1はCES固定
            con.ExecSend(buf, buf.Length);
            con.ExecSend(new byte[] { 2 }, 1);//stx送信
            byte[] dn;

            // Sends slices of sendSize bytes and shrinks the last one to the remainder so current
            // lands on fSize and ends the loop. Example: a 1300-byte file goes out as 512, 512 and
            // 276, because after the second slice current is 1024 and 1024 + 512 > 1300; progress
            // is written before current advances, giving 0, 39 and 78.
            while (true)
            {
                dn = setdata.Skip(current).Take(sendSize).ToArray();
                con.ExecSend(dn, dn.Length);
                DataExchange.s_Progress = (int)(((double)current / fSize) * 100);
                current += sendSize;
                if (current == fSize)
                {
                    break;
                }
                if (current + sendSize > fSize)
                {
                    sendSize = (int)(fSize - current);
                }
            }
            br.Close();
            // ETX closes the data block; it is followed by a line end, whose reply is the logger's
            // verdict on the transfer.
            con.ExecSend(new byte[] { 3 }, 1);//etx送信

            //送信結果
            buf = new UTF8Encoding().GetBytes("\r\n");
            string resStr = con.ExecSendReturnValue(buf, buf.Length);
            if (isHeader)
            {
                // With headers on, the echoed command prefix is removed before checkAfterSend
                // inspects the trimmed reply.
                resStr = resStr.Replace(":REMOTE:SEND:CES ", "");//応答のヘッダを先頭から省く
            }

            if (!checkAfterSend(resStr.Trim()))
            {
                return;
            }

            // For this series the outcome is decided by configCheck polling :CSTATUS? until the
            // logger finishes applying the file; setSettingResult is reset to false first.
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8450s)
            {
                //成功確認
                Connects.setSettingResult(false);
                configCheck(isHeader);
            }
            else
            {
                //成功確認
                Connects.setSettingResult(false);
                //一覧画面から設定であれば、未測定か測定中。設定ができていることは保証されているので、
                //エラー確認はせずにCAN/LINの出力設定がCANのままかどうかの確認を行う
                buf = new UTF8Encoding().GetBytes(":SYSTEM:RTOUT?\r\n");
                // The other series skips the status poll and asks for the CAN/LIN output setting;
                // if the reply does not end in CAN, the user may switch it, and
                // setSettingResult(true) records that the switch command was sent.
                var retStr = con.ExecSendReturnValue(buf, buf.Length);
                if (!retStr.Trim().Replace("\\r\\n|\\r|\\n", "").EndsWith("CAN"))
                {
                    ConfirmForm conf2 = new ConfirmForm(
                            StrLib.GetStr(StrTblID.Change2CAN),
                            StrLib.GetStr(StrTblID.Ok),
                            StrLib.GetStr(StrTblID.Cancel)
                        )
                    {
                        StartPosition = System.Windows.Forms.FormStartPosition.Manual
                    };
                    conf2.Left = con.getLeft() - conf2.Width / 2;
                    conf2.Top = con.getTop() - conf2.Height / 2;
                    using (var tmp = new System.Windows.Forms.Form())
                    {
                        conf2.ShowDialog(tmp);
                        if (conf2.GetResult() == ConfirmForm.EResult.Result1)
                        {
                            buf = new UTF8Encoding().GetBytes(":SYSTEM:RTOUT CAN\r\n");
                            con.ExecSend(buf, buf.Length);
                            Connects.setSettingResult(true);
                        }
                    }
                }

                // The result is true here whether or not the user accepted the switch.
                Connects.setResult(true);
            }
            return;
        }
        /// <summary>
        /// ヘッダ設定がONかどうか確認する
        /// </summary>
        private bool isHeaderCheck()
        {
            // Any reply containing ON counts as headers enabled; the flag tells the later queries
            // whether to strip a command prefix before parsing.
            byte[] cmdByte = new UTF8Encoding().GetBytes(":HEAD?\r\n");
            string reStr = MainForm.g_Connect.ExecSendReturnValue(cmdByte, cmdByte.Length);
            return reStr.Contains("ON");
        }
        /// <summary>
        /// LR8100シリーズのユニット構成チェック
        /// </summary>
        private bool unitConfigCheck_lr8100(bool isHeader)
        {
            //コンフィグからユニット構成を取得
            SByte[] unitConfig = new SByte[LgDtLR8100.kMaxNumUnit];
            // The expected code for each unit slot is the configured unit kind's enum value.
            for (int i = 0; i < LgDtLR8100.kMaxNumUnit; i++)
            {
                var kind = MainForm.GetConfP().GetLr8100P().GetUnitP().GetKind(i);
                unitConfig[i] = (SByte)kind;
            }

            // *OPT? returns one comma-separated code per slot, compared with unitConfig by index;
            // a field that is not an integer fails with SendFailed rather than ConfigMismatch.
            byte[] buf2 = new UTF8Encoding().GetBytes("*OPT?\r\n");
            string retStr = MainForm.g_Connect.ExecSendReturnValue(buf2, buf2.Length);
            if (isHeader)
            {
                retStr = retStr.Replace("*OPT ", "");//応答の'*OPT'を先頭から省く
            }
            var strAry = retStr.Split(',');
            Int32 val = 0;
            for (int i = 0; i < LgDtLR8100.kMaxNumUnit; i++)
            {
                if (Int32.TryParse(strAry[i], out val))
                {
                    if (val != unitConfig[i])
                    {
                        Connects.setResult(false);
                        Connects.setErrKind(StrTblIDErr.ConfigMismatch);//設定コードが一致しない
                        return false;
                    }
                }
                else
                {
                    Connects.setResult(false);
                    Connects.setErrKind(StrTblIDErr.SendFailed);//アンマッチ 
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// ユニット構成チェック
        /// </summary>
        private bool unitConfigCheck(bool isHeader)
        {
            // Stays true only if no slot's CAN unit is in Send mode; a false value widens the
            // comparison below to every slot.
            bool bNoSendUnit = true;
            SByte[] unitConfig = new SByte[LgDt.kMaxNumUnitUsed];
            for (int i = 0; i < LgDt.kMaxNumUnitUsed; i++)
            {
                // A slot with CAN use enabled expects one code when its index is below
                // kMaxNumWiredUnit and another beyond it; otherwise the unit kind is mapped, with
                // two pairs of kinds collapsed to 0 or to a wired/non-wired code, and any other
                // kind used as its enum value.
                if (MainForm.GetConfP().GetCanUnitP(i).GetUseCan() == LgDt.OnOff.On)
                {
                    if (i < LgDt.kMaxNumWiredUnit)
                    {
                        unitConfig[i] = 0x0b;
                    }
                    else
                    {
                        unitConfig[i] = 0x0c;
                    }
                }
                else
                {
                    var kind = MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(i);
                    if (kind == ConfigLoggerUnit.EKind.U8555 || kind == ConfigLoggerUnit.EKind.LR8535)
                    {
                        unitConfig[i] = 0;
                    }
                    else if (kind == ConfigLoggerUnit.EKind.U8556 || kind == ConfigLoggerUnit.EKind.LR8536)
                    {
                        if (i < LgDt.kMaxNumWiredUnit)
                        {
                            unitConfig[i] = 0x0d;
                        }
                        else
                        {
                            unitConfig[i] = 0x0e;
                        }
                    }
                    else
                    {
                        unitConfig[i] = (SByte)kind;
                    }
                }

                if (MainForm.GetConfP().GetCanUnitP(i).GetMode() == ConfigCanUnit.EMode.Send)
                {
                    bNoSendUnit = false;
                }
            }

            byte[] buf2 = new UTF8Encoding().GetBytes("*OPT?\r\n");
            string retStr = MainForm.g_Connect.ExecSendReturnValue(buf2, buf2.Length);
            if (isHeader)
            {
                retStr = retStr.Replace("*OPT ", "");//応答の'*OPT'を先頭から省く
            }
            var strAry = retStr.Split(',');
            int val = 0;
            for (int i = 0; i < LgDt.kMaxNumUnitUsed; i++)
            {
                if (Int32.TryParse(strAry[i].Replace("\r", ""), out val))
                {
                    // A slot is compared only when CAN is involved: either side holds a CAN code
                    // (0x0b or 0x0c) or some unit is in Send mode. Example: expected 0 and reply 3
                    // with no Send unit is accepted, while the same pair with a Send unit fails
                    // with ConfigMismatch.
                    if ((unitConfig[i] == 0x0b || unitConfig[i] == 0x0c || val == 0x0b || val == 0x0c || !bNoSendUnit) && val != unitConfig[i])//CANユニットが少しでも存在していれば、信号発生のみでCANが書いてあれば対象
                    {
                        Connects.setResult(false);
                        Connects.setErrKind(StrTblIDErr.ConfigMismatch);//設定コードが一致しない
                        return false;
                    }
                }
                else
                {
                    Connects.setResult(false);
                    Connects.setErrKind(StrTblIDErr.SendFailed);//アンマッチ 
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 測定状態取得
        /// </summary>
        private Int32 getCStatus(bool isHeader)
        {
            Int32 iRet = -1;

            byte[] cmdByte = new UTF8Encoding().GetBytes(":CSTATUS?\r\n");
            var reStr = MainForm.g_Connect.ExecSendReturnValue(cmdByte, cmdByte.Length);
            if (isHeader)
            {
                reStr = reStr.Replace(":CSTATUS ", "");//応答の':CSTATUS'を先頭から省く
            }
            // Returns the parsed status word, or -1 after recording ConnectFail when the reply is
            // not an integer.
            if (!Int32.TryParse(reStr, out iRet))
            {
                iRet = -1;
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.ConnectFail);//受信エラー
            }
            return iRet;
        }

        /// <summary>
        /// 測定状態チェック
        /// </summary>
        private bool checkCStatus(uint status)
        {
            bool retVal = true;
            // BUSY is tested before CANERR, so a status of 5 (both bits) reports the busy error;
            // REC_OPT and WAVELOG do not block here.
            if ((status & (uint)StatusFlag.BUSY) != 0)
            {
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.BusyLR8450);//busy
                retVal = false;
            }
            else if ((status & (uint)StatusFlag.CANERR) != 0)
            {
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.CANUnitErr);//can
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// 波形データの保存確認
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        private bool checkWaveDataExist(uint status)
        {
            bool retVal = true;
            // False means the WAVELOG bit is set, which makes SendCes ask for confirmation.
            if ((status & (uint)StatusFlag.WAVELOG) != 0)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// 送信後戻り値の確認
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        private bool checkAfterSend(string res)
        {
            bool retVal = false;
            // A reply containing SUCCESS, or one that is wholly an unsigned integer, counts as
            // accepted; anything else, including an empty reply, records SendFailed.
            if (res.Contains("SUCCESS"))
            {
                retVal = true;
                return retVal;
            }
            uint wait = 0;
            if (UInt32.TryParse(res, out wait))
            {
                retVal = true;
            }
            else
            {
                Connects.setResult(false);
                Connects.setErrKind(StrTblIDErr.SendFailed);//send failed
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// 送信後のコンフィグデータ設定中かどうか
        /// </summary>
        private void configCheck(bool isHeader)
        {
            byte[] cmdByte = new UTF8Encoding().GetBytes(":CSTATUS?\r\n");
            uint iCStatus = 0;
            // Polls up to ten times at 250 ms intervals (about 2.5 s), skipping replies that do
            // not parse or still show BUSY; the first readable non-busy status decides: REC_OPT
            // set gives RequiresOptimization, otherwise success.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(250);
                string reStr = MainForm.g_Connect.ExecSendReturnValue(cmdByte, cmdByte.Length);
                if (isHeader)
                {
                    reStr = reStr.Replace(":CSTATUS ", "");     //応答の':CSTATUS'を先頭から省く
                }
                if (!UInt32.TryParse(reStr, out iCStatus) || (iCStatus & (uint)StatusFlag.BUSY) != 0)  //busyフラグが立っていればコンフィグ設定中
                {
                    continue;
                }

                if ((iCStatus & (uint)StatusFlag.REC_OPT) != 0)//reqorderフラグが立っていれば条件最適化中
                {
                    Connects.setResult(false);
                    Connects.setErrKind(StrTblIDErr.RequiresOptimization);//optimization
                    return;
                }
                //ここまで来て優曇件がなければコンフィグ設定完了
                Connects.setResult(true);
                return;
            }

            //強制ループを抜ければ故障か状態の取得エラー
            {
                // After ten busy or unreadable polls one more query is made without waiting, and a
                // readable status is judged on REC_OPT alone, even if BUSY is still set.
                var reStr = MainForm.g_Connect.ExecSendReturnValue(cmdByte, cmdByte.Length);
                if (isHeader)
                {
                    reStr = reStr.Replace(":CSTATUS ", "");     //応答の':CSTATUS'を先頭から省く
                }
                if (UInt32.TryParse(reStr, out iCStatus))
                {
                    if ((iCStatus & (uint)StatusFlag.REC_OPT) != 0)//reqorderフラグが立っていれば条件最適化中
                    {
                        Connects.setResult(false);
                        Connects.setErrKind(StrTblIDErr.RequiresOptimization);//optimization
                        return;
                    }
                    //ここまで来て優曇件がなければコンフィグ設定完了
                    Connects.setResult(true);
                    return;
                }
            }

            // Reached only when that final reply cannot be parsed, so whether the settings were
            // applied is unknown.
            Connects.setResult(false);
            Connects.setErrKind(StrTblIDErr.SendFailedMay);//設定できたかは不明
        }
    }
}
