/*
 * Puts USB and LAN links to the instruments behind one connect, send, receive and disconnect
 * interface, and runs device searches and settings transfers on a background thread. Callers
 * request a job through ExecSearch or ExecExchangeData, which move the shared static status from
 * Idle to a search, send or receive state. The thread polls that status every 10 ms, runs the job
 * and sets it back to Idle. Reply waits also use the status: ExecSendReturnValue sets DataRcving,
 * and rcvCheck polls until it reads DataRcved. Status, result flags and error kind are static,
 * while only the first instance built creates the thread, the USB and LAN link objects and the
 * search table columns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CanEditor.Src.Config;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using System.Threading;
using System.Text;
using CanEditor.Src.Controls;

namespace CanEditor.Src.Connect
{
    /// <summary>
    /// USB・LANによる通信機能のラッピングクラスです。
    /// </summary>
    public class Connects
    {
        /// <summary>
        /// 同一IF上に接続された機器の
        /// *IDN?クエリ返信文字列の
        /// 先頭からのカンマ区切り順のデータ
        /// 種別を定義するEnum値です。
        /// </summary>
        /// <remarks>
        /// Enum定義変更時は対応する情報の表示
        /// 配列内容もそれに合わせて変更してください。
        /// </remarks>
        public enum EIdnQuery
        {
            Maker,
            Model,
            Serial,
            Version,
            IpAddr,
            TcpPort,
            TcpBusyFlg,
            Comment,
            /// <summary>
            /// Num is the field count, 8, which sizes the parse buffer in SetSearchTbl and bounds
            /// its split loop. Max equals Comment, index 7, the last field.
            /// </summary>
            Num,
            Max = Comment
        }

        /// <summary>
        /// プロセスステータスの定義です。
        /// </summary>
        public enum EStatus : short
        {
            Idle = 0,
            Connected,
            Connecting,
            Disconnecting,
            Searching,
            DataSendToLr8450,
            DataRcvFromLr8450,
            /// <summary>
            /// ExecSendReturnValue sets DataRcving before a query, and rcvCheck waits for
            /// DataRcved. The background thread ignores these and every other state except
            /// Searching and the two exchange states.
            /// </summary>
            DataSending,
            DataRcving,
            DataRcved
        }


        /// <summary>
        /// Last error kind. ExecConnect stores ConnectFail here when a connection attempt fails,
        /// and getErrKind reads it.
        /// </summary>
        private static StrTblIDErr errKind;

        /// <summary>
        /// Shared by all instances and by the background thread, which reacts to a change on its
        /// next 10 ms poll.
        /// </summary>
        private static EStatus s_Status = EStatus.Idle;

        private Usb m_Usb;

        private Lan m_Lan;

        /// <summary>
        /// Device search results. The constructor adds the columns once, and SetSearchTbl adds rows
        /// in that column order.
        /// </summary>
        private System.Data.DataTable m_SearchTbl = new System.Data.DataTable();

        /// <summary>
        /// Interface of the current or last connection. ExecDisconnect, ExecSend, ExecRcvLine and
        /// setIsReceive dispatch on it.
        /// </summary>
        private ConfigBase.EIfTypes m_IfType;

        /// <summary>
        /// True from a successful connect until ExecDisconnect. While it is true, ExecConnect and
        /// both check methods return at once instead of reconnecting.
        /// </summary>
        private bool m_IsConnected;

        /// <summary>
        /// プロセスステータスが待機中かを返します。
        /// </summary>
        public static bool IsIdle()
        {
            return s_Status == EStatus.Idle;
        }

        /// <summary>
        /// プロセスステータスを取得します。
        /// </summary>
        public static EStatus GetStatus()
        {
            return s_Status;
        }

        /// <summary>
        /// プロセスステータスを設定します。
        /// </summary>
        /// <param name="status">プロセスステータス。</param>
        public static void SetStatus(EStatus status)
        {
            s_Status = status;
        }

        /// <summary>
        /// getInfo uses this to turn escape sequences in the title reply into display characters.
        /// </summary>
        private ConvertEscapeString ces = new ConvertEscapeString();
        /// <summary>
        /// ハンドシェイクで使用する文字コードを取得します。
        /// </summary>
        public static byte[] GetCmdHandshake()
        {
            // Each call builds a new array, so a caller may change the returned bytes without
            // affecting later calls.
            UTF8Encoding utf8 = new UTF8Encoding();
            return utf8.GetBytes(":IDN?\r\n");
        }
			
				/// <summary>
				/// 検索結果としてドライバから返却された文字列をテーブルに登録します。
				/// </summary>
				/// <param name="tbl">登録先になるテーブルです。</param>
				/// <param name="data">ドライバから取得した文字列です。</param>
				/// <param name="ifType">接続に使用した機器のIF情報です。</param>
				public static void SetSearchTbl(ref DataTable tbl, Byte[] data, ConfigBase.EIfTypes ifType, int usbPort)
        {
            int n;
            int i;
            int j;
            int m;
            // k stops the scan one byte early because each step reads data[j+1]. l ends as the
            // length of the first reply line.
            int k = data.Length - 1;
            int l = 0;
            string prefixLr8450;
            string prefixLr8102;
            string[] idnName = new string[(int)EIdnQuery.Num];
            // The first CR LF pair ends the scan with l at the CR, so the CR LF is dropped.
            // Without such a pair, l is the index of the last lone LF, or 0 if there is none.
            // Example: a 40-byte reply with CR LF at 38 and 39 stops at j = 37 and gives l = 38.
            for (j = 0; j < k; j++)
            {
                if ((data[j+1] == 0x0D) && (j + 2 < data.Length) && (data[j+2] == 0x0A))
                {
                    l = j + 1;
                    break;
                }
                else if (data[j + 1] == 0x0A) //本体のエラー等対応
                {
                    l = j + 1;
                }
            }
            prefixLr8450 = ":IDN BRILAVEL,LR8450";
            prefixLr8102 = ":IDN BRILAVEL,LR8102";
            // Lines no longer than the expected prefix add no row, and this also covers l = 0.
            if (prefixLr8450.Length < l)
            {
                byte[] tmpdata = new byte[l];
                Array.Copy(data, tmpdata, l);
                UTF8Encoding utf8 = new UTF8Encoding();
                string val = utf8.GetString(tmpdata);
                if (val.StartsWith(prefixLr8450) || val.StartsWith(prefixLr8102))
                {
                    // Each pass takes the text before the next comma as one field and drops it
                    // together with the comma. Field 0 therefore still carries the ':IDN ' header
                    // in front of the maker name, and Model is the second field.
                    for (n = 0; n < (int)EIdnQuery.Num; n++)
                    {
                        m = val.IndexOf(",");
                        idnName[n] = val.Substring(0, m);
                        j = val.Length - m - 1;
                        val = val.Substring(m + 1, j);
                    }
                    ushort port = 0;
                    // The port text is parsed with NumberStyles.None, which in .NET allows no
                    // sign, spaces or separators. port starts at 0 before the call.
                    StrParse.ToNum(idnName[(int)EIdnQuery.TcpPort], ref port, System.Globalization.NumberStyles.None);
                    // Values follow the constructor's column order: Kind from Model, then Comment,
                    // Serial, the interface as text, Address from IpAddr, LanPort and UsbPort.
                    tbl.Rows.Add(idnName[(int)EIdnQuery.Model], idnName[(int)EIdnQuery.Comment],
                        idnName[(int)EIdnQuery.Serial], ifType == ConfigBase.EIfTypes.LAN ? "LAN" : "USB",
                        idnName[(int)EIdnQuery.IpAddr], port, usbPort);
                }
            }
        }

        /// <summary>
        /// スレッド処理関数です。
        /// </summary>
        private void SendThread()
        {
            // Runs for the life of the process as a background thread and polls the shared status
            // every 10 ms.
            while (true)
            {
                switch (s_Status)
                {
                    case EStatus.Searching://機器の検索処理
                        // The search runs USB first, then LAN, and returns to Idle only after both
                        // have finished.
                        if (IsOverInterval(false))
                        {
                            m_Usb.Search();
                            m_Lan.Search();
                            SetStatus(EStatus.Idle);
                        }
                        break;
                    case EStatus.DataSendToLr8450://LR8450への設定送信処理
                        if (IsOverInterval(true))
                        {
                            // The link is opened on MainForm.g_Connect. If that instance is
                            // already connected, ExecConnect returns true and the open link is
                            // reused.
                            if (MainForm.g_Connect.ExecConnect())
                            {
                                DataExchange dataExc = new DataExchange();
                                dataExc.SendCes();
                            }
                            else
                            {
                                // A failed connect records false in eventResult and sets the
                                // progress to its maximum.
                                eventResult = false;
                                DataExchange.SetProgressMax();
                            }
                            // Disconnect and progress-max run whether or not the connect
                            // succeeded, and then the status returns to Idle.
                            MainForm.g_Connect.ExecDisconnect();
                            DataExchange.SetProgressMax();
                            SetStatus(EStatus.Idle);
                        }
                        break;
                    case EStatus.DataRcvFromLr8450://LR8450からの設定受信処理
                        if (IsOverInterval(true))
                        {
                            if (MainForm.g_Connect.ExecConnect())
                            {
                                DataExchange dataExc = new DataExchange();
                                // After a successful receive, the connection is left open here. It
                                // is closed only when ReceiveSet fails.
                                if (!dataExc.ReceiveSet())
                                {
                                    MainForm.g_Connect.ExecDisconnect();
                                    DataExchange.SetProgressMax();
                                }
                            }
                            else
                            {
                                eventResult = false;
                                DataExchange.SetProgressMax();
                            }

                            // The status returns to Idle in every outcome, so the next job can
                            // start.
                            SetStatus(EStatus.Idle);
                        }
                        break;
                    default:
                        break;
                }
                // This sleep sets the polling step: a job starts at most about 10 ms after its
                // status is set.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 初回生成かどうかを示します。
        /// </summary>
        public static bool s_IsFirst = true;
	
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Connects()
        {
            // s_IsFirst is static, so this block runs for the first instance only. Later instances
            // get no links or table columns of their own, and the thread works through the first
            // instance's links.
            if (s_IsFirst)
            {
                Thread thread = new Thread(new ThreadStart(SendThread))
                {
                    IsBackground = true
                };
                thread.Start();
                s_IsFirst = false;

                m_Usb = new Usb();
                m_Lan = new Lan();
                //機器検索一覧テーブル初期化
                m_SearchTbl.Columns.Add("Kind", typeof(string));
                m_SearchTbl.Columns.Add("Comment", typeof(string));
                m_SearchTbl.Columns.Add("Serial", typeof(string));
                m_SearchTbl.Columns.Add("Interface", typeof(string));
                m_SearchTbl.Columns.Add("Address", typeof(string));
                m_SearchTbl.Columns.Add("LanPort", typeof(ushort));
                m_SearchTbl.Columns.Add("UsbPort", typeof(ushort));
            }
        }

        /// <summary>
        /// 検索結果テーブルにアクセスするメソッドです。
        /// </summary>
        public ref System.Data.DataTable GetSearchTbl()
        {
            // Returns the field by reference, so a caller can replace the table itself and not
            // only its rows.
            return ref m_SearchTbl;
        }

        /// <summary>
        /// 接続を開始します。
        /// </summary>
        public bool ExecConnect()
        {
            // When already connected, returns true without reading the configured interface again,
            // even if it now differs from m_IfType.
            if (m_IsConnected == true)
            {
                return true;
            }

            // The interface comes from the current configuration. Any value other than LAN or USB
            // leaves m_IsConnected false, so ConnectFail is recorded.
            switch (MainForm.GetConfP().GetBaseP().GetInterface())
            {
                case ConfigBase.EIfTypes.LAN:
                    m_IfType = ConfigBase.EIfTypes.LAN;
                    m_IsConnected = m_Lan.Connect2();
                    break;
                case ConfigBase.EIfTypes.USB:
                    m_IfType = ConfigBase.EIfTypes.USB;
                    m_IsConnected = m_Usb.Connect();
                    break;
                default:
                    break;
            }

            if (m_IsConnected == false)
            {
                setErrKind(StrTblIDErr.ConnectFail);
            }

            return m_IsConnected;
        }

        /// <summary>
        /// 切断を開始します。
        /// </summary>
        public bool ExecDisconnect()
        {
            // Does nothing when not connected, and returns true in every case.
            if (m_IsConnected == true)
            {
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        m_Lan.Disconnect();
                        break;
                    case ConfigBase.EIfTypes.USB:
                        m_Usb.Disconnect();
                        break;
                    default:
                        break;
                }
                m_IsConnected = false;
            }

            return true;
        }

        /// <summary>
        /// データ送信を開始します。
        /// </summary>
        public bool ExecSend(Byte[] data, int size)
        {
            bool result = false;

            // Returns false when not connected or when the interface is neither LAN nor USB.
            if (m_IsConnected == true)
            {
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        result = m_Lan.Send(data, size);
                        break;
                    case ConfigBase.EIfTypes.USB:
                        result = m_Usb.Send(data, size);
                        break;
                    default:
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// データ送信と返信データの取得を開始します。
        /// </summary>
        public string ExecSendReturnValue(Byte[] data, int size)
        {
            string s = "";

            // The status changes before the send. rcvCheck then waits for it to become
            // DataRcved.
            SetStatus(EStatus.DataRcving);
            ExecSend(data, size);

            // On timeout an empty string is returned and no line is read.
            if (rcvCheck() == false)
            {
                return s;
            }

            s = ExecRcvLine();

            return s;
        }

        /// <summary>
        /// 機器からの返信データ取得を開始します。
        /// </summary>
        public string ExecRcvLine()
        {
            string s = "";

            // Returns an empty string when not connected.
            if (m_IsConnected == true)
            {
                switch (m_IfType)
                {
                    case ConfigBase.EIfTypes.LAN:
                        s = m_Lan.GetRcvLine();
                        break;
                    case ConfigBase.EIfTypes.USB:
                        s = m_Usb.GetRcvLine();
                        break;
                    default:
                        break;
                }
            }

            return s;
        }

        /// <summary>
        /// プロセスステータスを検索に変更します。
        /// </summary>
        public Boolean ExecSearch()
        {
            bool result = false;

            // The table is cleared even when the search is refused because the status is not Idle.
            m_SearchTbl.Clear();

            // Starts a search only from Idle. Any other status, including a pending reply wait,
            // makes it return false.
            if (s_Status == EStatus.Idle)
            {
                SetStatus(EStatus.Searching);
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }
        int left;
        int top;
        /// <summary>
        /// プロセスステータスをデータ交換に変更します。
        /// </summary>
        public Boolean ExecExchangeData(bool toLR8450, MainForm mainForm)
        {
            // Stores the centre of the main form for getLeft and getTop. For example, Left 100 and
            // Width 800 give left = 500.
            left = mainForm.Left + mainForm.Width / 2;
            top = mainForm.Top + mainForm.Height / 2;
            bool result = false;

            // Progress is reset before the status check, so it is reset even when the request is
            // refused.
            DataExchange.InitProgress();

            if (s_Status == EStatus.Idle)
            {
                SetStatus(toLR8450 ? EStatus.DataSendToLr8450 : EStatus.DataRcvFromLr8450);
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

				/// <summary>
				/// 指定したアドレスの機器に設定通信が可能なことをチェックし、
	  			/// 通信対象機器であれば機器情報を取得します。
				/// </summary>
				/// <param name="dn">接続先機器のIPv4アドレスです。</param>
				/// <param name="LanPort">接続先機器へのLAN経由設定送信を行うポート番号です。</param>
				public bool ConnectCheckLAN(string dn,int LanPort)
        {
            // When already connected, marks the interface as LAN and returns true without querying
            // device info.
            if (m_IsConnected == true)
            {
                m_IfType = ConfigBase.EIfTypes.LAN;
                return true;
            }
            m_IfType = ConfigBase.EIfTypes.LAN;
            // The last digit of the given port is replaced with 2, so 8800 and 8805 both become
            // 8802, and a one-digit port becomes 2.
            string tcpport = LanPort.ToString();
            tcpport = tcpport.Remove(tcpport.Length-1,1); 
            tcpport += "2"; 
            m_IsConnected = m_Lan.ConnectCheck(dn,int.Parse(tcpport));

            // Device info is queried only after a successful check, and getInfo then disconnects.
            return m_IsConnected && getInfo();
        }

		/// <summary>
		/// 指定したポート番号に接続された機器に
		/// 設定通信が可能なことをチェックし、
		/// 通信対象機器であれば機器情報を取得します。
		/// </summary>
		/// <param name="port">機器へのUSB接続で使われるポート番号です。</param>
		public bool ConnectCheckUSB(ushort port)
        {
            if (m_IsConnected == true)
            {
                m_IfType = ConfigBase.EIfTypes.USB;
                return true;
            }
            m_IfType = ConfigBase.EIfTypes.USB;
            // The check result is not tested here, because getInfo returns false when the link is
            // not open.
            m_IsConnected = m_Usb.ConnectCheck(port);

            return getInfo();
        }

				/// <summary>
				/// 機器情報を取得します。
				/// </summary>
				bool getInfo()
        {
            // Queries header mode, identity and title over the open link, fills the matching
            // logger configuration, then disconnects and returns to Idle.
            if (m_IsConnected)
            {
                string s;
                UTF8Encoding utf8 = new UTF8Encoding();
                bool isHeader = false;
                // isHeader only records whether the :HEAD? reply contained "ON". It decides
                // whether the reply prefixes are stripped below.
                byte[] data = utf8.GetBytes(":HEAD?\r\n");
                s = ExecSendReturnValue(data, data.Length);
                if (s.Contains("ON"))
                {
                    isHeader = true;
                }
                // The identity query is sent in lower case. With headers on, the '*IDN ' prefix is
                // removed so the reply begins with the maker field.
                data = utf8.GetBytes("*idn?\r\n");
                s = ExecSendReturnValue(data, data.Length);
                if (isHeader)
                {
                    s = s.Replace("*IDN ", "");
                }
                // The model is chosen by the maker prefix plus the model text anywhere in the
                // reply. A reply that matches neither model changes no configuration, yet still
                // disconnects and returns true.
                if (s.StartsWith("BRILAVEL") && s.Contains("LR8450"))
                {
                    //カンマ区切りの3番目のデータは機器シリアル
                    var lr8450 = MainForm.GetConfP().GetLr8450P();
                    lr8450.SetName("LR8450");
                    lr8450.SetSerial(s.Split(',')[(int)EIdnQuery.Serial]);
                    //機器のタイトル取得
                    data = utf8.GetBytes(":comm:titl?\r\n");
                    s = ExecSendReturnValue(data, data.Length);
                    if (isHeader)
                    {
                        s = s.Replace(":COMMENT:TITLE ", "");
                    }
                    // Surrounding double quotes are trimmed before escape sequences are converted,
                    // so a reply of "25~cC" becomes 25°C.
                    s = ces.ToApp(s.Trim('\"'));
                    lr8450.SetTitle(s);
                    MainForm.GetConfP().GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8450s);
                }
                else if (s.StartsWith("BRILAVEL") && s.Contains("LR8102"))
                {
                    //カンマ区切りの3番目のデータは機器シリアル
                    var lr8100 = MainForm.GetConfP().GetLr8100P();
                    lr8100.SetName("LR8102");
                    lr8100.SetSerial(s.Split(',')[(int)EIdnQuery.Serial]);
                    //機器のタイトル取得
                    data = utf8.GetBytes(":comm:titl?\r\n");
                    s = ExecSendReturnValue(data, data.Length);
                    if (isHeader)
                    {
                        s = s.Replace(":COMMENT:TITLE ", "");
                    }
                    s = ces.ToApp(s.Trim('\"'));
                    lr8100.SetTitle(s);
                    MainForm.GetConfP().GetBaseP().SetLoggerSeries(ConfigBase.ELoggerSeries.LR8100s);
                }
                // Disconnect and Idle run for every reply, whether the device was recognised or
                // not.
                ExecDisconnect();
                SetStatus(EStatus.Idle);

                return true;
            }

            return false;
        }

				/// <summary>
				/// 機器からのデータ返信が完了しているか
				/// 取得完了フラグを監視して判定します。
				/// 規定時間はループして、
				/// それを超えると受信エラーで処理を抜けます。
				/// </summary>
				bool rcvCheck()
        {
            int tm = 0;
            // Polls every 10 ms up to 1000 times, so it returns false after at least about 10
            // seconds.
            while (s_Status != EStatus.DataRcved)
            {
                System.Threading.Thread.Sleep(10);
                tm++;
                if (tm >= 1000)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Job outcome flag. The background thread sets it to false when a connect fails, and
        /// getResult and setResult expose it.
        /// </summary>
        private static bool eventResult = false;

        public static bool getResult()
        {
            return eventResult;
        }

        public static void setResult(bool result)
        {
            eventResult = result;
        }

        public static StrTblIDErr getErrKind()
        {
            return errKind;
        }

        public static void setErrKind(StrTblIDErr s)
        {
            errKind = s;
        }

        /// <summary>
        /// Flag with plain get and set access. Nothing in this class writes it apart from
        /// setSettingResult.
        /// </summary>
        private static bool isSettingResult = false;
        public static bool getSettingResult()
        {
            return isSettingResult;
        }

        public static void setSettingResult(bool settingResult)
        {
            isSettingResult = settingResult;
        }

        public void setIsReceive()
        {
            // Dispatches on m_IfType whether or not the link is open, so it acts on the last
            // interface used.
            switch (m_IfType)
            {
                case ConfigBase.EIfTypes.LAN:
                    m_Lan.setIsReceive();
                    break;
                case ConfigBase.EIfTypes.USB:
                    m_Usb.setIsReceive();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// lastIsExchange starts false, so the first search passes at once. checkTime starts at 0,
        /// so the first exchange also passes, because far more than 500 ms have passed since time
        /// 0.
        /// </summary>
        bool lastIsExchange;
        long checkTime;
        /// <summary>
        /// Minimum gap, in milliseconds, before a job of the other kind may start.
        /// </summary>
        private const int interval = 500;
        /// <summary>
        /// インターバル時間が過ぎているかを判断します。
        /// </summary>
        bool IsOverInterval(bool isExchange)
        {
            DateTimeOffset datetime = new DateTimeOffset(DateTime.Now);
            long currentTime = datetime.ToUnixTimeMilliseconds();
            // lastIsExchange holds the kind of the last job that passed. A job of the same kind
            // passes at once and refreshes checkTime.
            if (lastIsExchange == isExchange)
            {
                checkTime = currentTime;
                return true;
            }
            else
            {
                Console.WriteLine(currentTime - checkTime);
                // Example: a search passes at 1000 ms. An exchange seen at 1300 ms gives 300,
                // which is not over 500, so it is retried on later polls until 1510 ms, when it
                // passes and becomes the last kind.
                if ((currentTime - checkTime) > interval)
                {
                    checkTime = currentTime;
                    lastIsExchange = isExchange;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the main-form centre stored by the last ExecExchangeData call.
        /// </summary>
        public int getLeft()
        {
            return left;
        }

        public int getTop()
        {
            return top;
        }
    }
}
