/*
 * Serial-port transport for the logger that mirrors the LAN class: Connect opens a COM port with
 * fixed line settings, Send writes raw bytes, and DataReceivedHandler gathers replies in a large
 * buffer. Ordinary replies start with a five-byte header, a fixed three-byte marker plus a
 * two-byte big-endian payload length, and the Connects status becomes DataRcved once exactly that
 * many bytes have arrived. After setIsReceive, incoming data first goes through the same
 * size-prefix/STX/ETX parser as the LAN path, which loads the finished settings file and
 * disconnects. Search lists Plug and Play devices whose names match and handshakes with each port
 * in turn to fill the shared search table.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File;
using CanEditor.Src.SubForms;
using CanEditor.Src.String.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace CanEditor.Src.Connect
{
    internal class Usb
    {
        /// <summary>
        /// COMポート
        /// </summary>
        private SerialPort m_port;

        //受信用バッファ
        private Byte[] m_RcvBuffer = new Byte[1000000];//100万
        /// <summary>
        /// Bytes stored so far for the current reply, which is also the write offset into
        /// m_RcvBuffer.
        /// </summary>
        private Int32 m_RcvSum;
        /// <summary>
        /// Bytes still expected for the current reply; an exact 0 marks it complete.
        /// </summary>
        private Int32 m_RcvRemaining;
        //設定送信管理
        private Boolean isReceiveFile = false;
        int statusCount = 0;
        byte[] setFile = { };
        int current = 0;
        int fileSize = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Usb()
        {
            // The handlers are attached once here; the same SerialPort object is reopened under
            // different port names by Connect.
            m_port = new SerialPort();
            m_port.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
            m_port.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceivedHandler);
            m_RcvSum = 0;
            m_RcvRemaining = 0;
        }

        /// <summary>
        /// データ受信(シリアル イベントのハンドラ)
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            //送信元のシリアルポートを取得
            var sp = (SerialPort)(sender);

            //受信サイズの取得
            int size = sp.BytesToRead;

            //データ受信
            Byte[] readBuff = new Byte[size];
            // Reads only what BytesToRead reported when the event fired; bytes arriving later
            // raise another event.
            int ret = sp.Read(readBuff, 0, size);

            if (ret > 0)
            {
                if (isReceiveFile)
                {
                    // Chunks are parsed against the expected file, and a finished file is loaded
                    // before the link is closed and success and 100% progress are published.
                    ReceiveSetFile(readBuff, ret);

                    if (!isReceiveFile && current == fileSize)
                    {
                        //CESファイルが一時フォルダに作成されるので、それを本体にロードさせる
                        LoadConfig conf = new LoadConfig();
                        MainForm.configPath = conf.getConfigPath(setFile);
                        Connects.SetStatus(Connects.EStatus.Idle);//切断
                        MainForm.g_Connect.ExecDisconnect();
                        Connects.setResult(true);
                        DataExchange.SetProgressMax();
                        return;
                    }
                }
                // The data is also appended to the reply buffer at the running offset, including
                // while a file is being received.
                Array.Copy(readBuff, 0, m_RcvBuffer, m_RcvSum, ret);

                //ヘッダ(02 01 55)の後に受信サイズ(2byte)
                if (m_RcvSum < 5)
                {
                    // Handles a header split across arrivals: while fewer than five bytes are held
                    // and those present match the marker, the remaining count is the missing
                    // header bytes. Example: 3 marker bytes, then 4 more give total 7; a length of
                    // 0x0010 from bytes 3 and 4 leaves 16 - 2 = 14 payload bytes still expected.
                    Int32 total = m_RcvSum + ret;
                    if (total < 5 && (m_RcvBuffer[0] == 0x02) && (total < 2 || m_RcvBuffer[1] == 0x01) && (total < 3 || m_RcvBuffer[2] == 0x55))
                    {
                        m_RcvRemaining = 5 - total;//ヘッダ未着
                    }
                    else if (total >= 5 && (m_RcvBuffer[0] == 0x02) && (m_RcvBuffer[1] == 0x01) && (m_RcvBuffer[2] == 0x55))
                    {
                        //受信サイズを計算
                        Int32 sum = ((m_RcvBuffer[3] << 8) & 0xFF00) | (m_RcvBuffer[4] & 0x00FF);
                        m_RcvRemaining = sum - (total - 5); //只，第一回目の受信にはheaderが含まれるので, 5byte分をマイナスする
                    }
                    else if (m_RcvSum > 0)
                    {
                        // A partial header that then breaks the marker forces completion by
                        // setting the remaining count to 0.
                        m_RcvRemaining = 0;
                    }
                }
                else
                {
                    // Past the header, each arrival only counts down the remaining payload.
                    m_RcvRemaining -= ret;
                }

                //最後にトータルを更新する
                m_RcvSum += ret;

                // Only an exact 0 completes the reply; the offset is then reset so the next reply
                // is written from index 0.
                if (m_RcvRemaining == 0)
                {
                    // 受信完了 -> 終了アナウンスor割り込み
                    Connects.SetStatus(Connects.EStatus.DataRcved);
                    m_RcvSum = 0;
                }
            }
        }

        /// <summary>
        /// シリアルイベントのエラーハンドラ
        /// </summary>
        private static void ErrorReceivedHandler(object sender, SerialErrorReceivedEventArgs e)
        {
            // Any serial error event opens a modal warning; SerialPort raises this event on a
            // secondary thread rather than the UI thread.
            var warningDialog = new WarningDialog(StrTblIDErr.ComPortErr);
            warningDialog.ShowDialog();
        }

        /// <summary>
        /// 戻り値用バッファ取得
        /// </summary>
        public Byte[] GetRcvBuff()
        {
            return m_RcvBuffer;
        }

        public string GetRcvLine()
        {
            // Same line extraction as the LAN transport: the whole buffer is decoded as Shift-JIS
            // and the text before the first newline, minus a trailing carriage return, is
            // returned, or an empty string when there is no newline.
            string buf = Encoding.GetEncoding("shift-jis").GetString(GetRcvBuff());
            if (buf.Contains("\n"))//dcolon
            {
                string buf2 = buf.Split('\n')[0];
                //末端に/rが有れば削除
                if (buf2.EndsWith("\r"))
                {
                    buf2 = buf2.Remove(buf2.Length - 1, 1);
                }
                return buf2;
            }
            return "";
        }

        /// <summary>
        /// 接続
        /// </summary>
        private bool Connect(ushort port)
        {
            // Fixed line settings of 256000 baud, 8 data bits, no parity, one stop bit and no
            // handshake; a failure to open, such as a missing or busy port, returns false.
            bool retVal;
            string portNo = "COM" + port.ToString();
            m_port.PortName = portNo;
            m_port.BaudRate = 256000;
            m_port.Parity = Parity.None;
            m_port.DataBits = 8;
            m_port.StopBits = StopBits.One;
            m_port.Handshake = Handshake.None;

            try
            {
                m_port.Open();
                retVal = true;
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        public bool Connect()
        {
            ushort port = MainForm.GetConfP().GetBaseP().GetUsbPort();
            return Connect(port);
        }
        /// <summary>
        /// 接続_接続可能かチェック
        /// </summary>
        /// <returns>接続可能か</returns>
        public bool ConnectCheck(ushort port)
        {
            return Connect(port); 
        }
        /// <summary>
        /// 切断
        /// </summary>
        public bool Disconnect()
        {
            // Closes the port if one exists and reports true either way.
            if (m_port != null)
            {
                m_port.Close();
            }
            return true;
        }

        /// <summary>
        /// 送信
        /// </summary>
        /// <param name="data">送信データ</param>
        /// <param name="size">送信サイズ</param>
        public bool Send(Byte[] data, Int32 size)
        {
            bool retVal = false;

            // False when there is no port, the port is not open or Write throws, so callers get a
            // result instead of an exception.
            if (m_port == null)
            {
                return false;
            }

            if (!m_port.IsOpen)
            {
                return false;
            }
            try
            {
                m_port.Write(data, 0, size);
                retVal = true;
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// 検索
        /// </summary>
        public string[] Search()
        {
            // Each device name is cut by fixed positions: text from index 22 up to the first '('
            // becomes the logger label, and the digits after the first 'C' become the COM number.
            var splitStrs = GetDeviceNames();//シリアル通信をしているデバイスを取得
            if (splitStrs != null)
            {
                byte[] cmdByte = Connects.GetCmdHandshake();
                foreach (string str in splitStrs)
                {
                    var substr = str.Substring(22);
                    var strLogger = substr.Remove(substr.IndexOf("("));
                    substr = substr.Remove(0, substr.IndexOf("C"));
                    var strNo = Regex.Replace(substr, "[^0-9]", "");
                    ushort wNo = 0;
                    try
                    {
                        // A name with no digits there makes int.Parse throw FormatException, which
                        // is caught and leaves the port number at 0.
                        wNo = (ushort)int.Parse(strNo);
                    }
                    catch (System.FormatException)
                    {
                        //COM10の判別は下二桁のCOMを指定するので起こる想定内のエラー
                    }
                    SetSearchTbl(cmdByte, strLogger, wNo);
                }
            }
            // Null when no matching device was found.
            return splitStrs;
        }
        /// <summary>
        /// 検索結果格納
        /// </summary>
        /// <param name="cmdByte">ハンドシェイクコマンド</param>
        /// <param name="logger">ロガー型番</param>
        /// <param name="comNo">ポート番号</param>
        private void SetSearchTbl(byte[] cmdByte, string logger, UInt16 comNo)
        {
            // Opens the port, sends the handshake and checks every 100 ms, for up to about 3 s,
            // whether the receive handler has moved the status off DataRcving; the port is closed
            // either way, and only a reply that arrived in time is added to the table.
            var tbl = MainForm.g_Connect.GetSearchTbl();
            bool success = false;
            if (Connect(comNo))
            {
                Connects.SetStatus(Connects.EStatus.DataRcving);
                Send(cmdByte, cmdByte.Length);
                for (int i = 0; i < 30; i++)
                {
                    if (Connects.GetStatus() != Connects.EStatus.DataRcving)
                    {
                        success = true;
                        break;
                    }
                    Thread.Sleep(100);//こまめに受信結果を確認する
                    Console.WriteLine(i);
                }
                Disconnect();

                if (success)//時間内に受信すればデータテーブルを作成
                {
                    //受信結果をデータテーブルへ格納
                    Connects.SetSearchTbl(ref tbl, m_RcvBuffer, ConfigBase.EIfTypes.USB, comNo);
                }
            }
        }

        /// <summary>
        /// デバイスマネージャーからロガーを接続したCOMポートの名称を取得する
        /// </summary>
        private string[] GetDeviceNames()
        {
            //コンピュータに接続されているシリアルポートの名前を全て取得
            var deviceNames = new ArrayList();

            //使用できるシリアルポートの判別
            var reSerial = new Regex("(COM[1-9][0-9]?[0-9]?)");
            // Only Plug and Play names that contain a COM port number and a fixed model string are
            // kept.
            var reHiloggerType = new Regex("BRILAVEL MEMORY HiLOGGER LR8450");

            var searcher = new ManagementClass("Win32_PnPEntity");
            foreach (ManagementObject port in searcher.GetInstances())
            {
                var caption = port.GetPropertyValue("Name");
                if (caption == null)
                {
                    continue;
                }
                string captionString = caption.ToString();

                //デバイスマネージャー上のシリアルポートを取得
                if (reSerial.IsMatch(captionString))
                {
                    //型番を限定する
                    if (reHiloggerType.IsMatch(captionString))
                    {
                        deviceNames.Add(captionString);
                    }
                }
            }
            // The matches are copied into a string array; an empty result is returned as null.
            if (deviceNames.Count > 0)
            {
                string[] retVal = new string[deviceNames.Count];
                int i = 0;
                foreach (var name in deviceNames)
                {
                    retVal[i++] = name.ToString();
                }
                Console.WriteLine(retVal.Count<string>());
                return retVal;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 設定ファイル受信
        /// 4byte以上取得時はファイルのサイズが分かるので設定ファイル保存
        /// </summary>
        private bool ReceiveSetFile(byte[] message,int byteSize)
        {
            // Same three-step parser as the LAN transport, but it reads from the chunk passed in
            // rather than from the reply buffer.
            switch (statusCount)
            {
                //4byteを取得して解析する
                case 0:
                    var saveBuf = new byte[byteSize];
                    Array.Copy(message, 0, saveBuf, 0, byteSize);
                    var splitText = Encoding.UTF8.GetString(saveBuf).Split(',');
                    
                    try
                    {
                        // The size prefix is the decimal text before the first comma; e.g. "1300,"
                        // then STX gives fileSize 1300, with file data starting at index 6.
                        fileSize = int.Parse(splitText[0]);
                        setFile = new byte[fileSize];//格納先を準備
                        statusCount = 1;//次のステップへ

                    }catch
                    {
                        return false;
                    }

                    if (saveBuf.Length > splitText[0].Length + 1)
                    {
                        if (saveBuf[splitText[0].Length + 1].Equals(new byte[] { 0x02 }[0]))
                        {
                            if (byteSize > splitText[0].Length + 2)
                            {
                                int dataLen = byteSize - (splitText[0].Length + 2);
                                // ETX counts only when the chunk holds more bytes than remain;
                                // unlike the LAN path, a file completed here returns at once and
                                // leaves the step at 1.
                                bool hasEtx = dataLen > fileSize - current && message[byteSize - 1] == 0x03;//etx
                                if (hasEtx)
                                {
                                    dataLen--;
                                }
                                if (dataLen > fileSize - current)
                                {
                                    return false;
                                }
                                Array.Copy(message, splitText[0].Length + 2, setFile, current, dataLen);
                                current += dataLen;
                                DataExchange.SetProgress((int)((double)current / fileSize * 100));
                                if (hasEtx)
                                {
                                    isReceiveFile = false;
                                    return true;
                                }
                            }
                            statusCount = 2;
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                    return false;
                case 1:
                    // Step 1 requires the chunk to begin with STX; the bytes after it are file
                    // data.
                    if (message[0] .Equals( new byte[] { 0x02 }[0] ) )//stx
                    {
                        if(byteSize > 1)
                        {
                            if (byteSize - 1 > fileSize - current)
                            {
                                return false;
                            }
                            Array.Copy(message, 1, setFile, current, byteSize - 1);
                            current += byteSize - 1;
                            DataExchange.SetProgress((int)((double)current / fileSize * 100));
                        }
                        statusCount++;
                        return true;
                    }
                    return false;
                case 2:
                    // A chunk that would overrun the file must end in ETX, which is dropped; a
                    // chunk that exactly fills the remainder is copied whole and leaves completion
                    // to a following lone ETX.
                    if(current + byteSize > fileSize)//最後のバイト数
                    {
                        if (message[byteSize-1] .Equals( new byte[] { 0x03 }[0]))//etx
                        {
                            if (byteSize - 1 > fileSize - current)
                            {
                                return false;
                            }
                            Array.Copy(message, 0, setFile, current, byteSize - 1);
                            current += byteSize - 1;
                            DataExchange.SetProgress((int)((double)current / fileSize * 100));
                            isReceiveFile = false;
                            return true;
                        }
                    }else
                    {
                        Array.Copy(message, 0, setFile, current, byteSize);
                        current += byteSize;
                        DataExchange.SetProgress((int)((double)current / fileSize * 100));
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Must run before the settings request so the next chunk is parsed as the size prefix.
        /// </summary>
        public void setIsReceive()
        {
            isReceiveFile = true;
            statusCount = 0;
            current = 0;
        }
    }
}
