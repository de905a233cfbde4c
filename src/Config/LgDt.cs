/*
 * Central table of numeric limits, fixed positions, string lengths, level bounds and small shared
 * enums for the logger configuration. Several constants are derived from others, so changing a
 * base value moves them too. For example, kMaxNumUnit feeds kMaxNumUnitUsed, kMaxNumAnalog and
 * kMaxNumChannel, and ConfigLoggerUnit uses it as its row count. Each derived value is a
 * compile-time constant of a narrow type (sbyte or short), so a base value that pushes a result
 * past that type's range stops the build instead of wrapping. Many enums carry Min, Max, Default
 * and Num members for range checks, and Num is one past Max where it appears.
 */
namespace CanEditor.Src.Config
{
	public class LgDt
	{
		/// <summary>
		/// The three output channel limits rise with the interval: 100 at 5ms, 450 at 10ms and 1000
		/// at 20ms.
		/// </summary>
		public const int							kMaxOutChNum5ms	= 100;
		public const int							kMaxOutChNum10ms= 450;
		public const int							kMaxOutChNum20ms= 1000;	// 20ms
		public const sbyte							kMaxNumWiredUnit = 4;
		public const sbyte							kMaxNumWirelessUnit = 7;
		/// <summary>
		/// The value 12 is also written separately as Constants.MaxUnitNum, so the two do not
		/// follow each other when one changes.
		/// </summary>
		public const sbyte							kMaxNumUnit = 12;
		/// <summary>
		/// The result is 12 - 1 = 11, which equals kMaxNumWiredUnit + kMaxNumWirelessUnit (4 + 7).
		/// </summary>
		public const sbyte							kMaxNumUnitUsed = kMaxNumUnit - 1;
		public const sbyte							kMaxNumUnitCh = 30;
		/// <summary>
		/// 12 × 30 = 360; kMaxNumChannel works out the same way and gives the same value.
		/// </summary>
		public const short							kMaxNumAnalog = kMaxNumUnit*kMaxNumUnitCh;
		public const short							kMaxNumChannel = kMaxNumUnit*kMaxNumUnitCh;
		public const sbyte							kMaxNumExtPulse = 8;
		public const sbyte							kMaxNumLogic = kMaxNumExtPulse;
		public const sbyte							kMaxNumWaveCalc = 30;
		public const sbyte							kNumStorageLogic = 1;
		public const sbyte							kNumStorageAlarm = 1;
		/// <summary>
		/// 368 equals kMaxNumAnalog + kMaxNumExtPulse (360 + 8) but is a literal, so it does not
		/// follow changes to either of them.
		/// </summary>
		public const short							kMaxNumChannelData = 368;
		public const short							kMaxNumChAnaPulWave = 400;
		/// <summary>
		/// 368, 369 and 370 follow one another, and the first equals kMaxNumChannelData. They are
		/// literals, so changing kMaxNumChannelData does not move them.
		/// </summary>
		public const short							kNumTopStorageLogic = 368;
		public const short							kNumTopStorageAlarm = 369;
		public const short							kNumTopWaveCalc = 370;
		public const sbyte							kMaxNumSheet			= 16;
		public const sbyte							kMaxNumXY				= 8;
		public const sbyte							kMaxNumAlarm			= 8;
		public const sbyte							kMaxNumNumCalc			= 10;
		public const sbyte							kMaxNumSettingList		= 5;
		public const short							kMaxNumCanList			= 400;
		public const int							kPosTimeStamp			= 493;
		//		============ CAN対応 ============
		public const byte							kMaxNumCanUnit			= 4;
		public const short							kMaxNumCanUnitCh		= 500;
		/// <summary>
		/// Same value as kMaxNumCanUnitCh (500).
		/// </summary>
		public const short							kMaxNumCanMeasOutput	= kMaxNumCanUnitCh;
		/// <summary>
		/// 4 × 500 = 2000, which fits a short.
		/// </summary>
		public const short							kMaxNumCanChannel		= kMaxNumCanUnit * kMaxNumCanUnitCh;
		public const short							kMaxNumCanTrigger		= 100;
		public const short							kMaxNumCanAlarm			= 100;
		//		==============================	
		public const short							kMaxNumStorage			= 400;
		public const int							kMaxNumPreTriggerData	= 100000;
		public const short							kMaxSplitDay			= 30;
		public const sbyte							kMaxStrSerialNo			= 9;
		public const sbyte							kMaxStrAppVersion		= 8;
		/// <summary>
		/// Each PNull length is its base length plus one, for example 9 + 1 = 10 here and 40 + 1 =
		/// 41 for comments. The sum must stay within sbyte (127), so a base length above 126 would
		/// not compile.
		/// </summary>
		public const sbyte							kMaxStrSerialNoPNull	= kMaxStrSerialNo + 1;
		public const sbyte							kMaxStrAppVersionPNull	= kMaxStrAppVersion + 1;
		public const sbyte							kMaxStrUnit				= 7;
		public const sbyte							kMaxStrComment			= 40;
		public const sbyte							kMaxStrCommentSheet		= 10;
		public const sbyte							kMaxStrFileName			= 8;
		public const sbyte							kMaxStrSignalName		= 32;
		public const sbyte							kMaxStrIdentifier		= 16;
		public const sbyte							kMaxStrCesTitle			= 50;
		public const sbyte							kMaxStrCesSignal		= 40;
		public const sbyte							kMaxStrCesLabel			= 16;
		public const sbyte							kMaxStrUnitPNull		= kMaxStrUnit		+ 1;
		public const sbyte							kMaxStrCommentPNull		= kMaxStrComment	+ 1;
		public const sbyte							kMaxStrCommentSheetPNull= kMaxStrCommentSheet + 1;
		public const sbyte							kMaxStrFileNamePNull	= kMaxStrFileName 	+ 1;
		public const sbyte							kMaxStrSignalNamePNull	= kMaxStrSignalName + 1;
		public const sbyte							kMaxStrIdentifierPNull	= kMaxStrIdentifier + 1;
		public const sbyte							kMaxStrCesTitlePNull	= kMaxStrCesTitle	+ 1;
		public const sbyte							kMaxStrCesSignalPNull	= kMaxStrCesSignal	+ 1;
		public const sbyte							kMaxStrCesLabelPNull	= kMaxStrCesLabel	+ 1;
		public const int							kMaxLevelUnit			= 1500;
		public const int							kMinLevelUnit			= -1500;
		public const int							kMaxLevelCount			= 1000000000;
		public const int							kMinLevelCount			= 0;
		public const int							kMaxLevelRps			= 15000; 
		public const int							kMinLevelRps			= 0;
		public const int							kMaxLevelRpm			= 900000; 
		public const int							kMinLevelRpm			= 0;
		/// <summary>
		/// The upper and lower limits are symmetric at ±9.9999E+29, and kMaxLevelWaveform and
		/// kMinLevelWaveform repeat the same pair.
		/// </summary>
		public const double							kMaxDoubleValue			= 9.9999E+29;
		public const double							kMinDoubleValue			= -9.9999E+29;
		/// <summary>
		/// Unlike the ±9.9999E+29 bounds above, this pair is tiny in size: ±1E-15.
		/// </summary>
		public const double							kMinimalMaxDouble		= 1E-15;
		public const double							kMinimalMinDouble		= -1E-15;
		public const sbyte							kInputDigits			= 5;
		public const int							kDefaultLevel			= 0;							// 基準レベル
		public const int							kDefaultUpper			= 80;							// アラーム上限
		public const int							kDefaultLower			= -80;							// アラーム下限
		public const double							kMaxLevelWaveform 		= 9.9999E+29;
		public const double							kMinLevelWaveform		= -9.9999E+29;
		public const sbyte							kMaxHourAlarmSlope		= 6;
		public const sbyte							kMinColorCode = 0;
		public const sbyte							kMaxColorCode = 24;
		public const short							kLevelResolution		= 1000;
		public const sbyte							kThreshChUpdateRate		= 15;
		public const short							kThreshChTextSave		= 60;
		public const short							kThreshChInterval		= 150;
		/// <summary>
		/// The four thresholds fall as the suffix number falls, from -75 for kRSSI4 down to -100
		/// for kRSSI1.
		/// </summary>
		public const int							kRSSI4					= -75;
		public const int							kRSSI3					= -80;
		public const int							kRSSI2					= -84;
		public const int							kRSSI1					= -100;
		public const short							kMilliSec				= 1000;

		/// <summary>
		/// Unit1 to Unit4 are 0 to 3, Remote1 to Remote8 are 4 to 11, then Pulse 12, Waveform 13
		/// and Alarm 14, so Num is 15.
		/// </summary>
		public enum Bundle : sbyte
		{
			Unit1,
			Unit2,
			Unit3,
			Unit4,
			Remote1,
			Remote2,
			Remote3,
			Remote4,
			Remote5,
			Remote6,
			Remote7,
			Remote8,
			Pulse,
			Waveform,
			Alarm,
			Num,
			Min = Unit1,
			Max = Alarm,
			Default = Unit1,
		}

		public enum InOut : sbyte
		{
			In,
			Out,
		}

		public enum OnOff : sbyte
		{
			Off,
			On,
		}

		public enum Enable : sbyte
		{
			Disable,
			Enable,
		}

		public enum Format : sbyte
		{
			Format_OFF,
			Binary,
			Text,
			Num,
			Min = Format_OFF,
			Max = Text,
			Default = Format_OFF,
		}

		// OR/AND
		public enum OrAnd : sbyte
		{
			Or,
			And,
		}

		/// <summary>
		/// This enum has only bounds and a default (0 to 10, default 3), with no named steps in
		/// between.
		/// </summary>
		public enum NumDigits : sbyte
		{
			Min = 0,
			Max = 10,
			Default = 3,
		}

		public enum TriggerKinds : sbyte
		{
			Off,					// OFF
			Level,					// レベル
			Window,					// ウインドウ
			Num,
			Min = Off,
			Max = Window,
			Default = Off,
		}

		public enum AlarmKinds : sbyte
		{
			Off,					// OFF
			Level,					// レベルアラーム
			Window,					// ウインドウアラーム
			Slope,					// 傾きアラーム
			Num,
			Min = Off,
			Max = Slope,
			Default = Off,
		}

		/// <summary>
		/// Each member is a separate bit (1, 2, 4, 8, 16, 32), so values can be combined with | and
		/// tested with &amp;. The enum has no [Flags] attribute, so a combined value prints as a
		/// number. Another bit at 1 &lt;&lt; 7 (128) would not fit sbyte.
		/// </summary>
		public enum InitializeType : sbyte
		{
			InitializeSystem = (1 << 0),
			InitializeUnit = (1 << 1),
			InitializeInterface = (1 << 2),
			InitializeFactory = (1 << 3),
			InitializeWaveform = (1 << 4),
			Unknown = (1 << 5),
		}

		public enum Slope : sbyte
		{
			Up,
			Down,
		}

		public enum LogicPattern : sbyte
		{
			X,
			L,
			H,
		}

		public enum Result : sbyte
		{
			Success,
			Fail,
			Cancel,
			Unknown,
		}

		/// <summary>
		/// Or is 1 and And is 2 here, but 0 and 1 in OrAnd, so casting between the two enums by
		/// number mismatches them.
		/// </summary>
		public enum OffOrAnd : sbyte
		{
			Off,
			Or,
			And,
		}

		/// <summary>
		/// Neither this enum nor Wps defines a Default member.
		/// </summary>
		public enum Encryption : sbyte
		{
			Off,
			TKIP,
			AES,
			Num,
			Min = Off,
			Max = AES,
		}

		public enum Wps : sbyte
		{
			PushButton,
			PIN,
			Num,
			Min = PushButton,
			Max = PIN,
		}

		public enum FileExecKind : sbyte
		{
			Rename,
			Copy,
			Delete,
			MediaFormat,
		}

		public enum CalcFileSplit : sbyte
		{
			All,
			Individual,
			Num,
			Min = All,
			Max = Individual,
			Default = All,
		}

		public enum SaveMedia : sbyte
		{
			SD,
			USB,
			Num,
			Min = SD,
			Max = USB,
			Default = SD,
		}

		/// <summary>
		/// Only NoError is 0, so any nonzero value means a problem or an adjusted setting. The
		/// members count up from ChIndexOver (1) to CanNotCopy (37), so Num is 38 and the values
		/// run in declaration order.
		/// </summary>
		public enum DataError : short
		{
			NoError = 0,						// エラー無し（成功）

			ChIndexOver,						// 設定したチャンネルが無い
			OutOfRange,							// 範囲外エラー
			StrLenOver,							// 文字数オーバー
			Equal,								// 同じ値にした
			Zero,								// ゼロにした
			Normalizes,							// 設定を規定値に変更した
			NormalizesInterval,					// 間隔を規定値に変更した	
			NormalizesExtIOforSync,				// Sync設定時の外部IOをNoneに変更した
			NormalizesExtIOforTrigger,			// 繰り返し中の外部IOがトリガのためOffに変更した	
			NormalizesRecTime,					// 記録時間を規定値に変更した
			NormalizesFileSplitTime,			// ファイル分割時間 
			NormalizesCalcSplitTime,			// 演算ファイル分割を変更した
			NormalizesPreTriggerTime,			// プリトリガ時間を規定値に変更した
			NormalizesHorizontalAxis,			// 時間軸を規定値に変更した
			NormalizesUnitUpdateRate,			// 記録間隔を変更した
			NormalizesAutoSaveFormat,			// 記録データ形式をバイナリに変更した
			NormalizesRepeat,					// 繰り返し記録回数を変更した
			NormalizesIntervalTrigger,			// 繰り返し間隔を１分に変更した
			NormalizesXY,						// XYレコーダ仕様を変更した
			NormalizesTextFormat,				// テキストフォーマットを変更した
			NormalizesCanUnit,					// Unit設定のCan設定を変更した
			CanNotChangeTcBurnOut,				// TC電池切れ検出を変更できない
			CanNotSetScaling,					// スケーリングを転送出来ない
			CanNotSetInterval,					// 測定周期を転送出来ない
			CannotSetInterval1ms,				// テキスト形式記録時、1mSによる転送不可
			CanNotSetTextFormat,				// テキストフォーマットを転送出来ない
			CannotSetTextNeedInterval20ms,		// テキスト形式記録時の20msを要求（32ch以上:3500）
			CannotSetTextNeedInterval10ms,		// テキスト形式記録時の10msを要求（16ch以上:3500）
			StorageOff,							// ファイル記録未設定
			UnitNotMatch,						// ユニット構成が一致しない
			FileViewOff,						// 保存ファイル確認時メディアが未設定
			CanNotLoad,							// 設定ファイルを読み込めない
			CannotLoadByDiffDirectUnit,			// 直接データ通信の相違のため読み込めない	
			CannotLoadByDiffWlanUnit,			// 無線データ通信の相違のため読み込めない	
			RegisterWlanUnit,					// 現在加えた値から削ることが出来ないが無線ユニットを加えられるのでユニット追加ダイアログを表示
			ProhibitedCharacter,				// 禁止文字を含む
			CanNotCopy,							// 設定ファイルをコピー出来ない
			Num,
			Min = NoError,
			Max = CanNotCopy,
			Default = NoError,
		}

		/// <summary>
		/// Minute and Second share the value 60, so converting 60 back to a name can give either
		/// one. MaxHour (23) is Hour minus one.
		/// </summary>
		public enum Time : sbyte
		{
			Hour = 24,
			Minute = 60,
			Second = 60,
			MinHour = 0,
			MinMinute = 0,
			MinSecond = 0,
			MaxHour = 23,
			MaxMinute = 59,
			MaxSecond = 59,
		}
	}
}
