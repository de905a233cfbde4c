namespace CanEditor.Src.File.DataForm
{
    /// <summary>
    /// CANメイン設定データ構造体
    /// </summary>
    public class CanMainLR8100
    {
        /// <summary>
        /// CANメイン設定データ構造体（ラベル用）
        /// </summary>
        public struct FormCanMain
        {
            /// <summary>
            /// CAN設定ファイル情報
            /// </summary>
            public CanMain.FormCanMain.CanFile m_file;

            /// <summary>
            /// CAN共通情報 構造体
            /// </summary>
            public CanMain.FormCanMain.CanCommon m_common;

            /// <summary>
            /// CANユニット 構造体
            /// </summary>
            public CanMain.FormCanMain.CanUnit m_unit;

            /// <summary>
            /// CANチャンネル 設定構造体
            /// </summary>
            public CanMain.FormCanMain.CanChannel m_channel;

            /// <summary>
            /// CANユーザーフレーム設定構造体
            /// </summary>
            public CanMain.FormCanMain.CanUserFrame m_userFrame;

            /// <summary>
            /// CAN信号出力 設定構造体
            /// </summary>
            public CanMainLR8100.FormCanMain.CanMeasOutputLR8100 m_measOutput;

            /// <summary>
            /// CANトリガー 設定構造体
            /// </summary>
            public CanMain.FormCanMain.CanTrigger m_trigger;

            /// <summary>
            /// CANアラーム 設定構造体
            /// </summary>
            public CanMain.FormCanMain.CanAlarm m_alarm;

            /// <summary>
            /// CAN信号出力 設定構造体
            /// </summary>
            public struct CanMeasOutputLR8100
            {
                /// <summary>
                /// ユニット1
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit1;
            }

            /// <summary>
            /// CANサブフレーム情報構造体（１アイテム）
            /// ※LR8100 1ユニット用
            /// </summary>
            public unsafe struct FrameMeasOutput
            {
                /// <summary>
                /// サブフレーム番号(1～全ユニット数×ユニットごとのサブフレーム数)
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
                public ushort m_maxChNum;
                /// <summary>
                /// データ長
                /// </summary>
                public sbyte m_dataSize;
                /// <summary>
                /// 予約：1
                /// </summary>
                public fixed sbyte m_reserve1[1];
                /// <summary>
                /// 識別ID
                /// </summary>
                public uint m_id;
                /// <summary>
                /// チャンネルNo.
                /// </summary>
                public fixed uint m_sendCh[16];
            }

            /// <summary>
            /// UnitごとのCAN信号出力設定情報
            /// ※LR8100 1ユニット用
            /// </summary>
            public unsafe struct UnitMeasOutput
            {
                /// <summary>
                /// チャンネルとサブフレームのCAN信号出力設定情報
                /// </summary>
                public fixed byte m_ch_frame[489600];
            }
        }
    }
}
