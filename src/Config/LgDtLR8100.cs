/*
 * Holds the fixed limits, string sizes and small SByte- or Int16-backed enumerations of
 * LgDtLR8100, and provides CopyWork, which copies one CAN unit's update rate and its CAN port,
 * input and event settings to another unit in the configuration from MainForm.GetConfP(). CopyWork
 * copies either directly from one unit to another, or in two steps: ExecCopyToWork takes a
 * snapshot into a private work copy, and ExecCopyFromWork writes that snapshot to destinations
 * until Clear resets the marker. Every copy goes through CopyNeedOnly, which deep-copies through a
 * binary serialization round trip, so the source and the destination share no objects afterwards.
 */
using System;
using System.Windows.Forms;

namespace CanEditor.Src.Config
{
    /// <summary>
    /// Has no instance members and acts only as a container for constants and nested enums, which
    /// callers reach as LgDtLR8100.kName or LgDtLR8100.EnumName.
    /// </summary>
    public class LgDtLR8100
    {
        /// <summary>
        /// 機器の定数
        /// </summary>
        public const SByte kMaxNumWiredUnit = 10;       /** 有線ユニット数				*/
        public const SByte kMaxNumWirelessUnit = 0;     /** 無線ユニット数	(LR8450では未使用)		*/
        /// <summary>
        /// The sum of two SByte constants is an int constant expression, and it is accepted here
        /// because the result (10 + 0 = 10) fits in SByte; a sum above 127 would not compile.
        /// </summary>
        public const SByte kMaxNumUnit = kMaxNumWiredUnit + kMaxNumWirelessUnit;  /** 全ユニットの数	*/
        public const SByte kMaxNumUnitUsed = 10;            /** ユニット */
        public const SByte kMaxNumUnitCh = 30;          /** ユニットの入力チャネル数	*/
        public const Int16 kMaxNumAnalog = 300;         /** 全アナログチャネル数		*/
        public const Int16 kMaxNumChannel = kMaxNumAnalog; /** 全チャネル数	*/
        public const SByte kMaxNumExtPulse = 1;         /** パルス入力チャネル数 		*/
        public const SByte kMaxNumLogic = 1;                /** ロジック入力チャネル数 */
        public const SByte kMaxNumWaveCalc = 30;
        public const SByte kNumStorageLogic = 1;                /** ロジック入力チャネル数 */
        public const SByte kNumStorageAlarm = 1;                /** Alarm時計算 チャネル数 */
        /// <summary>
        /// Equals kMaxNumAnalog plus kMaxNumExtPulse (300 + 1 = 301).
        /// </summary>
        public const Int16 kMaxNumChannelData = 301;            /** 全チャネル数	*/
        public const Int16 kMaxNumChAnaPulWave = 333;       /** アナログ、パルス、演算   */
        /// <summary>
        /// The following constants chain off one another: 301, then 301 + 1 = 302, then 302 + 1 =
        /// 303, and 303 + kMaxNumWaveCalc (30) gives the 333 of kMaxNumChAnaPulWave above, so
        /// changing one count moves every later start value.
        /// </summary>
        public const Int16 kNumTopStorageLogic = kMaxNumChannelData;    /** ロジック入力先頭チャネル */
        public const Int16 kNumTopStorageAlarm = (Int16)(kNumTopStorageLogic + kNumStorageLogic);   /** アラーム時計算先頭チャネル */
        public const Int16 kNumTopWaveCalc = (Int16)(kNumTopStorageAlarm + kNumStorageAlarm);  /** Alarm時計算 チャネル数 */

        public const SByte kMaxNumSheet = 16;           /** シート数                   */
        public const SByte kMaxNumXY = 8;               /** XY       */

        public const SByte kMaxNumAlarm = 4;            /** アラーム数 */
        public const SByte kMaxNumNumCalc = 10;         /** 数式総演算 */

        public const SByte kMaxNumSettingList = 5;      /** 設定リスト数 */

        public const Int16 kMaxNumCanList = 400;
        
        /// <summary>
        /// 機器の構造体サイズ
        /// </summary>
        public const Int32 kPosTimeStamp = 2215;


        public const Byte kMaxNumCanUnit = 4;
        public const Int16 kMaxNumCanUnitCh = 5100;
        public const Int16 kMaxNumExpUnitCh = 500;
        public const Int16 kMaxNumCanMeasOutput = 5100;
        public const Int16 kMaxNumPowerChannelTbl = 2000;
        public const Int16 kMaxNumNoPowerChannel = 180;
        public const Int16 kMaxNumTimeChannel = 7;

        public const Int16 kMaxNumCanMeasOutputEdit = 2222;
        /// <summary>
        /// The gaps between these values and the next ones are 30, 4, 1 and 7, which match
        /// kMaxNumWaveCalc, kMaxNumAlarm, kMaxNumExtPulse and kMaxNumTimeChannel: 2180 + 30 = 2210,
        /// 2210 + 4 = 2214, 2214 + 1 = kPosTimeStamp 2215, and 2215 + 7 = 2222. In the same way,
        /// kMaxNumPowerChannelTbl plus kMaxNumNoPowerChannel (2000 + 180) gives 2180.
        /// </summary>
        public const Int16 kTopWCalcEdit = 2180;
        public const Int16 kTopAlmEdit = 2210;
        public const Int16 kTopPulseEdit = 2214;

        /// <summary>
        /// 4 × 5100 = 20400 is a constant that still fits in Int16, whose maximum is 32767; raising
        /// either factor so the product passes that limit makes this line fail to compile.
        /// </summary>
        public const Int16 kMaxNumCanChannel = kMaxNumCanUnit*kMaxNumCanUnitCh;
        public const Int16 kMaxNumCanTrigger = 100;     /** 最大CAN動作条件数                    */
        public const Int16 kMaxNumCanAlarm = 100;   /** 最大CANアラーム条件数            */
        public const Int16 kMaxNumStorage = 400;
        public const Int32 kMaxNumPreTriggerData = 100000;
        public const Int16 kMaxSplitDay = 30;
        /// <summary>
        /// 機器文字列長の定数
        /// </summary>
         public const SByte kMaxStrSerialNo = 9;
         public const SByte kMaxStrAppVersion = 8;
         public const SByte kMaxStrSerialNoPNull = 10;
         public const SByte kMaxStrAppVersionPNull = 9;
        /** 単位 */
         public const SByte kMaxStrUnit = 7;
         /** コメント */
         public const SByte kMaxStrComment = 40;
         /** シートコメント */
         public const SByte kMaxStrCommentSheet = 10;
         /** ファイル名 */
         public const SByte kMaxStrFileName = 8;     /** 信号名付き */
         public const SByte kMaxStrSignalName = 32;
         public const SByte kMaxStrIdentifier = 16;
         public const SByte kMaxStrCesTitle = 50;
         public const SByte kMaxStrCesSignal = 40;
         public const SByte kMaxStrCesLabel = 16;
        /** NULL終端付き */
         public const SByte kMaxStrUnitPNull = kMaxStrUnit + 1 ;
         public const SByte kMaxStrCommentPNull = kMaxStrComment + 1 ;
         public const SByte kMaxStrCommentSheetPNull = kMaxStrCommentSheet + 1 ;
         public const SByte kMaxStrFileNamePNull = kMaxStrFileName + 1 ;
         public const SByte kMaxStrSignalNamePNull  = kMaxStrSignalName + 1;
         public const SByte kMaxStrIdentifierPNull = kMaxStrIdentifier + 1;
         public const SByte kMaxStrCesTitlePNull = kMaxStrCesTitle + 1;
         public const SByte kMaxStrCesSignalPNull = kMaxStrCesSignal + 1;
         public const SByte kMaxStrCesLabelPNull = kMaxStrCesLabel + 1;

        /// <summary>
        /// 機器以外の定数
        /// </summary>
         public const Int32 kMaxLevelUnit = 1500;
         public const Int32 kMinLevelUnit = -1500;
         public const Int32 kMaxLevelCount = 1000000000;
         public const Int32 kMinLevelCount = 0;
         public const Int32 kMaxLevelRps = 15000;
         public const Int32 kMinLevelRps = 0;
         public const Int32 kMaxLevelRpm = 900000;
         public const Int32 kMinLevelRpm = 0;


         /// <summary>
         /// Sets the symmetric bounds used for double input and waveform levels; the kMinimal
         /// values just below mark the smallest nonzero magnitude on each side.
         /// </summary>
         public const double kMaxDoubleValue = 9.9999e+29;
         public const double kMinDoubleValue = -9.9999e+29;
         public const double kMinimalMaxDouble = 1.0e-15;
         public const double kMinimalMinDouble = -1.0e-15;
         public const SByte kInputDigits = 5;

         public const Int32 kDefaultLevel = 0;
         public const Int32 kDefaultUpper = 80;
         public const Int32 kDefaultLower = -80;

         public const double kMaxLevelWaveform = kMaxDoubleValue;
         public const double kMinLevelWaveform = kMinDoubleValue;

         public const SByte kMaxHourAlarmSlope = 6;

         public const SByte kMinColorCode = 0;
         /// <summary>
         /// Evaluates to 0 + 24 = 24, so valid color codes cover 25 values starting at
         /// kMinColorCode.
         /// </summary>
         public const SByte kMaxColorCode = kMinColorCode + 24;
         public const Int16 kLevelResolution = 1000;
         public const SByte kThreshChUpdateRate = 15;
         public const Int16 kThreshChTextSave   = 60;

         public const Int16 kThreshChInterval = 150;
         /// <summary>
         /// The four thresholds fall as the suffix falls, from kRSSI4 = -75 down to kRSSI1 = -100,
         /// so they must be compared from kRSSI4 downward.
         /// </summary>
         public const Int32 kRSSI4 = -75;
         public const Int32 kRSSI3 = -80;
         public const Int32 kRSSI2 = -84;
         public const Int32 kRSSI1 = -100;

         public const Byte kMaxNumPowerUnit = 4;
         public const Int16 kMaxNumPowerUnitCh = 400;
         /// <summary>
         /// 400 × 4 = 1600 channels.
         /// </summary>
         public const Int16 kMaxNumPowerChannel = kMaxNumPowerUnitCh * kMaxNumPowerUnit;
         public const Int16 kMaxNumPowerTrigger = kMaxNumCanTrigger;
         public const Int16 kMaxNumPowerAlarm = kMaxNumCanAlarm;

         public const Byte kMaxNumPowerWiredCh = 3;

        public const Int16 kMilliSec = 1000;

        public enum Result :
            SByte
        {
            Success = 0,
            Fail,
            Cancel,
            Unknown,
        }
        public enum NumDigits :
            SByte
        {
            Min = 0,						// 0桁
            Max = 10,						// 10桁
            Default = 3,					// 3桁
        }

        public enum Enable :
            SByte
        {
            Disable = 0,
            Enable,
        }

        public enum OnOff :
            SByte
        {
            Off = 0,
            On,
        }

        public enum OffOrAnd :
            SByte
            {
                Off = 0,
                Or,
                And,
            }

        public enum OrAnd :
            SByte
            {
                Or = 0,
                And,
            }

        /// <summary>
        /// Uses the same layout as several enums below: Num comes right after the last real kind
        /// and counts them, and Max = Num - 1 names the last real kind. Here Num = 4 and Max = 3 =
        /// Slope. Min and Default are aliases of Off, so Enum.ToString on those values may print
        /// either name.
        /// </summary>
        public enum AlarmKinds :
            SByte
        {
            Off = 0,
            Level,
            Window,
            Slope,
            Num,
            Min = Off,
            Max = Num - 1,
            Default = Off,
        }

        public enum TriggerKinds :
            SByte
        {
            Off = 0,
            Level,
            Window,
            Num,
            Min = Off,
            Max = Num - 1,
            Default = Off,
        }

        public enum InOut :
            SByte
        {
            In = 0,
            Out,
        }

        public enum Wps :
            SByte
        {
            PushButton = 0,
            PIN,
            Num,
            Min = PushButton,
            Max = Num - 1,
        }

        public enum Encryption :
            SByte
        {
            Off = 0,
            TKIP,
            AES,
            Num,
            Min = Off,
            Max = Num - 1,
        }

        public enum SaveMedia :
            SByte
        {
            SD = 0,
            USB,
            Num,
            Min = SD,
            Max = Num - 1,
            Default = SD,
        }

        public enum Format :
            SByte
        {
            Format_OFF = 0,
            Binary,
            Text,
            Num,
            Min = Format_OFF,
            Max = Num - 1,
            Default = Format_OFF,
        }

        /// <summary>
        /// Several members share a value (MaxMinute and MaxSecond are both 59, the three Min
        /// members are 0, Minute and Second are 60), so Enum.ToString or parsing cannot tell them
        /// apart; only the numbers are meaningful.
        /// </summary>
        public enum Time :
            SByte
        {
            MaxHour = 23,						// 23時
            MaxMinute = 59,						// 59分
            MaxSecond = 59,						// 59秒
            MinHour = 0,						// 0時
            MinMinute = 0,						// 0分
            MinSecond = 0,						// 0秒
            Hour = 24,							// 24時
            Minute = 60,						// 60分
            Second = 60,						// 60秒
        }

        public enum CalcFileSplit :
            SByte
        {
            All = 0,					// 全記録データ計算
            Individual,					// ファイルごとに計算
            Num,
            Min = All,
            Max = Individual,
            Default = All,
        }

        /// <summary>
        /// Backed by Int16. Values run 0 to 37 with no gaps, Num = 38 gives the count, and Max =
        /// CanNotCopy = 37.
        /// </summary>
        public enum DataError :
            Int16
        {
            NoError = 0,

            ChIndexOver,
            OutOfRange,
            StrLenOver,

            Equal,
            Zero,

            Normalizes,
            NormalizesInterval, /** ユニット更新間隔が、分周比に合わせた値に */
                                /** 丸められた                             */
            NormalizesExtIOforSync,     /** EXTI/Oの設定がロガーの同期時間の計算に */
                                        /** あわせて上書きされた                 */
            NormalizesExtIOforTrigger,  /** EXTI/Oの設定がロガーの動作条件計算に */
                                        /** あわせて上書きされた                 */
            NormalizesRecTime,          /** 記録時間(%d.%03d)が                  */
                                        /** 実行できない設定であったため、%d.%03dに*/
                                        /** 丸められた                           */
            NormalizesFileSplitTime,    /** ファイル分割時間(%d.%03d)が          */
                                        /** 実行できない設定であったため、       */
                                        /** %d.%03dに丸められた                  */
            NormalizesCalcSplitTime,    /**  演算ファイル分割時間が、            */
                                            /** ユニットの更新間隔に          */
                                            /** 合わせた値に丸められた               */
            NormalizesPreTriggerTime,   /** プレトリガ時間が丸められた */
            NormalizesHorizontalAxis,   /** 横軸時間(%d.%03d)が記録時間(%d.%03d) */
                                        /** の2倍に指定されていたため、%d.%03dに */
                                        /** 丸められた */
            NormalizesUnitUpdateRate,   /** UnitUpdateRateが装着されたユニットの  */
            NormalizesAutoSaveFormat,   /** 上書き記録にメディアはUSB、記録形式は */
                                        /** バイナリ記録に設定された */
            NormalizesRepeat,   /** メディアを記録の設定に						    */
                                /** あわせて上書きされた	*/
            NormalizesIntervalTrigger,  /** ユニット更新間隔(%1.3f msec)	    */
                                        /** が、%dmsecに丸められた.	        */
                                        /** 単位:1ms以上に設定している場合の	*/
                                        /** み、有効				        */
            NormalizesXY,   /** X軸に１秒未満にできない内部演算結果を指定して */
                            /** いるため、X軸とY軸を反転して保存されます	   */

            NormalizesTextFormat,   /** ユニット更新間隔20msmsec以上に設定	*/
                                    /** している場合の	みテキスト形式で	*/
                                    /** ファイルを保存出来ます。
                                    /** このため、テキスト形式が解除されました */
            NormalizesCanUnit    ,  /** 更新間隔が5ms未満は、CANユニットはサポート外	*/
            /// <summary>
            /// Implicit numbering continues from NoError = 0 up to FileViewOff = 31, so the
            /// explicit CanNotLoad = 32 below matches it. Inserting a member above CanNotLoad
            /// without renumbering would give two names the same value, which C# accepts without
            /// any warning.
            /// </summary>
            CanNotChangeTcBurnOut,  /** バーンアウト設定が切り替わらなかったため */
                                    /** 記録できない設定（バーンアウトON）のままです */
            CanNotSetScaling     ,  /** FLASHメモリ内で演算チャンネルが設定されている */
                                    /** チャンネルがあるため, スケーリング演算 */
                                    /** チャンネルが禁止されたままです	*/

            CanNotSetInterval    ,  /**FLASHメモリ内でスケーリング演算チャンネルが存在 */
                                    /** しているため,ユニット更新間隔を1ms未満にする */
                                    /** ことが出来ません。 */
            CannotSetInterval1ms,   /**  FLASHメモリ内でスケーリング演算チャンネルが存在 */
                                    /** しているため, メモリ1/2で温度リニアライザ演算チャンネルが	*/
                                    /** 使用出来ないままです。 */
            CanNotSetTextFormat     /** ユニット更新間隔を20msmsec未満にしている場合のみテキスト形式でファイルを保存出来ます。 */
                                    /** このため、テキスト形式に出来ませんでした */
                , CannotSetTextNeedInterval20ms     /** ユニット更新間隔を20msmsec未満にしている場合のみテキスト形式でファイルを保存出来ます。 */

                , CannotSetTextNeedInterval10ms     /** ユニット更新間隔を10msmsec未満にしている場合のみテキスト形式でファイルを保存出来ます。 */
            , StorageOff
                            /** ストレージが検出されないため*/
                            ,UnitNotMatch  /** ユニットが未登録（異なる）のため*/
                            ,FileViewOff    /** 現在全てのユニットがビューファイル 		*/
                            /** （LR8450-01用ビューアで記録した	*/
                                    /** データファイル）のため、設定ファイルの転	*/
                                    /** 送やHDDに記録データを保存できません。	*/
            ,CanNotLoad  =32                       /** 1度も通信したことが無いユニットが構成に含まれているため、ロードできません。*/
            ,CannotLoadByDiffDirectUnit =33        /** 続してロードデータの異なるユニットと通信することができません。Setupを行ってください。*/
            ,CannotLoadByDiffWlanUnit = 34        /** 無線LANロードを組合せ構成の異なるユニットと連続して行うことはできません。Setupを行ってください */
            ,RegisterWlanUnit = 35  /** 同時通信できるワイヤレスユニット数の上限数を超えています。イーサネット環境でSetupを行ってください */
            ,ProhibitedCharacter = 36  /** ファイル名に使用できない文字が入っています、記録ができません、ファイル名を変更ください */
			,CanNotCopy = 37
			,Num							/** エラーコードの総数										*/
			,Min = NoError
			,Max = CanNotCopy
			,Default = NoError			/** 結果がない場合のデフォルト値（処理結果でない場合）		*/
        }
        /// <summary>
        /// Each member is a single bit (1, 2, 4, 8, 16, 32), so values can be OR-combined and
        /// tested with a bitwise AND. There is no Flags attribute, so a combined value prints as a
        /// number. A seventh bit (64) would still fit in SByte, but 1 &lt;&lt; 7 = 128 would not
        /// compile.
        /// </summary>
        public enum InitializeType :
            SByte {
            InitializeSystem = (1 << 0),
            InitializeUnit = (1 << 1),
            InitializeInterface = (1 << 2),
            InitializeFactory = (1 << 3),
            InitializeWaveform = (1 << 4),
            Unknown = (1 << 5),
        }

        /// <summary>
        /// Unit1 to Unit4 are 0 to 3, Remote1 to Remote8 are 4 to 11, Pulse is 12, Waveform 13 and
        /// Alarm 14, which makes Num = 15 and Max = Alarm.
        /// </summary>
        public enum Bundle :
            SByte
        {
            Unit1 = 0,

            Unit2 = Unit1 + 1,

            Unit3 = Unit1 + 2,

            Unit4 = Unit1 + 3,

            Remote1 = Unit1 + 4,

            Remote2 = Unit1 + 5,

            Remote3 = Unit1 + 6,

            Remote4 = Unit1 + 7,

            Remote5 = Unit1 + 8,

            Remote6 = Unit1 + 9,

            Remote7 = Unit1 + 10,

            Remote8 = Unit1 + 11,

            Pulse = Unit1 + 12,

            Waveform,

            Alarm,

            Num,
            Min = Unit1,
            Max = Num - 1,
            Default = Unit1,
        }

        public enum ModuleTypeIndex :
            SByte
        {
            Module1 = 0,
            Module2,
            Module3,
            Module4,
            Module5,
            Module6,
            Module7,
            Module8,
            Module9,
            Module10,
            Pulse,
            Alarm,
            WCalc,
            /// <summary>
            /// Module1 to Module10 are 0 to 9, Pulse is 10, Alarm 11 and WCalc 12; Time is set to
            /// 16, so 13 to 15 are unnamed.
            /// </summary>
            Time = 16,
        }

        public enum LogicPattern :
            SByte
        {
            X = 0,
            L,
            H,
        }

        public enum FileExecKind :
            SByte
        {
            Rename = 0,
            Copy = 1,
            Delete = 2,
            MediaFormat = 3,
        }

        public enum Slope :
            SByte
        {
            Up = 0,
            Down,
        }

    }


    /// <summary>
    /// Holds the state for copying CAN unit settings; m_SrcUnit records whether the work copy is
    /// filled and from which unit.
    /// </summary>
    [Serializable()]
    public class CopyWork
    {
        /// <summary>
        /// Marks the state where the work copy holds no data; the Exec methods treat any index
        /// above it (0 or more) as usable.
        /// </summary>
        public const Int32 kCopyDataNone = -1;
        private Int32 m_SrcUnit = kCopyDataNone;
        private ConfigLoggerUnit.EUpdateRate m_srcUpdate;
        /// <summary>
        /// Private work copy, built for the LR8450s series, that receives a snapshot of a unit's
        /// CAN parts in ExecCopyToWork.
        /// </summary>
        private ConfigCanUnit m_CanUnit = new ConfigCanUnit(ConfigBase.ELoggerSeries.LR8450s);

        public Int32 GetSrcUnit()
        {
            return this.m_SrcUnit;
        }

        /// <summary>
        /// Resets only the marker; m_CanUnit and m_srcUpdate keep their contents, but
        /// ExecCopyFromWork refuses to use them until the next ExecCopyToWork.
        /// </summary>
        public void Clear()
        {
            this.m_SrcUnit = kCopyDataNone;
            return;
        }

        /// <summary>
        /// Copies the update rate first, then the CAN parts, straight from srcUnit to dstUnit
        /// without using the work copy. For example, (0, 2) copies unit 0 onto unit 2 and returns
        /// true, while (-1, 2) changes nothing and returns false. Only the lower bound is checked
        /// here.
        /// </summary>
        public bool ExecCopyToUnit(Int32 srcUnit, Int32 dstUnit)
        {
            bool enable = false;
            if (srcUnit > kCopyDataNone && dstUnit > kCopyDataNone)
            {
                enable = true;
                MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdate(dstUnit, MainForm.GetConfP().GetLr8450P().GetUnitP().GetUpdate(srcUnit));
                CopyNeedOnly(ref MainForm.GetConfP().GetCanUnitP(srcUnit), ref MainForm.GetConfP().GetCanUnitP(dstUnit));
            }
            ;
            return (enable);
        }

        /// <summary>
        /// Takes a snapshot of srcUnit's update rate and CAN parts, replacing any earlier snapshot,
        /// and returns false without changes for a negative index.
        /// </summary>
        public bool ExecCopyToWork(Int32 srcUnit)
        {
            bool enable = false;
            if (srcUnit > kCopyDataNone)
            {
                enable = true;
                this.m_srcUpdate = MainForm.GetConfP().GetLr8450P().GetUnitP().GetUpdate(srcUnit);
                CopyNeedOnly(ref MainForm.GetConfP().GetCanUnitP(srcUnit), ref this.m_CanUnit);
                // Set only after the copy has finished, so if serialization throws, the marker
                // keeps its earlier value.
                this.m_SrcUnit = srcUnit;
            }
            ;
            return (enable);
        }

        /// <summary>
        /// Only the stored source index is checked, so the caller must pass a valid dstUnit. The
        /// snapshot stays in place afterwards, so one ExecCopyToWork can be followed by several
        /// pastes to different units.
        /// </summary>
        public bool ExecCopyFromWork(Int32 dstUnit)
        {
            bool enable = false;
            if (this.m_SrcUnit > kCopyDataNone)
            {
                enable = true;
                MainForm.GetConfP().GetLr8450P().GetUnitP().SetUpdate(dstUnit, this.m_srcUpdate);
                CopyNeedOnly(ref this.m_CanUnit, ref MainForm.GetConfP().GetCanUnitP(dstUnit));
            }
            ;
            return (enable);
        }

        /// <summary>
        /// Replaces dst's CAN port, input and event objects with fresh deep copies of src's, one at
        /// a time, by serializing each part to memory and deserializing it. The getters return
        /// references, so the assignment swaps the object inside dst. Other parts of ConfigCanUnit
        /// are not copied. Each copied type must be serializable, or BinaryFormatter throws.
        /// </summary>
        private bool CopyNeedOnly(ref ConfigCanUnit src, ref ConfigCanUnit dst)
        {
            bool enable = false;
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new
               System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(memoryStream, src.GetCanPort());
                // Rewinds the stream so Deserialize reads from the first byte written; without it,
                // reading would start at the end of the data.
                memoryStream.Position = 0;
                dst.GetCanPort() = (ConfigCanUnitPort)bf.Deserialize(memoryStream);
            }

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new
               System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(memoryStream, src.GetCanInput());
                memoryStream.Position = 0;
                dst.GetCanInput() = (ConfigCanUnitInput)bf.Deserialize(memoryStream);
            }

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new
               System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(memoryStream, src.GetCanEvent());
                memoryStream.Position = 0;
                dst.GetCanEvent() = (ConfigCanUnitEvent)bf.Deserialize(memoryStream);
            }

            return (enable);
        }
    }
}
