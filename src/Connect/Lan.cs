/*
 * Carries the logger connection over TCP and finds loggers by UDP broadcast. Connect2 or
 * ConnectCheck opens the socket and arms TcpRcvCallBack, which re-arms itself after each chunk and
 * moves the Connects status from DataRcving to DataRcved, so a waiting sender can read the reply
 * through GetRcvLine. After setIsReceive, each chunk is also fed to ReceiveSetFile, a three-step
 * parser that reads a size prefix and collects the STX/ETX-framed settings file into setFile; the
 * finished file goes to LoadConfig and the link is closed. Search broadcasts a handshake and lets
 * UdpRcvCallBack pass each reply to the shared search table for three seconds.
 */
using CanEditor.Src.Config;
using CanEditor.Src.File;
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CanEditor.Src.Connect
{
    internal class Lan
    {
        /// <summary>
        /// UDPソケットの定義
        /// </summary>
        private UdpClient m_UdpSck;
        /// <summary>
        /// Replaced on every connect attempt; Send and Disconnect tolerate it being null before the
        /// first one.
        /// </summary>
        private Socket m_TcpSck;
        /// <summary>
        /// Gates UdpRcvCallBack so datagrams arriving outside the three-second search window are
        /// dropped.
        /// </summary>
        private bool m_IsProcessing;
        //受信用バッファ
        private byte[] m_RcvBuffer { get; }            //受信バッファ

        //設定送信管理
        private Boolean isReceiveFile = false;
        /// <summary>
        /// Step of ReceiveSetFile: 0 waits for the size prefix, 1 for the STX byte, 2 for file data
        /// up to ETX.
        /// </summary>
        int statusCount = 0;
        byte[] setFile= { };
        /// <summary>
        /// Bytes copied into setFile so far; together with fileSize from the prefix it marks a
        /// complete file when the two are equal.
        /// </summary>
        int current = 0;
        int fileSize = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Lan()
        {
            // The 4096-byte buffer is reused by every BeginReceive, so each chunk overwrites it
            // from index 0 without clearing the rest.
            m_RcvBuffer = new Byte[4096];
        }

        /// <summary>
        /// 戻り値用バッファ取得
        /// </summary>
        public Byte[] GetRcvBuff()
        {
            return m_RcvBuffer;
        }

        /// <summary>
        /// 戻り値取得を行単位で行う
        /// </summary>
        public string GetRcvLine()
        {
            // Decodes the whole buffer as Shift-JIS and returns the text before the first newline,
            // minus a trailing carriage return; a buffer holding O, N, CR, LF yields "ON", and a
            // buffer with no newline gives an empty string.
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
        /// データ受信(コールバック)
        /// </summary>
        private void TcpRcvCallBack(IAsyncResult AR)
        {
            // AsyncState is the socket passed to BeginReceive; if EndReceive throws, for example
            // after the socket was closed, the callback returns without re-arming, ending the
            // receive chain.
            var sck = AR.AsyncState as Socket;
            int size = -1;

            //相手とのソケットが切断されたときを考慮
            try
            {
                size = sck.EndReceive(AR);
            }
            catch (Exception)
            {
                return;
            }

            //データがあるか確認
            if (size > 0)
            {
                // While a file is expected each chunk goes through the parser; the file counts as
                // complete only when the parser has cleared isReceiveFile on ETX and the copied
                // count equals fileSize.
                if (isReceiveFile)
                {
                    ReceiveSetFile(size);

                    if (!isReceiveFile && current == fileSize)
                    {
                        //CESファイルが一時フォルダに作成されるので、それを本体にロードさせる
                        LoadConfig conf = new LoadConfig();
                        // The received bytes go to LoadConfig, the status becomes Idle and the
                        // link is closed before success and 100% progress are published; the
                        // callback then returns without re-arming.
                        MainForm.configPath = conf.getConfigPath(setFile);
                        Connects.SetStatus(Connects.EStatus.Idle);//切断
                        MainForm.g_Connect.ExecDisconnect();
                        Connects.setResult(true);
                        DataExchange.SetProgressMax();
                        return;
                    }
                }
                // 再びデータ受信開始
                sck.BeginReceive(m_RcvBuffer, 0, m_RcvBuffer.Length, SocketFlags.None, new AsyncCallback(TcpRcvCallBack), m_TcpSck);

                //要求手応答の受信中だったとき、応答受信へ移行
                if (Connects.GetStatus() == Connects.EStatus.DataRcving)
                {
                    Connects.SetStatus(Connects.EStatus.DataRcved);
                }
            }
        }

        /// <summary>
        /// 接続
        /// </summary>
        public bool Connect2()
        {
            bool retVal = false;

            // Address and port come from the base config; the connect wait is cut off after two
            // seconds, and an exception from creating or connecting the socket yields false.
            string dn = MainForm.GetConfP().GetBaseP().GetIp();
            UInt16 port = MainForm.GetConfP().GetBaseP().GetLanPort2();
            // TCPオープン                  
            try
            {
                m_TcpSck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult ret = m_TcpSck.BeginConnect(dn, port, null, null);
                bool success = ret.AsyncWaitHandle.WaitOne(2000, true);//2秒打ち切り
                if (!success)
                {
                    return false;
                }
                retVal = true;
                // データ受信用コールバック関数設定
                m_TcpSck.BeginReceive(m_RcvBuffer, 0, m_RcvBuffer.Length, SocketFlags.None, new AsyncCallback(TcpRcvCallBack), m_TcpSck);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// 接続_接続アドレス確認
        /// </summary>
        /// <returns>接続できたか</returns>
        public bool ConnectCheck(string dn, int port)
        {
            bool retVal = false;
            // TCPオープン                  
            try
            {
                m_TcpSck = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult ret = m_TcpSck.BeginConnect(dn, port, null, null);
                // Here the outcome is taken from Connected rather than from the wait result; a
                // socket that did not connect is closed, and the thrown exception is caught below
                // to return false.
                bool success = ret.AsyncWaitHandle.WaitOne(1500, true);//二回測るので秒数は半分。応答時間に影響
                if (m_TcpSck.Connected)
                {
                    // データ受信用コールバック関数設定
                    m_TcpSck.BeginReceive(m_RcvBuffer, 0, m_RcvBuffer.Length, SocketFlags.None, new AsyncCallback(TcpRcvCallBack), m_TcpSck);
                    retVal = true;
                }
                else
                {
                    m_TcpSck.Close();
                    throw new ApplicationException("Failed to connect server.");
                }
                
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// 切断
        /// </summary>
        public bool Disconnect()
        {
            // Null-conditional calls skip a socket that was never created; the method reports true
            // either way.
            m_TcpSck?.Disconnect(false);
            m_TcpSck?.Dispose();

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

            // Returns false rather than throwing when no socket exists or the send raises an
            // exception.
            if (m_TcpSck == null)
            {
                return false;
            }

            //送信
            try
            {
                m_TcpSck.Send(data, size, SocketFlags.None);
                retVal = true;
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }


        /// <summary>
        /// UDPコールバック
        /// </summary>
        private void UdpRcvCallBack(IAsyncResult AR)
        {
            // AsyncState is the UdpClient handed over when the receive was armed.
            UdpClient udp = (UdpClient)AR.AsyncState;

            // Outside the search window the datagram is left unread and the receive is not
            // re-armed.
            if (!m_IsProcessing)
            {
                return;
            }

            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            DataTable tbl = MainForm.g_Connect.GetSearchTbl();

            //データ取得
            var ret = udp.EndReceive(AR, ref remote);
            // Each datagram is passed to Connects.SetSearchTbl with interface type LAN and a port
            // value of 0.
            Connects.SetSearchTbl(ref tbl, ret, ConfigBase.EIfTypes.LAN, 0);
            //再び受信開始
            m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), udp);
        }
        /// <summary>
        /// 検索→3秒検索して終了する
        /// </summary>
        public void Search()
        {
            //ソケットの初期化
            IPEndPoint localPort = new IPEndPoint(IPAddress.Any, 6866);
            // If the local port cannot be bound, the exception is caught and the search does
            // nothing.
            try
            {
                m_UdpSck = new UdpClient(localPort);
                m_UdpSck.EnableBroadcast = true;
                //受信準備
                m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), m_UdpSck);
            }
            catch
            {
                return;
            }

            //検索開始
            if (m_UdpSck != null)
            {
                Byte[] cmdByte = Connects.GetCmdHandshake();
                m_IsProcessing = true;
                // The handshake goes to the address from application settings; replies are handled
                // by the callback while this thread sleeps three seconds, after which the window
                // is closed and the client disposed.
                m_UdpSck.Send(cmdByte, cmdByte.Length, Properties.Settings.Default.SearchAddress, 6866);
                Thread.Sleep(3000);
                m_IsProcessing = false;
                m_UdpSck.BeginReceive(new AsyncCallback(UdpRcvCallBack), null);
                m_UdpSck.Dispose();
            }
        }

        /// <summary>
        /// 設定ファイル受信
        /// 4byte以上取得時はファイルのサイズが分かるので設定ファイル保存
        /// </summary>
        private bool ReceiveSetFile(int byteSize)
        {
            // Each call consumes one received chunk and returns whether it fit the expected
            // framing; a false return does not reset the step or the receive flag.
            switch (statusCount)
            {
                //4byteを取得して解析する
                case 0:
                    // The first chunk starts with the file size as decimal text and a comma; e.g.
                    // "1300," followed by STX gives fileSize 1300, the STX sits at index 5 and any
                    // file data starts at index 6.
                    var saveBuf = new byte[byteSize];
                    Array.Copy(m_RcvBuffer, 0, saveBuf, 0, byteSize);
                    var splitText = Encoding.UTF8.GetString(saveBuf).Split(',');
                    try
                    {
                        fileSize = int.Parse(splitText[0]);
                        setFile = new byte[fileSize];//格納先を準備
                        statusCount++;//次のステップへ

                    }
                    catch
                    {
                        return false;
                    }

                    // If the chunk ends right after the comma, step 1 expects STX next; if STX is
                    // already here, the step jumps to 2, and any other byte at that position
                    // returns false.
                    if (saveBuf.Length > splitText[0].Length + 1) {
                        if (saveBuf[splitText[0].Length + 1].Equals(new byte[] { 0x02 }[0]))
                        {
                            if (byteSize > splitText[0].Length + 2)
                            {
                                int dataLen = byteSize - (splitText[0].Length + 2);
                                // ETX is recognised only when the chunk holds more bytes than
                                // remain, so a data byte of 3 inside the file is not taken for the
                                // terminator. Example: fileSize 10 and a chunk "10," STX, 10 data
                                // bytes, ETX give dataLen 11 > 10 with a last byte of 3, so one
                                // byte is dropped and the file completes in a single chunk.
                                bool hasEtx = dataLen > fileSize - current && m_RcvBuffer[byteSize - 1].Equals(new byte[] { 0x03 }[0]);//etx
                                if (hasEtx)
                                {
                                    dataLen--;
                                }
                                if (dataLen > fileSize - current)
                                {
                                    return false;
                                }
                                Array.Copy(m_RcvBuffer, splitText[0].Length + 2, setFile, current, dataLen);
                                current += dataLen;
                                DataExchange.SetProgress((int)((double)current / fileSize * 100));
                                if (hasEtx)
                                {
                                    isReceiveFile = false;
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
                    // Step 1 requires the chunk to begin with STX; any bytes after it are already
                    // file data.
                    if (m_RcvBuffer[0].Equals(new byte[] { 0x02 }[0]))//stx
                    {
                        if (byteSize > 1)
                        {
                            if (byteSize - 1 > fileSize - current)
                            {
                                return false;
                            }
                            Array.Copy(m_RcvBuffer, 1, setFile, current, byteSize - 1);
                            current += byteSize - 1;
                            DataExchange.SetProgress((int)((double)current / fileSize * 100));
                        }
                        statusCount++;
                        return true;
                    }
                    return false;
                case 2:
                    // A chunk that would overrun the file must end in ETX, which is dropped;
                    // otherwise it is copied whole. Example: with 1290 of 1300 bytes held, an
                    // 11-byte chunk ending in ETX copies 10 and completes, whereas a 10-byte chunk
                    // is copied but leaves isReceiveFile set until a lone ETX arrives and copies 0
                    // bytes.
                    if (current + byteSize > fileSize)//最後のバイト数
                    {
                        if (m_RcvBuffer[byteSize - 1].Equals(new byte[] { 0x03 }[0]))//etx
                        {
                            if (byteSize - 1 > fileSize - current)
                            {
                                return false;
                            }
                            Array.Copy(m_RcvBuffer, 0, setFile, current, byteSize - 1);
                            current += byteSize - 1;
                            DataExchange.SetProgress((int)((double)current / fileSize * 100));
                            isReceiveFile = false;
                            return true;
                        }
                    }
                    else
                    {
                        Array.Copy(m_RcvBuffer, 0, setFile, current, byteSize);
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
        /// Must be called before the settings request so the first chunk is parsed as the size
        /// prefix; fileSize and setFile are replaced once that prefix arrives.
        /// </summary>
        public void setIsReceive()
        {
            isReceiveFile = true;
            statusCount = 0;
            current = 0;
        }
    }
}
