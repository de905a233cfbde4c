namespace CanEditor.Src.File.DataForm
{
    /// <summary>
    /// CAN設定用データファイル操作
    /// </summary>
    public class CanApp
    {
        #region "定数"

        //最大:11Unitまで
        public const sbyte kMaxNumUnitApp = 11;

        /// <summary>
        /// ヘッダー文字数
        /// </summary>
        private const byte kMaxStrHeader = 3;

        /// <summary>
        /// モデル名文字数
        /// </summary>
        private const byte kMaxStrModelName = 11;

        /// <summary>
        /// ヘッダー文字数(Nul含む)
        /// </summary>
        private const byte kMaxStrHeaderPNull = kMaxStrHeader + 1;

        /// <summary>
        /// モデル名文字数(Nul含む)
        /// </summary>
        private const byte kMaxStrModelNamePNull = kMaxStrModelName + 1;

        /// <summary>
        /// IP名
        /// </summary>
        public const byte kMaxStrIpName = 30;

        /// <summary>
        /// IP名(Nul含む)
        /// </summary>
        public const byte kMaxStrIpNamePNull = kMaxStrIpName + 1;

        /// <summary>
        /// 測定対象機器モデル名文字数
        /// </summary>
        private const byte kMaxStrTargetModelName = 15;

        /// <summary>
        /// 測定対象機器シリアルIDの最大文字数
        /// </summary>
        private const byte kMaxStrTargetSerial = 15;

        /// <summary>
        /// 測定対象機器モデル名文字数(Nul含む)
        /// </summary>
        public const byte kMaxStrTargetModelNamePNull = kMaxStrTargetModelName + 1;

        /// <summary>
        /// 測定対象機器シリアルIDの最大文字数(Nul含む)
        /// </summary>
        public const byte kMaxStrTargetSerialPNull = kMaxStrTargetSerial + 1;

        /// <summary>
        /// フィルタ文字数
        /// </summary>
        public const byte kMaxStrFilter = 40;

        /// <summary>
        /// フィルタ文字数(NULL文字含む)
        /// </summary>
        public const byte kMaxStrFilterPNull = kMaxStrFilter + 1;

        #endregion "定数"

        #region "構造体"

        /// <summary>
        /// CAN設定用データフォーマット
        /// </summary>
        public unsafe struct FormCanApp
        {
            /// <summary>
            /// ファイル設定
            /// </summary>
            public AppFile m_AppFile;

            /// <summary>
            /// システム設定
            /// </summary>
            public AppSystem m_AppSystem;

            /// <summary>
            /// Unit設定
            /// </summary>
            public CanUnitApp m_unit;

            /// <summary>
            /// Channel設定
            /// </summary>
            public CanChannelApp m_channel;

            /// <summary>
            /// UserFrame設定
            /// </summary>
            public CanUserFrameApp m_userFrame;

            /// <summary>
            /// MeasOutput設定
            /// </summary>
            public CanMeasOutputApp m_measOutput;

            /// <summary>
            /// ファイル設定
            /// </summary>
            public unsafe struct AppFile
            {
                /// <summary>
                /// ヘッダー
                /// </summary>
                public fixed byte  m_header[kMaxStrHeaderPNull];

                /// <summary>
                /// モデル名
                /// </summary>
                public fixed byte m_modelName[kMaxStrModelNamePNull];

                /// <summary>
                /// ファイルサイズ	64K固定
                /// </summary>
                public int m_fileSize;

                /// <summary>
                /// 予約
                /// </summary>
                public int m_reserve1;

                /// <summary>
                /// 予約
                /// </summary>
                public fixed byte m_reserve2[6];

                /// <summary>
                /// ファイルバージョン
                /// </summary>
                public short m_fileVersion;

                /// <summary>
                /// 予約
                /// </summary>
                public fixed byte m_reserve3[16];

                /// <summary>
                /// ブロックサイズ	 CAN関連全体ファイルサイズ
                /// </summary>
                public int m_canFileSize;

                /// <summary>
                /// ブロックサイズ	CAN関連システム設定用ファイルサイズｃ
                /// </summary>
                public int m_canSystemSize;

                /// <summary>
                /// ブロックサイズ	UNIT設定用ファイルサイズ
                /// </summary>
                public int m_canUnitSize;

                /// <summary>
                /// ブロックサイズ	CH設定用ファイルサイズ
                /// </summary>
                public int m_canChannelSize;

                /// <summary>
                /// ブロックサイズ	ユーザーフレーム
                /// </summary>
                public int m_canUserFrameSize;

                /// <summary>
                /// ブロックサイズ	計測出力
                /// </summary>
                public int m_canMeasOutputSize;

                /// <summary>
                /// 予約
                /// </summary>
                public fixed byte m_reserver4[104];

                /// <summary>
                /// UNIT⼀つ毎のサイズ	sizeof(CanUnitOne)
                /// </summary>
                public short m_canUnitOneSize;

                /// <summary>
                /// UNIT最大個数	kMaxNumUnit
                /// </summary>
                public short m_MaxNumUnit;

                /// <summary>
                /// CH⼀つ毎のサイズ	sizeof(UnitChannel) * m_MaxNumUnit
                /// </summary>
                public short m_canChannelOneSize;

                /// <summary>
                /// CH最大個数	kMaxNumUnit
                /// </summary>
                public short m_MaxNumChannel;

                /// <summary>
                /// ユーザーフレーム⼀つ毎のサイズ sizeof(UnitUserFrame)
                /// </summary>
                public short m_userFrameSize;

                /// <summary>
                /// ユーザーフレーム最大個数
                /// </summary>
                public short m_maxNumUserFrame;

                /// <summary>
                /// 計測出力⼀つ毎のサイズ sizeof(UnitMeasOutput)
                /// </summary>
                public short m_measOutputSize;

                /// <summary>
                /// 計測出力最大個数
                /// </summary>
                public short m_maxNumMeasOutput;

                /// <summary>
                /// 予約
                /// </summary>
                public fixed byte m_reserve5[64];
            }

            /// <summary>
            /// システム設定構造体
            /// </summary>
            public unsafe struct AppSystem
            {
                /// <summary>
                /// Language
                /// </summary>
                public byte m_language;

                /// <summary>
                /// Interface
                /// </summary>
                public byte m_interface;


                /// <summary>
                /// Reserve
                /// </summary>
                public fixed byte m_reserve1[6];

                /// <summary>
                /// IPアドレス
                /// </summary>
                public uint m_ip;

                /// <summary>
                /// 予約
                /// </summary>
                public fixed byte m_reserve2[4];

                /// <summary>
                /// LAN通信ポート
                /// </summary>
                public ushort m_lanPort;

                /// <summary>
                /// USB通信ポート
                /// </summary>
                public ushort m_usbPort;

                /// <summary>
                /// 起動タイトル文字列
                /// </summary>
                public fixed short m_title[51];

                /// <summary>
                /// 最上位ユニット型名
                /// </summary>
                public fixed short m_model[16];

                /// <summary>
                /// 最上位ユニットシリアルID
                /// </summary>
                public fixed short m_serial[16];

                /// <summary>
                /// CAN利⽤BOXNo
                /// </summary>
                public fixed byte m_useCan[11];

                /// <summary>
                /// 予備
                /// </summary>
                public fixed byte m_reserve3[5];

                /// <summary>
                /// 未使用フラグ
                /// </summary>
                public byte m_notDisp;

                /// <summary>
                /// IPアドレス
                /// </summary>
                public fixed short m_ipStr[31];

                /// <summary>
                /// 表示桁数
                /// </summary>
                public byte m_Digit;

                /// <summary>
                /// 表示書式
                /// </summary>
                public byte m_DispFormat;

                /// <summary>
                /// CAN IDの送信表示大文字化
                /// </summary>
                public ushort m_SendUpper;

                /// <summary>
                /// DBC設定（Comment）
                /// </summary>
                public byte m_DbcComment;

                /// <summary>
                /// DBC設定（VALUE_TABLE）
                /// </summary>
                public byte m_DbcChRng;

                /// <summary>
                /// DBC設定（CM_Code）
                /// </summary>
                public byte m_DbcCode;

                /// <summary>
                /// バックアップ/リストア 最終更新日
                /// </summary>
                public fixed byte m_UpdateBackUp[11];

                /// <summary>
                /// 通信IDフィルタ設定ファイルパス
                /// </summary>
                public fixed short m_fltMsg[41];

                /// <summary>
                /// 受信データ 信号名フィルタ設定ファイルパス
                /// </summary>
                public fixed short m_fltSig[41];

                /// <summary>
                /// フィルタ
                /// </summary>
                public byte m_flt;

                /// <summary>
                /// フィルタファイル読み込み条件
                /// </summary>
                public byte m_fltCondition;

                /// <summary>
                /// フィルタファイル読み込み区別
                /// </summary>
                public byte m_fltDistinction;

                /// <summary>
                /// リザーブ
                /// </summary>
                public fixed byte m_reserve4[60];
            }

            /// <summary>
            /// Unit設定
            /// </summary>
            public struct CanUnitApp
            {
                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData1;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData2;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData3;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData4;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData5;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData6;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData7;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData8;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData9;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData10;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.CanUnitOne m_CanUnitData11;
            }

            /// <summary>
            /// Channel設定
            /// </summary>
            public struct CanChannelApp
            {
                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit1;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit2;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit3;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit4;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit5;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit6;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit7;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit8;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit9;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit10;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitChannel m_unit11;
            }

            /// <summary>
            /// UserFrame設定
            /// </summary>
            public struct CanUserFrameApp
            {
                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame1;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame2;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame3;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame4;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame5;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame6;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame7;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame8;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame9;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame10;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitUserFrame m_unitUserFrame11;
            }

            /// <summary>
            /// MeasOutput設定
            /// </summary>
            public struct CanMeasOutputApp
            {
                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit1;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit2;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit3;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit4;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit5;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit6;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit7;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit8;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit9;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit10;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMain.FormCanMain.UnitMeasOutput m_unit11;
            }
        }
        #endregion "構造体"
    }
}
