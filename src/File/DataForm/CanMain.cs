using System.IO;

namespace CanEditor.Src.File.DataForm
{
    /// <summary>
    /// CANメイン設定データ構造体
    /// </summary>
    public class CanMain
    {
        #region "定数定義"

        /// <summary>
        /// 文字列長：ヘッダー文字列
        /// </summary>
        private const byte kMaxStrHeader = 3;

        /// <summary>
        /// 文字列長：機種名
        /// </summary>
        private const byte kMaxStrModelName = 11;

        /// <summary>
        /// 文字列長：ヘッダー文字列（Null文字含む）
        /// </summary>
        private const byte kMaxStrHeaderPNull = kMaxStrHeader + 1;

        /// <summary>
        /// 文字列長：機種名（Null文字含む）
        /// </summary>
        private const byte kMaxStrModelNamePNull = kMaxStrModelName + 1;

        /// <summary>
        /// 文字列長：測定データメモ書き
        /// </summary>
        public const byte kMaxStrDataMemo = 50;

        /// <summary>
        /// 文字列長：測定データメモ書き（Null文字含む）
        /// </summary>
        public const byte kMaxStrDataMemoPNull = kMaxStrDataMemo + 1;
        #endregion

        /// <summary>
        /// CANメイン設定データ構造体（ラベル用）
        /// </summary>
        public struct FormCanMain
        {
            /// <summary>
            /// CAN設定ファイル構造体
            /// </summary>
            public CanFile m_file;

            /// <summary>
            /// CAN共通情報 構造体
            /// </summary>
            public CanCommon m_common;

            /// <summary>
            /// CANユニット 構造体
            /// </summary>
            public CanUnit m_unit;

            /// <summary>
            /// CANチャンネル 設定構造体
            /// </summary>
            public CanChannel m_channel;

            /// <summary>
            /// CANユーザーフレーム設定構造体
            /// </summary>
            public CanUserFrame m_userFrame;

            /// <summary>
            /// CAN信号出力 設定構造体
            /// </summary>
            public CanMeasOutput m_measOutput;

            /// <summary>
            /// CANトリガー 設定構造体
            /// </summary>
            public CanTrigger m_trigger;

            /// <summary>
            /// CANアラーム 設定構造体
            /// </summary>
            public CanAlarm m_alarm;

            /// <summary>
            /// CAN設定ファイル構造体
            /// </summary>
            public unsafe struct CanFile
            {
                /// <summary>
                /// ヘッダー（文字列）：CAN0
                /// </summary>
                public fixed byte m_header[kMaxStrHeaderPNull];
                /// <summary>
                /// 機種名（文字列）：LR8100
                /// </summary>
                public fixed byte m_modelName[kMaxStrModelNamePNull];
                /// <summary>
                /// ファイルの総サイズ
                /// </summary>
                public int m_fileSize;
                /// <summary>
                /// 予約：1
                /// </summary>
                public int m_reserve1;
                /// <summary>
                /// 予約：2
                /// </summary>
                public fixed byte m_reserve2[6];
                /// <summary>
                /// ファイルバージョン
                /// </summary>
                public short m_fileVersion;
                /// <summary>
                /// 予約：3
                /// </summary>
                public fixed byte m_reserve3[16];
                /// <summary>
                /// CANファイルのサイズ
                /// </summary>
                public int m_canFileSize;
                /// <summary>
                /// CAN共通情報 構造体のサイズ
                /// </summary>
                public int m_canCommonSize;
                /// <summary>
                /// CANユニットのサイズ
                /// </summary>
                public int m_canUnitSize;
                /// <summary>
                /// CANチャンネルのサイズ
                /// </summary>
                public int m_canChannelSize;
                /// <summary>
                /// CANユーザーフレームのサイズ
                /// </summary>
                public int m_canUserFrameSize;
                /// <summary>
                /// CAN信号出力のサイズ
                /// </summary>
                public int m_canMeasOutputSize;
                /// <summary>
                /// CANトリガーのサイズ
                /// </summary>
                public int m_canTriggerSize;
                /// <summary>
                /// CANアラームのサイズ
                /// </summary>
                public int m_canAlarmSize;
                /// <summary>
                /// 予約：4
                /// </summary>
                public fixed byte m_reserver4[96];
                /// <summary>
                /// CANユニット の1アイテムサイズ
                /// </summary>
                public short m_canUnitOneSize;
                /// <summary>
                /// CANユニット の最大アイテム数
                /// </summary>
                public short m_MaxNumUnit;
                /// <summary>
                /// CANチャンネル の1アイテムサイズ
                /// </summary>
                public short m_canChannelOneSize;
                /// <summary>
                /// CANチャンネル の最大アイテム数
                /// </summary>
                public short m_MaxNumChannel;
                /// <summary>
                /// CANユーザーフレーム の1アイテムサイズ
                /// </summary>
                public short m_userFrameSize;
                /// <summary>
                /// CANユーザーフレーム の最大アイテム数
                /// </summary>
                public short m_maxNumUserFrame;
                /// <summary>
                /// CAN信号出力 信号送信 の1アイテムサイズ
                /// </summary>
                public short m_measOutputSize;
                /// <summary>
                /// CAN信号出力 信号送信 の最大アイテム数
                /// </summary>
                public short m_maxNumMeasOutput;
                /// <summary>
                /// CANトリガー の1アイテムサイズ
                /// </summary>
                public short m_triggerOneSize;
                /// <summary>
                /// CANトリガー の最大アイテム数
                /// </summary>
                public short m_maxNumTrigger;
                /// <summary>
                /// CANアラーム の1アイテムサイズ
                /// </summary>
                public short m_alarmOneSize;
                /// <summary>
                /// CANアラーム の最大アイテム数
                /// </summary>
                public short m_maxNumAlarm;
                /// <summary>
                /// CAN信号出力 サブフレーム送信 の1アイテムサイズ
                /// </summary>
                public short m_frameMeasOutputSize;
                /// <summary>
                /// CAN信号出力 サブフレーム送信 の最大アイテム数
                /// </summary>
                public short m_maxNumFrameMeasOutput;
                /// <summary>
                /// 予約：5
                /// </summary>
                public fixed byte m_reserve5[52];
            }

            /// <summary>
            /// CAN共通情報 構造体
            /// </summary>
            public unsafe struct CanCommon
            {
                /// <summary>
                /// 測定データメモ書き
                /// </summary>
                public fixed short m_dataMemo[kMaxStrDataMemoPNull];
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed byte m_reserve1[10];
                /// <summary>
                /// 信号出力
                /// </summary>
                public byte m_measOutput;
                /// <summary>
                /// 予約：2
                /// </summary>
                public fixed byte m_reserve2[143];
            }

            /// <summary>
            /// CANユニット 構造体
            /// </summary>
            public struct CanUnit
            {
                /// <summary>
                /// ユニット1
                /// </summary>
                public CanUnitOne m_CanUnitData1;
                /// <summary>
                /// ユニット2
                /// </summary>
                public CanUnitOne m_CanUnitData2;
                /// <summary>
                /// ユニット3
                /// </summary>
                public CanUnitOne m_CanUnitData3;
                /// <summary>
                /// ユニット4
                /// </summary>
                public CanUnitOne m_CanUnitData4;
            }

            /// <summary>
            /// CANユニット構造体（１アイテム）
            /// </summary>
            public unsafe struct CanUnitOne
            {
                /// <summary>
                /// ユニットデータ番号
                /// </summary>
                public byte m_unitDataIndex;
                /// <summary>
                /// ユニット NO.
                /// </summary>
                public byte m_registerUnitNo;
                /// <summary>
                /// モード
                /// </summary>
                public byte m_mode;
                /// <summary>
                /// 収録周期
                /// </summary>
                public byte m_updateRate;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed byte m_reserve1[10];
                /// <summary>
                /// 識別名
                /// </summary>
                public fixed short m_identifier[17];
                /// <summary>
                /// ポート1
                /// </summary>
                public CanPort m_port1;
                /// <summary>
                /// ポート2
                /// </summary>
                public CanPort m_port2;
            }

            /// <summary>
            /// CANポート 構造体
            /// </summary>
            public unsafe struct CanPort
            {
                /// <summary>
                /// ポートデータ番号
                /// </summary>
                public byte m_portDataIndex;
                /// <summary>
                /// インターフェース
                /// </summary>
                public byte m_interface;
                /// <summary>
                /// 終端抵抗
                /// </summary>
                public byte m_terminator;
                /// <summary>
                /// 送信リトライ
                /// </summary>
                public byte m_sendRetry;
                /// <summary>
                /// ACK
                /// </summary>
                public byte m_ack;
                /// <summary>
                /// 予約：2
                /// </summary>
                public fixed byte m_reserve2[11];
                /// <summary>
                /// CAN インターフェース設定
                /// </summary>
                public CanInterface m_CanIF;
                /// <summary>
                /// CAN FD インターフェース設定
                /// </summary>
                public CanInterface m_CanFdIF;
            }

            /// <summary>
            /// CANインターフェース 構造体
            /// </summary>
            public struct CanInterface
            {
                /// <summary>
                /// ボーレート
                /// </summary>
                public sbyte m_baudRate;
                /// <summary>
                /// BRP
                /// </summary>
                public byte m_BRP;
                /// <summary>
                /// TSEG1
                /// </summary>
                public byte m_TSEG1;
                /// <summary>
                /// TSEG2
                /// </summary>
                public byte m_TSEG2;
                /// <summary>
                /// サンプリングポイント
                /// </summary>
                public short m_samplingPoint;
                /// <summary>
                /// 実サンプリングポイント
                /// </summary>
                public short m_actualSamplingPoint;
            }

            /// <summary>
            /// CAN チャンネル設定構造体
            /// </summary>
            public struct CanChannel
            {
                /// <summary>
                /// ユニット1
                /// </summary>
                public UnitChannel m_unit1;
                /// <summary>
                /// ユニット2
                /// </summary>
                public UnitChannel m_unit2;
                /// <summary>
                /// ユニット3
                /// </summary>
                public UnitChannel m_unit3;
                /// <summary>
                /// ユニット4
                /// </summary>
                public UnitChannel m_unit4;
            }

            /// <summary>
            /// UnitごとのCH設定情報
            /// </summary>
            public unsafe struct UnitChannel
            {
                /// <summary>
                /// チャンネル1～チャンネル56のCAN チャンネル 設定情報
                /// </summary>
                public fixed byte m_unitChannel[112000];
            }

            /// <summary>
            /// CAN チャンネル 設定情報(１チャンネル)
            /// </summary>
            public unsafe struct CanChannelOne
            {
                /// <summary>
                /// チャンネル番号(1～224)
                /// </summary>
                public short m_chNo;
                /// <summary>
                /// 有効無効
                /// </summary>
                public byte m_enable;
                /// <summary>
                /// 使用ポート
                /// </summary>
                public byte m_port;
                /// <summary>
                /// レコーダー記録
                /// </summary>
                public byte m_storage;
                /// <summary>
                /// 波形
                /// </summary>
                public byte m_waveDraw;
                /// <summary>
                /// 波形色
                /// </summary>
                public byte m_waveColor;
                /// <summary>
                /// 予約：1
                /// </summary>
                public byte m_reserve1;
                /// <summary>
                /// ユーザーフレーム 受信モード
                /// </summary>
                public byte m_rcvMode;
                /// <summary>
                /// フレーム形式
                /// </summary>
                public byte m_frameFormat;
                /// <summary>
                /// 信号長
                /// </summary>
                public byte m_bitLength;
                /// <summary>
                /// データ形式
                /// </summary>
                public byte m_byteOrder;
                /// <summary>
                /// 符号
                /// </summary>
                public byte m_sign;
                /// <summary>
                /// レコーダーの保存バイト数
                /// </summary>
                public byte m_storageByteNum;
                /// <summary>
                /// 開始ビット位置
                /// </summary>
                public short m_startBit;
                /// <summary>
                /// 識別ID
                /// </summary>
                public uint m_id;
                /// <summary>
                /// 予約：3
                /// </summary>
                public fixed short m_comment[41];
                /// <summary>
                /// 信号名称
                /// </summary>
                public fixed byte m_signalName[33];
                /// <summary>
                /// 予約：4
                /// </summary>
                public byte m_reserve4;
                /// <summary>
                /// 演算選択 閾値
                /// </summary>
                public double m_calcThreshold;
                /// <summary>
                /// 表示設定
                /// </summary>
                public CanChDisplay m_display;
                /// <summary>
                /// スケーリング設定
                /// </summary>
                public CanChScale m_scaling;
            }

            /// <summary>
            /// 表示設定構造体
            /// </summary>
            public unsafe struct CanChDisplay
            {
                /// <summary>
                /// 表示設定
                /// </summary>
                public byte m_setting;
                /// <summary>
                /// 桁数指定
                /// </summary>
                public byte m_numDigits;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed byte m_reserve1[6];
                /// <summary>
                /// 上限値
                /// </summary>
                public double m_upperLimit;
                /// <summary>
                /// 下限値
                /// </summary>
                public double m_lowerLimit;
            }

            /// <summary>
            /// スケーリング設定 構造体
            /// </summary>
            public unsafe struct CanChScale
            {
                /// <summary>
                /// スケーリング設定
                /// </summary>
                public byte m_setting;
                /// <summary>
                /// 種別
                /// </summary>
                public byte m_kinds;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed byte m_reserve1[6];
                /// <summary>
                /// 換算係数
                /// </summary>
                public double m_convertFactor;
                /// <summary>
                /// 換算式オフセット
                /// </summary>
                public double m_convertOffset;
                /// <summary>
                /// 上限値
                /// </summary>
                public double m_maximum;
                /// <summary>
                /// 下限値
                /// </summary>
                public double m_minimum;
                /// <summary>
                /// スケール単位
                /// </summary>
                public fixed short m_unit[8];
            }

            /// <summary>
            /// CAN信号出力 設定構造体
            /// </summary>
            public struct CanMeasOutput
            {
                /// <summary>
                /// ユニット1
                /// </summary>
                public UnitMeasOutput m_unit1;
                /// <summary>
                /// ユニット2
                /// </summary>
                public UnitMeasOutput m_unit2;
                /// <summary>
                /// ユニット3
                /// </summary>
                public UnitMeasOutput m_unit3;
                /// <summary>
                /// ユニット4
                /// </summary>
                public UnitMeasOutput m_unit4;
            }

            /// <summary>
            /// UnitごとのCAN信号出力設定情報
            /// </summary>
            public unsafe struct UnitMeasOutput
            {
                /// <summary>
                /// チャンネル1～チャンネル56のCAN信号出力設定情報
                /// </summary>
                public fixed byte m_ch[8000];

                /// <summary>
                /// サブフレーム1～サブフレーム16のCAN信号出力設定情報
                /// </summary>
                public fixed byte m_frame[12000];
            }

            /// <summary>
            /// CAN信号出力 信号送信情報構造体（１アイテム）
            /// </summary>
            public unsafe struct MeasOutput
            {
                /// <summary>
                /// チャンネル番号
                /// </summary>
                public short m_chIndex;
                /// <summary>
                /// 送信
                /// </summary>
                public byte m_send;
                /// <summary>
                /// 送信ポート
                /// </summary>
                public byte m_port;
                /// <summary>
                /// フレーム形式／種類
                /// </summary>
                public sbyte m_frameType;
                /// <summary>
                /// データ長
                /// </summary>
                public byte m_DLC;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed sbyte m_reserve1[2];
                /// <summary>
                /// 識別ID
                /// </summary>
                public uint m_id;
                /// <summary>
                /// 予約：2
                /// </summary>
                public fixed sbyte m_reserve2[4];
            }

            /// <summary>
            /// CANサブフレーム情報構造体（１アイテム）
            /// </summary>
            public unsafe struct FrameMeasOutput
            {
                /// <summary>
                /// サブフレーム番号
                /// </summary>
                public ushort m_frameNo;
                /// <summary>
                /// 有効無効
                /// </summary>
                public byte m_enable;
                /// <summary>
                /// 送信ポート
                /// </summary>
                public byte m_port;
                /// <summary>
                /// モード
                /// </summary>
                public sbyte m_mode;
                /// <summary>
                /// フレーム形式／種類
                /// </summary>
                public sbyte m_format;
                /// <summary>
                /// データ長
                /// </summary>
                public byte m_DLC;
                /// <summary>
                /// 送信元
                /// </summary>
                public sbyte m_sendSrc;
                /// <summary>
                /// 最大CH数
                /// </summary>
                public sbyte m_maxChNum;
                /// <summary>
                /// データ長
                /// </summary>
                public sbyte m_dataSize;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed sbyte m_reserve1[6];
                /// <summary>
                /// 識別ID
                /// </summary>
                public uint m_id;
                /// <summary>
                /// チャンネルNo.
                /// </summary>
                public uint m_sendCh;
            }

            /// <summary>
            /// CAN ユーザーフレーム設定構造体
            /// </summary>
            public struct CanUserFrame
            {
                /// <summary>
                /// ユニット1
                /// </summary>
                public UnitUserFrame m_unitUserFrame1;
                /// <summary>
                /// ユニット2
                /// </summary>
                public UnitUserFrame m_unitUserFrame2;
                /// <summary>
                /// ユニット3
                /// </summary>
                public UnitUserFrame m_unitUserFrame3;
                /// <summary>
                /// ユニット4
                /// </summary>
                public UnitUserFrame m_unitUserFrame4;
            }

            /// <summary>
            /// CAN１ユニットのユーザーフレーム情報 構造体
            /// </summary>
            public struct UnitUserFrame
            {
                /// <summary>
                /// ユーザーフレームの最大数
                /// </summary>
                public const byte kMaxNumUserFrame = 8;
                /// <summary>
                /// ユーザーフレーム1
                /// </summary>
                public UserFrame m_userFrame1;
                /// <summary>
                /// ユーザーフレーム2
                /// </summary>
                public UserFrame m_userFrame2;
                /// <summary>
                /// ユーザーフレーム3
                /// </summary>
                public UserFrame m_userFrame3;
                /// <summary>
                /// ユーザーフレーム4
                /// </summary>
                public UserFrame m_userFrame4;
                /// <summary>
                /// ユーザーフレーム5
                /// </summary>
                public UserFrame m_userFrame5;
                /// <summary>
                /// ユーザーフレーム6
                /// </summary>
                public UserFrame m_userFrame6;
                /// <summary>
                /// ユーザーフレーム7
                /// </summary>
                public UserFrame m_userFrame7;
                /// <summary>
                /// ユーザーフレーム8
                /// </summary>
                public UserFrame m_userFrame8;
            }

            /// <summary>
            /// CANユーザーフレーム構造体
            /// </summary>
            public unsafe struct UserFrame
            {
                /// <summary>
                /// ユーザーフレームの中でのデータフレームの最大数
                /// </summary>
                public const sbyte kMaxNumDataFrame = 8;
                /// <summary>
                /// 予約1
                /// </summary>
                public sbyte m_reserve1;
                /// <summary>
                /// 送信番号
                /// </summary>
                public sbyte m_sendNo;
                /// <summary>
                /// 送信
                /// </summary>
                public byte m_send;
                /// <summary>
                /// 繰り返し
                /// </summary>
                public byte m_periodic;
                /// <summary>
                /// 送信ポート
                /// </summary>
                public byte m_port;
                /// <summary>
                /// 送信タイミング
                /// </summary>
                public byte m_timing;
                /// <summary>
                /// 確保データフレーム数
                /// </summary>
                public byte m_frameNum;
                /// <summary>
                /// アラーム連動機能
                /// </summary>
                public byte m_alarm;
                /// <summary>
                /// 予約2
                /// </summary>
                public fixed sbyte m_reserve2[2];
                /// <summary>
                /// 繰り返し周期
                /// </summary>
                public ushort m_cycleTime;
                /// <summary>
                /// 予約3
                /// </summary>
                public fixed sbyte m_reserve3[4];
                /// <summary>
                /// データフレーム#1
                /// </summary>
                public DataFrame m_dataFrame1;
                /// <summary>
                /// データフレーム#2
                /// </summary>
                public DataFrame m_dataFrame2;
                /// <summary>
                /// データフレーム#3
                /// </summary>
                public DataFrame m_dataFrame3;
                /// <summary>
                /// データフレーム#4
                /// </summary>
                public DataFrame m_dataFrame4;
                /// <summary>
                /// データフレーム#5
                /// </summary>
                public DataFrame m_dataFrame5;
                /// <summary>
                /// データフレーム#6
                /// </summary>
                public DataFrame m_dataFrame6;
                /// <summary>
                /// データフレーム#7
                /// </summary>
                public DataFrame m_dataFrame7;
                /// <summary>
                /// データフレーム#8
                /// </summary>
                public DataFrame m_dataFrame8;
            }

            /// <summary>
            /// CANユーザーフレーム／フレーム情報構造体
            /// </summary>
            public unsafe struct DataFrame
            {
                /// <summary>
                /// 最大送信データバイト数
                /// </summary>
                public const byte kMaxNumSendData = 64;
                /// <summary>
                /// 識別ID
                /// </summary>
                public uint m_id;
                /// <summary>
                /// フレーム形式／種類
                /// </summary>
                public byte m_frameType;
                /// <summary>
                /// データ長（DLC）
                /// </summary>
                public byte m_DLC;
                /// <summary>
                /// 送信周期
                /// </summary>
                public ushort m_delay;
                /// <summary>
                /// 予約
                /// </summary>
                public fixed sbyte m_reserve2[8];
                /// <summary>
                /// テストデータ
                /// </summary>
                public fixed byte mdata[kMaxNumSendData];
            }

            /// <summary>
            /// CANアラーム構造体
            /// </summary>
            public unsafe struct CanAlarm
            {
                /// <summary>
                /// ユニット1～ユニット4
                /// CANアラーム１アイテムを全てのユニット、ポート、チャンネル数を持ち扱う領域
                /// </summary>
                public fixed byte m_no[38400];
            }

            /// <summary>
            /// CANアラーム１アイテム型
            /// </summary>
            public unsafe struct CanAlarmOne
            {
                /// <summary>
                /// HornLR8400互換アラーム１アイテム型
                /// </summary>
                public fixed byte m_alarmCh[384];
            }

            /// <summary>
            /// CANチャンネルアラーム
            /// </summary>
            public unsafe struct CanAlarmCh
            {
                /// <summary>
                /// アラーム番号
                /// </summary>
                public ushort m_no;
                /// <summary>
                /// アラーム CH 番号
                /// </summary>
                public ushort m_chNo;
                /// <summary>
                /// 種類
                /// </summary>
                public sbyte m_kinds;
                /// <summary>
                /// スロープ
                /// </summary>
                public sbyte m_slope;
                /// <summary>
                /// 種別
                /// </summary>
                public sbyte m_inOut;
                /// <summary>
                /// スロープ検出時間
                /// </summary>
                public sbyte m_slopeHour;
                /// <summary>
                /// スロープ検出時間
                /// </summary>
                public sbyte m_slopeMin;
                /// <summary>
                /// スロープ検出時間
                /// </summary>
                public sbyte m_slopeSec;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed sbyte m_reserve1[6];
                /// <summary>
                /// レベル
                /// </summary>
                public double m_level;
                /// <summary>
                /// 上限
                /// </summary>
                public double m_upper;
                /// <summary>
                /// 下限
                /// </summary>
                public double m_lower;
                /// <summary>
                /// 予約：2
                /// </summary>
                public fixed sbyte m_reserve2[8];
            }

            /// <summary>
            /// CAN トリガー設定構造体
            /// </summary>
            public unsafe struct CanTrigger
            {
                /// <summary>
                /// ユニット1～ユニット4
                /// CANトリガー1アイテムを全てのユニット、ポート、チャンネル数を持ち扱う領域
                /// </summary>
                public fixed byte m_no[22400];
            }

            /// <summary>
            /// CANトリガー１アイテム  ※トリガー番号、トリガーソース毎の１アイテム
            /// </summary>
            public unsafe struct CanTriggerOne
            {
                /// <summary>
                /// Horn8400互換のトリガー１アイテム型
                /// </summary>
                public fixed byte m_canTrigSSOne[224];
            }

            /// <summary>
            /// CANトリガー１アイテム型定義
            /// </summary>
            public unsafe struct CanTriggerSSOne
            {
                /// <summary>
                /// Logicの文字数
                /// </summary>
                public const sbyte kMaxNumCanLogicBit = 64;
                /// <summary>
                /// CANトリガー番号
                /// </summary>
                public ushort m_no;
                /// <summary>
                /// CH番号
                /// </summary>
                public ushort m_chNo;
                /// <summary>
                /// 種別
                /// </summary>
                public sbyte m_kinds;
                /// <summary>
                /// CANトリガー／スロープ
                /// </summary>
                public sbyte m_slope;
                /// <summary>
                /// CANトリガー／種別
                /// </summary>
                public sbyte m_inOut;
                /// <summary>
                /// AndOrトリガ関数
                /// </summary>
                public sbyte m_orAnd;
                /// <summary>
                /// 予約1
                /// </summary>
                public fixed sbyte m_reserve1[8];
                /// <summary>
                /// CANトリガーレベル
                /// </summary>
                public double m_level;
                /// <summary>
                /// CANトリガー上限
                /// </summary>
                public double m_upper;
                /// <summary>
                /// CANトリガー下限
                /// </summary>
                public double m_lower;
                /// <summary>
                /// 予約2
                /// </summary>
                public fixed sbyte m_reserve2[8];
                /// <summary>
                /// CANトリガーLogicパターン
                /// </summary>
                public fixed sbyte m_pattern[kMaxNumCanLogicBit];
            }
        }
    }

}
