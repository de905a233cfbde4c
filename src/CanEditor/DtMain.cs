/*
 * Defines, as fixed-layout value types, a binary settings image that is used only through its
 * memory layout. DtMain carries header-length constants and the Model enum, and its nested unsafe
 * struct FormDtMain places seventeen sections back to back, starting with the DtFile header. Some
 * sections are broken into typed fields: the file header, unit blocks, record times, system data
 * and the per-channel scaling and storage blocks. Reserve bytes in those sections put each field
 * at a fixed offset, while the remaining sections are opaque fixed byte buffers of set sizes.
 * DtFile holds one int size slot per FormDtMain section, in the same order, plus counts for units,
 * channels and wave calculations. Every member is stored inline under default sequential layout,
 * so changing any field or buffer size moves every later offset, and reading the fixed buffers
 * needs an unsafe context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;

// 次のステップにより、XMLコメントを含む生成されたファイルにアセンブリ コメントを追加できます
// 1. プロジェクトのプロパティを使用して XML ドキュメント ファイルを作成する
// 2. XMLコメントの警告に必要な警告レベルを次のように設定する
//    警告1591

namespace CanEditor
{
    namespace Src
    {
        namespace File
        {
            namespace DataForm
            {
                /// <summary>
                /// データ構造体
                /// </summary>
                public class DtMain
                {
                    #region 内部構造体

                    // MEMO: *PNull == 終端文字も含めた最大文字数

                    #region ヘッダ情報
                    //< ヘッダ情報最大文字数
                    //< "LR" + '\0'
                    private const byte kMaxStrHeader = 3;
                    //< モデル名最大文字数
                    private const byte kMaxStrModelName = 11;
                    //< ヘッダ情報終端文字を含めた最大文字
                    public const byte kMaxStrHeaderPNull = kMaxStrHeader + 1;
                    //< モデル名終端文字を含めた最大文字
                    public const byte kMaxStrModelNamePNull = kMaxStrModelName + 1;
                    #endregion

                    #region 制御用関数
                    /// <summary>
                    /// デフォルトデータ作成
                    /// </summary>
                    public DtMain() { }
                    #endregion


                    #region レコーダ本体上の表示部、および共通処理
                    /// <summary>
                    /// 制御データ構造体
                    /// </summary>
                    public unsafe struct FormDtMain
                    {

                        #region 構造体内で使用する定数値
                        // MEMO: *PNull == 終端文字も含めた最大文字数

                        #region ユニット設定
                        //< シリアルNo. 最大文字数
                        private const byte kMaxStrSerialNo = 9;
                        //< 識別文字最大文字数
                        //< "9997-5161MR"で12文字に加えゼロクリアのToStringの実装を考慮して+4
                        private const byte kMaxStrIdentifier = 16;
                        //< シリアルNo.終端文字を含めた最大文字
                        private const byte kMaxStrSerialNoPNull = kMaxStrSerialNo + 1;
                        /// <summary>
                        /// Public because DtUnitOne.m_identifier is sized to match it: 16 + 1 = 17
                        /// elements. That buffer holds shorts, not bytes, so it takes 34 bytes of
                        /// the unit block.
                        /// </summary>
                        public const byte kMaxStrIdentifierPNull = kMaxStrIdentifier + 1;

                        //< 登録名 最大文字数
                        private const byte kMaxStrRegisteredName = 30;
                        //< MACアドレス 最大文字数
                        //< "01:23:45:67:89:BC"の17文字
                        private const byte kMaxStrMacAddress = 17;
                        //< モデル名 最大文字数
                        //< "LR8450"の６文字にゼロクリアのToStringの実装を考慮して+3
                        private const byte kMaxStrModelName = 9;
                        //< Version 最大文字数
                        //< "2.0"の3文字
                        private const byte kMaxStrVersion = 3;
                        //< Version(remote) 最大文字数
                        //< "99.99.999"の10文字
                        private const byte kMaxStrVersionRemote = 10;
                        //< 編集回数 最大文字数
                        //< "9999"の3文字+1
                        private const byte kMaxStrBuildNo = 4;
                        //< リピート回数 最大文字数
                        //< "999"の3文字
                        private const byte kMaxRevision = 99;
                        //< 登録名 最大文字数
                        private const byte kMaxStrRegisteredNamePNull = kMaxStrRegisteredName + 1;
                        //< MACアドレス 最大文字数
                        private const byte kMaxStrMacAddressPNull = kMaxStrMacAddress + 1;
                        //< モデル名 最大文字数
                        private const byte kMaxStrModelNamePNull = kMaxStrModelName + 1;
                        //< Version 最大文字数
                        public const byte kMaxStrVersionPNull = kMaxStrVersion + 1;
                        //< 編集回数 最大文字数
                        private const byte kMaxStrBuildNoPNull = kMaxStrBuildNo + 1;
                        #endregion

                        //< SYSTEM内最大ユニット数
                        public const byte kMaxStrUnitPNull = 8;

                        #endregion


                        #region ファイル単位の情報
                        //< ファイル情報
                        public DtFile m_dtFile;
                        #endregion

                        #region フォーム内共通情報

                        /// <summary>
                        /// ユニットデータ
                        /// </summary>
                        public DtUnit m_unit;

                        /// <summary>
                        /// レコードデータ
                        /// </summary>
                        public DtRecord m_record;

                        /// <summary>
                        /// セーブデータ
                        /// </summary>
                        public DtSave m_save;

                        #endregion

                        #region ディスプレイ / シート共通情報

                        /// <summary>
                        /// ディスプレイ用データ
                        /// </summary>
                        public DtDisp m_disp;

                        /// <summary>
                        /// 波形・数値シート用データ
                        /// </summary>
                        public DtSheet m_sheet;

                        /// <summary>
                        /// XYノード用データ
                        /// </summary>
                        public DtXy m_xy;

                        #endregion

                        #region チャンネル単位の情報

                        /// <summary>
                        /// チャンネルデータ構造体
                        /// </summary>
                        public DtChannel m_channel;
                        #endregion

                        #region トリガ・アラーム共通情報

                        /// <summary>
                        /// トリガデータ
                        /// </summary>
                        public DtTrig m_trig;

                        /// <summary>
                        /// アラームデータ
                        /// </summary>
                        public DtAlarm m_alarm;
                        #endregion

                        #region 演算〜システム情報

                        /// <summary>
                        /// 数値演算用データ
                        /// </summary>
                        public DtNumCalc m_numCalc;

                        /// <summary>
                        /// 波形演算用データ
                        /// </summary>
                        public DtWaveCalc m_waveCalc;

                        /// <summary>
                        /// システムデータ
                        /// </summary>
                        public DtSystem m_system;

                        /// <summary>
                        /// 外部入力設定データ
                        /// </summary>
                        public DtExternal m_external;

                        /// <summary>
                        /// ネットワーク共通データ
                        /// </summary>
                        public DtIf m_if;

                        /// <summary>
                        /// CAN共通データ
                        /// </summary>
                        public DtCan m_can;

                        /// <summary>
                        /// ステータスデータ
                        /// </summary>
                        public DtStatus m_status;

                        #endregion


                        /// <summary>
                        /// アラームデータ
                        /// </summary>
                        public struct DtAlarm
                        {
                            /// <summary>
                            /// The alarm section is kept as raw bytes, with no field-level meaning
                            /// in this struct. At 79376 bytes it is stored inline in FormDtMain, so
                            /// its length fixes the offset of every section after it.
                            /// DtFile.m_dtAlarmSize is the size slot that pairs with this section.
                            /// </summary>
                            public fixed byte m_alarm[79376];
                        }

                        /// <summary>
                        /// CAN共通データ
                        /// </summary>
                        public struct DtCan
                        {
                            /// <summary>
                            /// Raw CAN section of 106496 bytes, the second largest block after the
                            /// channel section. It sits just before m_status at the end of
                            /// FormDtMain, and DtFile.m_dtCanSize is its paired size slot. Changing
                            /// the length shifts only m_status.
                            /// </summary>
                            public fixed byte m_can[106496];
                        }

                        /// <summary>
                        /// チャンネルスケーリング情報
                        /// </summary>
                        public struct DtChScale
                        {
                            /// <summary>
                            /// 1: 単純1次変換
                            /// 2: 2点スケーリング
                            /// 3: ひずみゲージ
                            /// 4: SS666（トランスデューサ式）
                            /// 5: SS601（インチ規格高圧力トランスデューサ式）
                            /// 6: SS602（JIS規格高圧力トランスデューサ式）
                            /// </summary>
                            public byte m_setting;

                            /// <summary>
                            /// 変換定数種別 ..0=標準定数 / 1=ユーザ定数
                            /// </summary>
                            public byte m_kinds;

                            /// <summary>
                            /// m_setting and m_kinds take offsets 0 and 1, and these six bytes fill
                            /// offsets 2 to 7. That places m_convertRatio on an 8-byte boundary at
                            /// offset 8. The gap therefore becomes a named part of the image
                            /// instead of hidden alignment padding.
                            /// </summary>
                            public fixed byte m_reserve1[6];

                            /// <summary>
                            /// 1次変換比例定数
                            /// </summary>
                            public double m_convertRatio;

                            /// <summary>
                            /// 1次変換オフセット定数
                            /// </summary>
                            public double m_convertOffset;

                            /// <summary>
                            /// 2点スケーリング
                            /// 電圧値_H
                            /// </summary>
                            public double m_twoPointsVH;

                            /// <summary>
                            /// 2点スケーリング
                            /// 電圧値_L
                            /// </summary>
                            public double m_twoPointsVL;

                            /// <summary>
                            /// 2点スケーリング
                            /// 物理量値_H
                            /// </summary>
                            public double m_twoPointsAH;

                            /// <summary>
                            /// 2点スケーリング
                            /// 物理量値_L
                            /// </summary>
                            public double m_twoPointsAL;

                            /// <summary>
                            /// SS601: 定格容量
                            /// </summary>
                            public double m_ratedCapacity;

                            /// <summary>
                            /// SS601: 定格出力時の電圧値
                            /// </summary>
                            public double m_ratedOutput;

                            /// <summary>
                            /// チャンネルスケーリング／単位文字の情報
                            /// </summary>
                            public fixed short m_unit[8];

                            /// <summary>
                            /// デジタル温度センサ補正時のオフセットを保持するためのバックアップ用
                            /// </summary>
                            public double m_convertOffsetBackUp;

                            /// <summary>
                            /// The fields before this end at offset 96: 8 leading bytes, then 8
                            /// doubles (64), then m_unit (16 bytes), then the backup double (8).
                            /// These 24 bytes bring DtChScale to 120 bytes, the same length as
                            /// DtChannelOne.m_scaling[120].
                            /// </summary>
                            public fixed byte m_reserve2[24];
                        }

                        /// <summary>
                        /// チャンネルストレージ情報
                        /// </summary>
                        public struct DtChStorage
                        {
                            /// <summary>
                            /// 一定値記録モード，演算密度側移動平均モード時の絶対値閾値
                            /// </summary>
                            public double m_calcThreshold;

                            /// <summary>
                            /// ストレージ記録条件
                            /// ..0x00=記録しない（記録停止中）
                            /// ..0x03=記録する
                            /// ..0x0C=記録しない条件（固定値0）
                            ///        パネルでの再生で確認に使う
                            /// ..0x30=記録する条件
                            /// ..0x40=上側記録範囲外（上側範囲外ならBit0はOFF）
                            /// ..0x80=下側記録範囲外（下側範囲外ならBit0はOFF
                            ///        ※ 下位側範囲が有効な場合の判定
                            /// ..0xC0=ON/OFF判定外（Bit5.6がOFFの場合もBit0はOFF）
                            /// </summary>
                            public byte m_storage;

                            /// <summary>
                            /// m_calcThreshold (8 bytes) and m_storage (1 byte) end at offset 9.
                            /// These 7 bytes move the first unit block, m_chUnitVTU, to offset 16.
                            /// With the sizes below, the unit blocks then start at 16, 32, 40, 48,
                            /// 64 and 68, and m_chUnitRsv3 runs from 76 to 128.
                            /// </summary>
                            public fixed byte m_reserve2[7];

                            /// <summary>
                            /// 温度／湿度／抵抗用データ
                            /// </summary>
                            public DtChUnitVTU m_chUnitVTU;

                            /// <summary>
                            /// 電圧用データ
                            /// </summary>
                            public DtChUnitVolt m_chUnitVolt;

                            /// <summary>
                            /// ひずみ用データ
                            /// </summary>
                            public DtChUnitStrain m_chUnitStrain;

                            /// <summary>
                            /// パルス用データ
                            /// </summary>
                            public DtChUnitPulse m_chUnitPulse;

                            /// <summary>
                            /// 高電圧用データ
                            /// </summary>
                            public DtChUnitHighVolt m_chUnitHighVolt;

                            /// <summary>
                            /// 電流用データ
                            /// </summary>
                            public DtChUnitCurrent m_chUnitCurrent;

                            /// <summary>
                            /// ユニットリザーブ3
                            /// </summary>
                            public fixed byte m_chUnitRsv3[52];
                        }

                        /// <summary>
                        /// 電流用ユニットデータ
                        /// </summary>
                        public struct DtChUnitCurrent
                        {
                            /// <summary>
                            /// 入力コネクタ
                            /// 0: NORMAL
                            /// 1: PLUG-IN POWER
                            /// </summary>
                            public byte m_input;
                            /// <summary>
                            /// センサ供給電源
                            /// 0: OFF
                            /// 1: ON
                            /// </summary>
                            public byte m_sensor;
                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public byte m_range;
                            /// <summary>
                            /// データタイプ
                            /// </summary>
                            public byte m_dataType;
                            /// <summary>
                            /// FILTER
                            /// </summary>
                            public byte m_filter;
                            /// <summary>
                            /// Five setting bytes plus these three make DtChUnitCurrent 8 bytes
                            /// long. In DtChStorage it occupies offsets 68 to 75, directly before
                            /// m_chUnitRsv3.
                            /// </summary>
                            public fixed byte m_reserve[3];
                        }

                        /// <summary>
                        /// 高電圧用ユニットデータ
                        /// </summary>
                        public struct DtChUnitHighVolt
                        {
                            /// <summary>
                            /// 入力コネクタ
                            /// 0: NORMAL
                            /// 1: PLUG-IN POWER
                            /// </summary>
                            public byte m_input;
                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public byte m_range;

                            /// <summary>
                            /// Pads DtChUnitHighVolt to 4 bytes, two setting bytes plus two
                            /// reserved. It is the smallest unit block in DtChStorage, at offsets
                            /// 64 to 67.
                            /// </summary>
                            public fixed byte m_reserve1[2];
                        }

                        /// <summary>
                        /// パルス用ユニットデータ
                        /// </summary>
                        public struct DtChUnitPulse
                        {
                            /// <summary>
                            /// 入力コネクタ
                            /// 0: NORMAL
                            /// 1: PLUG-IN POWER
                            /// </summary>
                            public byte m_input;
                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public byte m_range;
                            /// <summary>
                            /// 積算値表示
                            /// ..0= NORMAL
                            /// ..1= デジタル
                            /// </summary>
                            public byte m_integMode;
                            /// <summary>
                            /// 積算リセット
                            /// ..0= 記録操作時
                            /// ..1= 設定値 ON 時
                            /// </summary>
                            public byte m_integReset;
                            /// <summary>
                            /// 動作開始時の積算値の扱い方を選択します。
                            /// "0":リセットして記録を開始する
                            /// "1":現在値から加算記録を開始する
                            /// </summary>
                            public byte m_startTiming;
                            /// <summary>
                            /// スロープ
                            /// Up/Down/Both
                            /// </summary>
                            public byte m_slope;
                            /// <summary>
                            /// 標準/PLC
                            /// </summary>
                            public byte m_threshold;
                            /// <summary>
                            /// フィルタ
                            /// </summary>
                            public byte m_filter;
                            /// <summary>
                            /// 積算パルスの保存論理
                            /// ..0= ACTIVE HIGH
                            /// ..1= ACTIVE LOW
                            /// </summary>
                            public byte m_pulseLogic;

                            /// <summary>
                            /// The nine byte settings end at offset 9. These three bytes put the
                            /// two short fields at offsets 12 and 14 instead of leaving an odd gap.
                            /// The result is a 16-byte block, matching the 48 to 63 slot that
                            /// DtChStorage gives it.
                            /// </summary>
                            public fixed byte m_reserver2[3];

                            /// <summary>
                            /// 積算パルス数
                            /// </summary>
                            public short m_pulseNum;

                            /// <summary>
                            /// パルス測定時の平滑回数
                            /// </summary>
                            public short m_smoothing;

                        }

                        /// <summary>
                        /// ひずみ用ユニットデータ
                        /// </summary>
                        public struct DtChUnitStrain
                        {
                            /// <summary>
                            /// ひずみ用入力コネクタのモード
                            /// </summary>
                            private enum Input : byte
                            {
                                /// <summary>
                                /// Min aliases the same value as Voltage (0). A range check can
                                /// therefore test Min through Max without naming a concrete mode.
                                /// </summary>
                                Min = 0,
                                /// <summary>
                                /// 電圧
                                /// </summary>
                                Voltage = 0,
                                /// <summary>
                                /// ひずみ
                                /// </summary>
                                Strain = 1,
                                /// <summary>
                                /// Max equals Strain (1), the highest real mode. Any new mode added
                                /// after Strain must also move Max, or range checks written against
                                /// Max will reject the new mode.
                                /// </summary>
                                Max = 1,
                                /// <summary>
                                /// Num is the count of real modes (2), one more than Max. It serves
                                /// as an array length or loop bound, not as a stored value.
                                /// </summary>
                                Num = 2,
                                /// <summary>
                                /// Default resolves to Strain, value 1, not to the first entry.
                                /// Because several names share the values 0 and 1, converting such
                                /// a value back to a name may return any of its aliases.
                                /// </summary>
                                Default = Strain
                            };
                            /// <summary>
                            /// 入力コネクタ
                            /// </summary>
                            public byte m_input;
                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public fixed byte m_range[2];
                            /// <summary>
                            /// m_input (1 byte) and the two-byte m_range end at offset 3. These
                            /// five bytes make DtChUnitStrain 8 bytes, filling offsets 40 to 47 of
                            /// DtChStorage.
                            /// </summary>
                            public fixed byte m_reserve1[5];
                        }

                        /// <summary>
                        /// 温度／湿度／抵抗用ユニットデータ
                        /// </summary>
                        public struct DtChUnitVTU
                        {
                            /// <summary>
                            /// VTU用入力コネクタのモード
                            /// </summary>
                            private enum Input : byte
                            {
                                /// <summary>
                                /// Min shares 0 with Voltage, so the VTU modes range from Min to
                                /// Max. The private enum is visible only inside DtChUnitVTU.
                                /// </summary>
                                Min = 0,
                                /// <summary>
                                /// 電圧
                                /// </summary>
                                Voltage = 0,
                                /// <summary>
                                /// 熱電対
                                /// </summary>
                                Tc = 1,
                                /// <summary>
                                /// 測温抵抗体
                                /// </summary>
                                Rtd = 2,
                                /// <summary>
                                /// 湿温度センサ
                                /// </summary>
                                Humidity = 3,
                                /// <summary>
                                /// 抵抗入力
                                /// </summary>
                                Resistance = 4,
                                /// <summary>
                                /// Max equals Resistance (4), the last of the five listed modes. A
                                /// new mode must also update Max and Num by hand.
                                /// </summary>
                                Max = 4,
                                /// <summary>
                                /// Num counts the modes Voltage through Resistance: 4 + 1 = 5. It
                                /// is a bound, not a mode value.
                                /// </summary>
                                Num = 5,
                                /// <summary>
                                /// Unlike the strain enum, the default here is Voltage (0), so a
                                /// zero-cleared m_input byte already reads as the default mode.
                                /// </summary>
                                Default = Voltage
                            };
                            /// <summary>
                            /// 入力コネクタ
                            /// </summary>
                            public byte m_input;

                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public fixed byte m_range[5];

                            /// <summary>
                            /// With m_input at offset 0 and m_range at offsets 1 to 5, this byte is
                            /// offset 6.
                            /// </summary>
                            public byte m_reserve1;

                            /// <summary>
                            /// Offset 7. Together with m_reserve1 it places m_tcKinds at offset 8.
                            /// </summary>
                            public byte m_reserve2;

                            /// <summary>
                            /// TC用
                            /// 0: K type
                            /// 1: E type
                            /// 2: J type
                            /// 3: T type
                            /// 4: W type
                            /// 5: R type
                            /// 6: S type
                            /// 7: B type
                            /// 8: N type
                            /// </summary>
                            public byte m_tcKinds;

                            /// <summary>
                            /// Byte at offset 9, between m_tcKinds and m_rtdKinds. The shown code
                            /// gives no value list for it.
                            /// </summary>
                            public byte m_tcRJC;

                            /// <summary>
                            /// RTD用
                            /// 0.Pt100 4wire
                            /// 1.Pt100 3wire
                            /// 2.Pt1000(3wire)
                            /// </summary>
                            public byte m_rtdKinds;

                            /// <summary>
                            /// RTD用
                            /// 0.4wire
                            /// 1.3wire
                            /// </summary>
                            public byte m_rtdConnect;

                            /// <summary>
                            /// HM_. 湿温度センサ 0:NORMAL 1:HMP154
                            /// </summary>
                            public byte m_humiditySensor;

                            /// <summary>
                            /// The five type and selection bytes end at offset 13. These three
                            /// bytes round DtChUnitVTU to 16, so it fills offsets 16 to 31 of
                            /// DtChStorage.
                            /// </summary>
                            public fixed byte m_reserve3[3];

                        }

                        /// <summary>
                        /// 電圧用データ
                        /// </summary>
                        public struct DtChUnitVolt
                        {
                            /// <summary>
                            /// 電圧用入力コネクタのモード
                            /// </summary>
                            private enum Input : byte
                            {
                                /// <summary>
                                /// Only one voltage mode exists, so Min, Voltage and Max all
                                /// resolve to 0.
                                /// </summary>
                                Min = 0,
                                /// <summary>
                                /// 電圧
                                /// </summary>
                                Voltage = 0,
                                /// <summary>
                                /// Max is 0 because Voltage is the only mode. A range check from
                                /// Min to Max therefore accepts only 0.
                                /// </summary>
                                Max = 0,
                                /// <summary>
                                /// Num is 1, the single mode's count. Num is also Max + 1, as in
                                /// the other input enums.
                                /// </summary>
                                Num = 1,
                                /// <summary>
                                /// Default is Voltage (0), so a zero-cleared m_input byte already
                                /// holds it.
                                /// </summary>
                                Default = Voltage
                            };
                            /// <summary>
                            /// 入力コネクタ
                            /// </summary>
                            public byte m_input;
                            /// <summary>
                            /// レンジ
                            /// </summary>
                            public byte m_range;

                            /// <summary>
                            /// Pads DtChUnitVolt to 8 bytes, filling offsets 32 to 39 of
                            /// DtChStorage.
                            /// </summary>
                            public fixed byte m_reserve1[6];
                        }

                        /// <summary>
                        /// チャンネル
                        /// </summary>
                        public struct DtChannel
                        {
                            /// <summary>
                            /// The channel section is raw bytes, not an array of DtChannelOne. Its
                            /// fields add up to 560 bytes, and 206080 = 368 × 560, so changing
                            /// either size breaks that ratio. As the largest section, this length
                            /// fixes where m_trig and everything after it begin.
                            /// DtFile.m_dtChannelSize is its paired size slot.
                            /// </summary>
                            public fixed byte m_ch[206080];
                        }

                        /// <summary>
                        /// チャンネルデータ構造体１ブロック
                        /// </summary>
                        public struct DtChannelOne
                        {
                            /// <summary>
                            /// チャンネル番号
                            /// デバッグ用
                            /// </summary>
                            public short m_chNo;

                            /// <summary>
                            /// 波形表示 への数値演算対応（波形演算対応パッチ用表示）
                            /// bit0:波形表示 bit1:数値演算 
                            /// </summary>
                            public byte m_waveDraw;

                            /// <summary>
                            /// 波形の描画色
                            /// </summary>
                            public byte m_waveColor;

                            /// <summary>
                            /// Byte at offset 4 of DtChannelOne, after m_chNo (2 bytes), m_waveDraw
                            /// and m_waveColor. The shown code gives no value list for it.
                            /// </summary>
                            public byte m_unitInfo;

                            /// <summary>
                            /// Fills offsets 5 to 7 so the 8-byte m_sheet starts at offset 8.
                            /// </summary>
                            public fixed byte m_reserve1[3];

                            /// <summary>
                            /// チャンネル表示シートテーブル用割り当てシート記録番号
                            /// （本器では上位4bit 入力ユニット位置 / 下位4bit 入力 CH 位置）
                            /// ユニット数x 最大8CH の順に格納
                            /// </summary>
                            public long m_sheet;

                            /// <summary>
                            /// m_sheet ends at 16. These 8 bytes move m_scaling to offset 24, and
                            /// m_scaling runs 120 bytes to 144.
                            /// </summary>
                            public fixed byte m_reserve2[8];


                            /// <summary>
                            /// チャンネルスケーリング情報
                            /// </summary>
                            public fixed byte m_scaling[120];

                            /// <summary>
                            /// コメント
                            /// </summary>
                            public fixed short m_comment[41];

                            /// <summary>
                            /// m_comment is 41 shorts (82 bytes) starting at 144, so it ends at
                            /// 226. These 14 bytes reach 240, where the four 48-byte value blocks
                            /// m_v, m_t, m_h and m_r run to 432. m_storage then takes 128 bytes,
                            /// giving 560 in total.
                            /// </summary>
                            public fixed byte m_reserver3[14];

                            /// <summary>
                            /// チャンネル電圧値
                            /// </summary>
                            public fixed byte m_v[48];

                            /// <summary>
                            /// チャンネル温度値
                            /// </summary>
                            public fixed byte m_t[48];

                            /// <summary>
                            /// チャンネル湿度値
                            /// </summary>
                            public fixed byte m_h[48];

                            /// <summary>
                            /// チャンネル抵抗値
                            /// </summary>
                            public fixed byte m_r[48];

                            /// <summary>
                            /// チャンネルストレージ情報
                            /// </summary>
                            public DtChStorage m_storage;
                        }




                        /// <summary>
                        /// ディスプレイ 用データ
                        /// </summary>
                        public struct DtDisp
                        {
                            /// <summary>
                            /// Raw display section of 512 bytes, paired with
                            /// DtFile.m_dtDisplaySize. The size slot's name differs from the struct
                            /// name DtDisp.
                            /// </summary>
                            public fixed byte m_disp[512];
                        }

                        /// <summary>
                        /// 外部入力設定データ
                        /// </summary>
                        public struct DtExternal
                        {
                            /// <summary>
                            /// Raw external-input section of 64 bytes, paired with
                            /// DtFile.m_dtExternalSize.
                            /// </summary>
                            public fixed byte m_external[64];
                        }

                        /// <summary>
                        /// ファイル先頭に記録されるファイル情報
                        /// </summary>
                        public struct DtFile
                        {
                            /// <summary>
                            /// ファイルヘッダ情報
                            /// </summary>
                            public fixed byte m_header[4];

                            /// <summary>
                            /// モデル名
                            /// </summary>
                            public fixed byte m_modelName[10];

                            /// <summary>
                            /// ファイルサイズ
                            /// </summary>
                            public int m_fileSize;

                            /// <summary>
                            /// m_header (4 bytes) and m_modelName (10 bytes) end at 14. Default
                            /// sequential layout then inserts 2 hidden padding bytes, so m_fileSize
                            /// sits at 16 and this int at 20.
                            /// </summary>
                            public int m_reserve1;

                            /// <summary>
                            /// Covers offsets 24 to 29 so the short m_fileVersion lands at 30 and
                            /// ends at 32.
                            /// </summary>
                            public fixed byte m_reserve2[6];

                            /// <summary>
                            /// 以降追加されるメンバー変数はここから続いている。
                            /// </summary>
                            public short m_fileVersion;

                            /// <summary>
                            /// Offsets 32 to 47. The size table starting with m_dtFileSize
                            /// therefore begins at 48.
                            /// </summary>
                            public fixed byte m_reserve3[16];

                            /// <summary>
                            /// DtFile   構造体のサイズ
                            /// </summary>
                            public int m_dtFileSize;

                            /// <summary>
                            /// DtUnit   構造体のサイズ
                            /// </summary>
                            public int m_dtUnitSize;

                            /// <summary>
                            /// DtRecord 構造体のサイズ
                            /// </summary>
                            public int m_dtRecordSize;

                            /// <summary>
                            /// DtSave   構造体のサイズ
                            /// </summary>
                            public int m_dtSaveSize;

                            /// <summary>
                            /// DtDisp   構造体のサイズ
                            /// </summary>
                            public int m_dtDisplaySize;

                            /// <summary>
                            /// DtSheet  構造体のサイズ
                            /// </summary>
                            public int m_dtSheetSize;

                            /// <summary>
                            /// DtXY     構造体のサイズ
                            /// </summary>
                            public int m_dtXYSize;

                            /// <summary>
                            /// DtChannel 構造体のサイズ
                            /// </summary>
                            public int m_dtChannelSize;

                            /// <summary>
                            /// DtTrigger 構造体のサイズ
                            /// </summary>
                            public int m_dtTriggerSize;

                            /// <summary>
                            /// DtAlarm  構造体のサイズ
                            /// </summary>
                            public int m_dtAlarmSize;

                            /// <summary>
                            /// DtNumCal 構造体のサイズ
                            /// </summary>
                            public int m_dtNumCalSize;

                            /// <summary>
                            /// DtWaveCal構造体のサイズ
                            /// </summary>
                            public int m_dtWaveCalSize;

                            /// <summary>
                            /// DtSystem 構造体のサイズ
                            /// </summary>
                            public int m_dtSystemSize;

                            /// <summary>
                            /// DtExternal 構造体のサイズ
                            /// </summary>
                            public int m_dtExternalSize;

                            /// <summary>
                            /// DtIf 構造体のサイズ
                            /// </summary>
                            public int m_dtInterfaceSize;

                            /// <summary>
                            /// DtCan 構造体のサイズ
                            /// </summary>
                            public int m_dtCanSize;

                            /// <summary>
                            /// DtStatus 構造体のサイズ
                            /// </summary>
                            public int m_dtStatusSize;

                            /// <summary>
                            /// The 17 size ints run from 48 to 116, one per FormDtMain member and
                            /// in the same order, from m_dtFile to m_status. These 60 bytes push
                            /// the count fields to 176.
                            /// </summary>
                            public fixed byte m_reserver4[60];

                            /// <summary>
                            /// ユニットの数
                            /// </summary>
                            public short m_dtUnitOneSize;

                            /// <summary>
                            /// 最大ユニット数
                            /// </summary>
                            public short m_MaxNumUnit;

                            /// <summary>
                            /// チャンネルの数
                            /// </summary>
                            public short m_dtChannelOneSize;

                            /// <summary>
                            /// 最大チャンネル数
                            /// </summary>
                            public short m_MaxNumChannel;

                            /// <summary>
                            /// 波形演算数
                            /// </summary>
                            public short m_dtWaveCalOneSize;

                            /// <summary>
                            /// 最大波形演算数
                            /// </summary>
                            public short m_MaxNumWaveCal;

                            /// <summary>
                            /// Six short count and maximum fields run from 176 to 188. These 68
                            /// bytes close DtFile at 256 bytes, so m_unit starts at 256 in
                            /// FormDtMain.
                            /// </summary>
                            public fixed byte m_reserver5[68];
                        }


                        /// <summary>
                        /// ネットワーク
                        /// </summary>
                        public struct DtIf
                        {
                            /// <summary>
                            /// Raw network section of 2048 bytes. DtFile calls its size slot
                            /// m_dtInterfaceSize.
                            /// </summary>
                            public fixed byte m_if[2048];
                        }

                        /// <summary>
                        /// 数値演算用データ
                        /// </summary>
                        public struct DtNumCalc
                        {
                            /// <summary>
                            /// Raw numeric-calculation section of 96 bytes, paired with
                            /// DtFile.m_dtNumCalSize.
                            /// </summary>
                            public fixed byte m_numCalc[96];
                        }

                        /// <summary>
                        /// 記録スタート / ストップ時刻データ
                        /// </summary>
                        public struct DtRecTime
                        {
                            /// <summary>
                            /// 日付／時刻設定
                            /// ..0x00= 非設定
                            /// ..0x01= 設定
                            /// </summary>
                            public byte m_mode;

                            /// <summary>
                            /// 記録周期あるいは同期時間（時分秒）
                            /// </summary>
                            public byte m_interval;

                            /// <summary>
                            /// タイミング繰り返し
                            /// ..0x00= 一定値記録
                            /// ..0x01= タイミング記録
                            /// </summary>
                            public byte m_repeat;

                            /// <summary>
                            /// スタートトリガメソッド
                            /// </summary>
                            public byte m_method;

                            /// <summary>
                            /// 記録時間（日数）
                            /// </summary>
                            public short m_recDay;

                            /// <summary>
                            /// 記録時間（時間、1h 時間単位の場合）
                            /// </summary>
                            public byte m_recHour;

                            /// <summary>
                            /// 記録時間（分）
                            /// </summary>
                            public byte m_recMin;

                            /// <summary>
                            /// 記録時間（秒）
                            /// </summary>
                            public byte m_recSec;

                            /// <summary>
                            /// アラーム GO/STOP の切替ユニット／CH 番号記録
                            /// ..0= 主設定器
                            /// ..1= 第１ユニット CH1
                            /// ..2= 第１ユニット CH2
                            /// </summary>
                            public byte m_alarmSource;

                            /// <summary>
                            /// Four mode bytes (0 to 3), the short m_recDay (4 to 5) and four more
                            /// bytes (6 to 9) end at 10. These six bytes make DtRecTime 16 bytes.
                            /// </summary>
                            public fixed byte m_reserve1[6];
                        }


                        /// <summary>
                        /// 記録中に共通のデータ
                        /// </summary>
                        public struct DtRecord
                        {
                            /// <summary>
                            /// 28(title)+12(date)+1(\0)=41
                            /// </summary>
                            private const byte kMaxStrTitleComment = 40;
                            //< title comment 最大文字数[40+NULL]
                            public const byte kMaxStrTitleCommentPNull = kMaxStrTitleComment + 1;

                            /// <summary>
                            /// データのサンプル点数
                            ///最大100MW => 100000000 = 0x5F5E100
                            /// </summary>
                            private const long kDefaultSampleNum = 0L;

                            /// <summary>
                            /// 保存ブロック数ワードデフォルト
                            /// 最大値0x0800
                            /// メモメリのサイズに依存するのでこの値は使われないと思われる。
                            /// 本体側のヘッダ生成時で使用。
                            /// </summary>
                            private const short kDefaultStorageWord = 0;

                            /// <summary>
                            /// タイトルコメント
                            /// </summary>
                            public fixed short m_titleComment[41];

                            /// <summary>
                            /// m_titleComment is 41 shorts, which equals kMaxStrTitleCommentPNull,
                            /// or 82 bytes. These 14 bytes bring the offset to 96, where m_rec
                            /// starts.
                            /// </summary>
                            public fixed byte m_reserve1[14];

                            /// <summary>
                            /// 記録スタート記録時間
                            /// </summary>
                            public DtRecTime m_rec;

                            /// <summary>
                            /// A second DtRecTime of the same 16-byte shape, at 112 to 127. It
                            /// keeps m_sampleNum on the 8-byte boundary at 128.
                            /// </summary>
                            public DtRecTime m_reserve2;

                            /// <summary>
                            /// 記録中のサンプル点数；記録結果に依存し変動する値
                            /// 共通
                            /// </summary>
                            public long m_sampleNum;

                            /// <summary>
                            /// 保存ブロック数；記録中の用途，あるいは記録結果に依存して変動する値
                            /// 共通
                            /// 記録開始時サンプル数初期値0で記録停止。
                            /// </summary>
                            public short m_storageWord;


                            /// <summary>
                            /// m_storageWord ends at 138. These six bytes move m_extSampleNum to
                            /// 144 so the long stays 8-aligned.
                            /// </summary>
                            public fixed byte m_reserve3[6];

                            /// <summary>
                            /// 外部同期入力点数；記録中の用途，あるいは記録結果に依存して変動する値
                            /// 共通、今は使われていないようだ。
                            /// </summary>
                            public long m_extSampleNum;

                            /// <summary>
                            /// 外部同期入力時のトリガスロープ <区分>
                            /// ..0x00=アップ
                            /// ..0x01=ダウン
                            /// 共通
                            /// </summary>
                            public byte m_extSlope;

                            /// <summary>
                            /// 外部同期入力の時刻 [区分:共通]
                            /// </summary>
                            public byte m_syncSet;

                            /// <summary>
                            /// 外部同期を複数台で行う場合の設定
                            /// </summary>
                            public byte m_syncMasterSlave;

                            /// <summary>
                            /// The three sync bytes end at 155. These five bytes bring the offset
                            /// to 160, where m_start begins.
                            /// </summary>
                            public fixed byte m_reserve4[5];

                            /// <summary>
                            /// スケジュール記録の時刻
                            /// </summary>
                            public DtReserveTime m_start;

                            /// <summary>
                            /// Same 8-byte DtReserveTime shape as m_start, at offsets 168 to 175.
                            /// </summary>
                            public DtReserveTime m_stop;

                            /// <summary>
                            /// 記録開始コマンドが入力されたときの時刻
                            /// </summary>
                            public fixed byte m_reserve5[32];

                            /// <summary>
                            /// m_reserve5 runs 176 to 208. These 560 bytes close DtRecord at 768,
                            /// and FormDtMain.m_save then starts at 2560 + 768 = 3328.
                            /// </summary>
                            public fixed byte m_reserve6[560];
                        }



                        /// <summary>
                        /// 予約時刻データ
                        /// </summary>
                        public struct DtReserveTime
                        {
                            //< 時刻の設定状態
                            public byte m_setting;
                            //< 予約
                            public byte reserve;
                            /// <summary>
                            /// m_setting and reserve fill offsets 0 and 1. The short year therefore
                            /// sits 2-aligned at offset 2 with no hidden padding.
                            /// </summary>
                            public short m_year;
                            /// <summary>
                            /// Offset 4. The four one-byte date and time fields run to 8, the full
                            /// size of DtReserveTime.
                            /// </summary>
                            public byte m_month;
                            /// <summary>
                            /// Offset 5, held as one byte.
                            /// </summary>
                            public byte m_day;
                            /// <summary>
                            /// Offset 6, held as one byte.
                            /// </summary>
                            public byte m_hour;
                            /// <summary>
                            /// Offset 7, the last byte of DtReserveTime.
                            /// </summary>
                            public byte m_minute;
                        }


                        /// <summary>
                        /// 保存ファイル作成時の保存時の記録結果
                        /// </summary>
                        public struct DtSave
                        {

                            /// <summary>
                            /// Raw save-result section of 144 bytes at offset 3328 of FormDtMain,
                            /// paired with DtFile.m_dtSaveSize.
                            /// </summary>
                            public fixed byte m_save[144];
                        }

                        /// <summary>
                        /// シート表示 用データ
                        /// </summary>
                        public struct DtSheet
                        {
                            /// <summary>
                            /// Raw sheet section of 1024 bytes, paired with DtFile.m_dtSheetSize.
                            /// </summary>
                            public fixed byte m_sheet[1024];
                        }


                        /// <summary>
                        /// 校正時状態レポートとステータス
                        /// </summary>
                        public struct DtStatus
                        {
                            /// <summary>
                            /// m_status is the last member of FormDtMain. Adding every section size
                            /// from DtFile (256) to this block (256) gives a total image of 422144
                            /// bytes.
                            /// </summary>
                            public fixed byte m_status[256];
                        }

                        /// <summary>
                        /// システムデータ
                        /// </summary>
                        public struct DtSystem
                        {
                            /// <summary>
                            /// モデルタイプ．本体チェック用
                            /// テキスト：03h
                            /// ショートカット：04h
                            /// 量産出荷調整機：80h
                            /// なので0x07
                            /// </summary>
                            public byte m_modelType;

                            /// <summary>
                            /// フラグ
                            /// BIT0:メモリカード２枚目入れた時ONに(PC編集不可フラグ)
                            /// </summary>
                            public byte m_debugMode;

                            /// <summary>
                            /// Offsets 2 to 5, so m_serialNo starts at 6. Its 10 bytes match
                            /// FormDtMain's kMaxStrSerialNoPNull (9 + 1).
                            /// </summary>
                            public fixed byte m_reserve1[4];

                            /// <summary>
                            /// 本器のシリアルNo.
                            /// </summary>
                            public fixed byte m_serialNo[10];

                            /// <summary>
                            /// SYSTEM データ部
                            /// </summary>
                            public fixed byte m_system[112];
                        }

                        /// <summary>
                        /// トリガ 共通データ
                        /// </summary>
                        public struct DtTrig
                        {
                            /// <summary>
                            /// Raw trigger section of 14176 bytes, placed right after the channel
                            /// section. DtFile.m_dtTriggerSize is its paired size slot.
                            /// </summary>
                            public fixed byte m_trig[14176];
                        }

                        /// <summary>
                        /// ユニット情報
                        /// </summary>
                        public struct DtUnit
                        {
                            /// <summary>
                            /// Fixed-size buffers may only hold primitive element types, so the
                            /// twelve DtUnitOne blocks are separate named fields. Selecting a unit
                            /// by index needs a switch or pointer arithmetic. Each block is 192
                            /// bytes, so m_unit1 is at offset 0 of DtUnit.
                            /// </summary>
                            public DtUnitOne m_unit1;
                            /// <summary>
                            /// Offset 192 within DtUnit.
                            /// </summary>
                            public DtUnitOne m_unit2;
                            /// <summary>
                            /// Offset 384.
                            /// </summary>
                            public DtUnitOne m_unit3;
                            /// <summary>
                            /// Offset 576.
                            /// </summary>
                            public DtUnitOne m_unit4;
                            /// <summary>
                            /// Offset 768 (4 × 192).
                            /// </summary>
                            public DtUnitOne m_unit5;
                            /// <summary>
                            /// Offset 960.
                            /// </summary>
                            public DtUnitOne m_unit6;
                            /// <summary>
                            /// Offset 1152.
                            /// </summary>
                            public DtUnitOne m_unit7;
                            /// <summary>
                            /// Offset 1344.
                            /// </summary>
                            public DtUnitOne m_unit8;
                            /// <summary>
                            /// Offset 1536.
                            /// </summary>
                            public DtUnitOne m_unit9;
                            /// <summary>
                            /// Offset 1728.
                            /// </summary>
                            public DtUnitOne m_unit10;
                            /// <summary>
                            /// Offset 1920.
                            /// </summary>
                            public DtUnitOne m_unit11;
                            /// <summary>
                            /// Offset 2112. It ends DtUnit at 12 × 192 = 2304 bytes, so m_record
                            /// starts at 256 + 2304 = 2560 in FormDtMain.
                            /// </summary>
                            public DtUnitOne m_unit12;
                        }

                        /// <summary>
                        /// ユニットデータ構造体１ブロック
                        /// </summary>
                        /// <note>
                        /// 登録名は、この構造体では復元できないので注意！
                        /// 　一個ごとの構造体ではなく、
                        ///　DtUnitのm_MaxNumUnitに応じて
                        /// ヘッダから１ブロックずつ引き出して
                        /// 行く動作が必要になる。
                        /// 
                        /// set_Variableの中に書いてある。
                        /// </note>
                        public struct DtUnitOne
                        {
                            //< ユニット番号
                            //< 8(0x08)固定
                            public byte m_unitNo;

                            /// <summary>
                            /// ユニット種別
                            /// 2..LR8450-01
                            /// </summary>
                            public byte m_kind;


                            /// <summary>
                            /// m_unitNo and m_kind take offsets 0 and 1. These two bytes move the
                            /// four flag bytes to 4 to 7, so m_numChannel lands 2-aligned at offset
                            /// 8.
                            /// </summary>
                            public fixed byte m_reserve1[2];

                            /// <summary>
                            /// ひずみゲージフィルタ
                            /// </summary>
                            public byte m_strainFilter;

                            /// <summary>
                            /// ユニット有りなし
                            /// </summary>
                            public byte m_enable;

                            /// <summary>
                            /// TC断値設定フラグ
                            /// </summary>
                            public byte m_tcBurnOut;

                            /// <summary>
                            /// LAN自動認識後の一時ユニット
                            /// </summary>
                            public byte m_temporary;

                            /// <summary>
                            /// ユニットチャネル数
                            /// 6...LR8450-01 1ユニット当りの最大チャンネル数
                            /// </summary>
                            public short m_numChannel;

                            /// <summary>
                            /// 結線方式：
                            /// 常に1（２線結線）
                            /// </summary>
                            public byte m_connectType;


                            /// <summary>
                            /// 更新レート
                            /// 0 = 標準
                            /// 1 = 高速 (AD変換器の温調設定は標準)
                            /// </summary>
                            public byte m_updateRate;

                            /// <summary>
                            /// 自動更新
                            /// </summary>
                            public byte m_update;

                            /// <summary>
                            /// ユニット ID
                            /// </summary>
                            public byte m_linkID;


                            /// <summary>
                            /// The four bytes after m_numChannel end at 14. These two bytes reach
                            /// 16.
                            /// </summary>
                            public fixed byte m_reserve3[2];


                            /// <summary>
                            /// Offsets 16 to 47. m_macAddress starts at 48, and its 18 bytes match
                            /// kMaxStrMacAddressPNull (17 + 1).
                            /// </summary>
                            public fixed byte m_reserve4[32];


                            /// <summary>
                            /// MACアドレス格納
                            /// "00:00:00:00:00:00"で17文字＋ゼロクリア１文字なので18文字分＋2
                            /// ※数値->文字列変換する時0x00を代入するとしているので
                            /// TCodeModel.StrMacAddressPNullがいるかもしれない。
                            /// 2012/09/26  strMacAddressの"\0"抜けしていてバグってたので、領域２バイト拡げました
                            /// </summary>
                            public fixed byte m_macAddress[18];


                            /// <summary>
                            /// モデル名格納
                            /// 数値->文字列変換する時0x00を代入しているので余分に+1
                            /// </summary>
                            public fixed byte m_modelName[10];


                            /// <summary>
                            /// シリアルNo.格納
                            /// シリアル番号は10桁
                            /// 文字列->数値変換する時0x00を代入しているので余分に+1
                            /// </summary>
                            public fixed byte m_serialNo[10];


                            /// <summary>
                            /// モデルバージョン
                            /// </summary>
                            public fixed byte m_version[4];


                            /// <summary>
                            /// 編集回数
                            /// 設定番号修正が入れば増える
                            /// </summary>
                            public fixed byte m_buildNo[5];


                            /// <summary>
                            /// リピート回数 <tcode:区分>
                            /// 固定値
                            /// </summary>
                            public byte m_revision;


                            /// <summary>
                            /// The string fields run from 48 to 95: MAC 18, model 10, serial 10,
                            /// version 4, build 5. m_revision takes 95. These 18 bytes move
                            /// m_identifier to 114, an even offset for its shorts.
                            /// </summary>
                            public fixed byte m_reserve5[18];

                            /// <summary>
                            /// 識別文字
                            /// 更新ソフト側でも流用。
                            /// </summary>
                            public fixed short m_identifier[17];

                            /// <summary>
                            /// m_identifier (34 bytes) ends at 148. These 44 bytes close DtUnitOne
                            /// at 192, the block size that the twelve DtUnit fields repeat.
                            /// </summary>
                            public fixed byte m_reserve6[44];
                        }



                        /// <summary>
                        /// 波形演算データ
                        /// </summary>
                        public struct DtWaveCalc
                        {
                            /// <summary>
                            /// Raw wave-calculation section of 8160 bytes. DtFile also records
                            /// m_dtWaveCalOneSize and m_MaxNumWaveCal alongside its size slot
                            /// m_dtWaveCalSize.
                            /// </summary>
                            public fixed byte m_waveCalc[8160];
                        }

                        /// <summary>
                        /// XYノード 表示 用データ
                        /// </summary>
                        public struct DtXy
                        {
                            /// <summary>
                            /// Raw XY section of 256 bytes, sitting between m_sheet and the channel
                            /// section. DtFile.m_dtXYSize is its paired size slot.
                            /// </summary>
                            public fixed byte m_xy[256];
                        }
                    }


                    #endregion


                    #region 本体でのChmemory見比べ
                    /// <summary>
                    /// モデル
                    /// 一応このパッチで本体対応したパターンのみを載せておく。
                    /// </summary>
                    public enum Model : byte
                    {
                        /// <summary>
                        /// First model, implicitly 0. The enum is byte-backed, so each value fits
                        /// in one byte.
                        /// </summary>
                        LR8450,				//0 注1

                        /// <summary>
                        /// Implicitly 1. Num follows it with value 2 as the model count.
                        /// </summary>
                        LR8450_01,			//1 注2


                        //モデル数最大
                        Num,				//2 



                        /// <summary>
                        /// Min aliases LR8450 (0), giving a lower bound for range checks from Min
                        /// to Max.
                        /// </summary>
                        Min = LR8450,	
                        /// <summary>
                        /// Max is set by hand to the last real model. A model inserted before Num
                        /// also raises Num automatically, but Max stays at LR8450_01 until it is
                        /// edited.
                        /// </summary>
                        Max = LR8450_01,

                        /// <summary>
                        /// Default resolves to LR8450 (0), so a zero-cleared model byte reads as
                        /// the default.
                        /// </summary>
                        Default = LR8450,	// = 0
                    };
                    #endregion
                    #endregion
                }
            }
        }
    }
}
