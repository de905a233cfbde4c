/*
 * Keeps the general settings (language, interface, address and ports, logger title, display, DBC
 * import options, logger series and filter) as the single row of a typed DataTable. The
 * constructor defines the columns and calls ConfigReset, which clears the table and adds the one
 * default row. Every getter and setter then reads or writes Rows[0] by column name, casting to the
 * column's type. Static overloads of the same names turn a value into display text, mostly through
 * StrLib.GetStr, and the enums set each setting's range with Min, Max, Num and Default aliases.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Config
{
	using static Src.Config.ConfigCanUnit;
	using static Src.String.Table.StrLib;
	using static LgDt;

	/// <summary>
	/// Marked serializable so it can travel inside the serializable ConfigAll that holds it as a
	/// field.
	/// </summary>
	[Serializable]
	public class ConfigBase
	{
		// ------------------------------------------------------------------------------
		// 定数
		// ------------------------------------------------------------------------------
		public enum ELanguage : byte
		{
			/// <summary>
			/// Min and Japanese are both 0, Standard aliases English (1) and Max aliases Chinese
			/// (2). Because aliases share values, a switch on this enum cannot list two names of
			/// one value.
			/// </summary>
			Min,
			Japanese = 0, 
			English, 
			Chinese, 
			Max = Chinese,
			Standard = English, 
			LanguageMaxNum,
		}
		
		/// <summary>
		/// LAN is 0 and USB is 1; ConfigReset picks LAN.
		/// </summary>
		public enum EIfTypes : byte
		{ 
			LAN,
			USB,
		}

		/// <summary>
		/// Significant digits of a double written to or read from a DBC file.
		/// </summary>
		public const int FmtPrecisionGeneral = 15;
		/// <summary>
		/// Format of a logger ID: hexadecimal.
		/// </summary>
		public const string FmtLogIdBaseNumber = "X";
		/// <summary>
		/// Bits in one byte of a CAN frame.
		/// </summary>
		public const int kBitSize = 8;

		/// <summary>
		/// These names key the columns added in the constructor and every Rows[0] lookup. They must
		/// stay distinct, since DataTable rejects a duplicate column name with
		/// DuplicateNameException.
		/// </summary>
		public const string m_ColLanguage = "Language";			// 言語
		public const string m_ColInterface = "Interface";		// 通信方式 
		public const string m_ColIP = "IP";						// IPアドレス 
		public const string m_ColLanPort = "LanPort";			// LANポート 
		public const string m_ColUsbPort = "UsbPort";			// USBポート 
		public const string m_ColTitle = "Title";				// ロガータイトル 
		public const string m_ColNotDisp = "NotDisp";			// 取り込み件数を表示しない 
		public const string m_ColDispFormat = "DispFormat";		// 表示形式 
		public const string m_ColDeciDigit = "DeciDigit";		// 小数点桁数 
		public const string m_ColSendUpper = "SendUpper";		// 送信数上限 
		public const string m_ColDbcComment = "DbcComment";		// DBCコメント取り込み
		public const string m_ColDbcChRng = "DbcChRng";			// DBC値域チェック取り込み
		public const string m_ColDbcCode = "DbcCode";			// 文字コードチェック取り込み

		public const string m_ColLoggerS = "LoggerS";			// ロガーシリーズ

		public const string m_ColFlt = "Filter";				// フィルタ
		public const string m_ColFltCondition = "FilterCond";	// 条件
		public const string m_ColFltDistinction = "FilterDistinction";	// 条件
		public const string m_ColFltMsg = "FilterMsg";			// メッセージ
		public const string m_ColFltSig = "FilterSig";			// 信号
		/// <summary>
		/// Num (3) counts the encodings SJIS, UTF8 and UTF16; Default aliases SJIS, the value
		/// ConfigReset stores.
		/// </summary>
		public enum DbcCode : byte
		{ 
			SJIS = 0, 
			UTF8, 
			UTF16,
			Num,

			Default = SJIS,
		}
		/// <summary>
		/// Min, Decimal and Default are 0, Exp and Max are 1, and Num is 2, so valid formats run
		/// from 0 to Max.
		/// </summary>
		public enum DispFormat : byte
		{
			Min,
			Decimal = 0, //!< 10進数 
			Exp = 1, //!< 指数表記 
			Max = Exp,
			Num,

			Default = Decimal,
		}
		/// <summary>
		/// Stored as sbyte: LR8450s is 0, LR8100s 1 and Unknow 2 (also Max), with Num 3.
		/// ConfigReset stores Unknow rather than Default, so the stored series stays Unknow until
		/// SetLoggerSeries is called.
		/// </summary>
		public enum ELoggerSeries : sbyte
		{
			Min,
			LR8450s = 0,
			LR8100s,
			Unknow,
			Max = Unknow,
			Num,

			Default = LR8450s,
		}
		/// <summary>
		/// Off is 0 and On is 1, giving Num 2; the two filter enums below follow the same pattern.
		/// </summary>
		public enum EFilter : sbyte
		{
			Off = 0, //!< 採用しない
			On = 1, //!< 採用する
			Max = On,
			Num,

			Default = Off,
		}
		public enum EFilterCond : sbyte
		{
			Or = 0, //!< OR
			And = 1, //!< AND
			Max = And,
			Num,

			Default = Or,
		}
		public enum EFilterDistinction : sbyte
		{
			Off = 0, //!< 採用しない
			On = 1, //!< 採用する
			Max = On,
			Num,

			Default = Off,
		}

		// ------------------------------------------------------------------------------
		// メンバ変数
		// ------------------------------------------------------------------------------
		private readonly DataTable m_DtBase = new DataTable();
	
		// ------------------------------------------------------------------------------
		// メンバ関数
		// ------------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ConfigBase() 
		{
			// Column order here is the value order ConfigReset passes to Rows.Add, which fills
			// columns by position, so a new column needs its default at the same place in that
			// call.
			m_DtBase.Columns.Add(m_ColLanguage, typeof(ELanguage));
			m_DtBase.Columns.Add(m_ColInterface, typeof(EIfTypes));
			m_DtBase.Columns.Add(m_ColIP, typeof(string));
			m_DtBase.Columns.Add(m_ColLanPort, typeof(ushort));
			m_DtBase.Columns.Add(m_ColUsbPort, typeof(ushort));
			m_DtBase.Columns.Add(m_ColTitle, typeof(string));
			m_DtBase.Columns.Add(m_ColNotDisp, typeof(OnOff));
			m_DtBase.Columns.Add(m_ColDispFormat, typeof(DispFormat));
			m_DtBase.Columns.Add(m_ColDeciDigit, typeof(byte));
			m_DtBase.Columns.Add(m_ColSendUpper, typeof(ushort));
			m_DtBase.Columns.Add(m_ColDbcComment, typeof(OnOff));
			m_DtBase.Columns.Add(m_ColDbcChRng, typeof(OnOff));
			m_DtBase.Columns.Add(m_ColDbcCode, typeof(DbcCode));

			m_DtBase.Columns.Add(m_ColLoggerS, typeof(ELoggerSeries));

			m_DtBase.Columns.Add(m_ColFlt, typeof(EFilter));
			m_DtBase.Columns.Add(m_ColFltCondition, typeof(EFilterCond));
			m_DtBase.Columns.Add(m_ColFltDistinction, typeof(EFilterDistinction));
			m_DtBase.Columns.Add(m_ColFltMsg, typeof(string));
			m_DtBase.Columns.Add(m_ColFltSig, typeof(string));
			
			// 初期設定
			ConfigReset();
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// 初期化
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void ConfigReset(ELanguage lang=ELanguage.English)
		{
			// Clearing first keeps exactly one row; without it each reset would append a row while
			// every accessor kept reading the old Rows[0].
			m_DtBase.Clear();
			// The defaults are: IP from the application's saved settings, LAN port 8802, USB port
			// 0, an empty title, DBC comment import on, range-check import off, SJIS encoding, and
			// filtering off with OR, no distinction and empty message and signal text.
			m_DtBase.Rows.Add(lang, // 言語
								EIfTypes.LAN, // 通信方式 
								Properties.Settings.Default.DefaultIp, // IPアドレス 
								8802, // LANポート 
								0, // USBポート 
								"", // ロガータイトル 
								OnOff.Off, // 取り込み件数を表示しない 
								DispFormat.Decimal, // 表示形式 
								NumDigits.Default, // 小数点桁数 
								(ushort)ConfigCanUnitOutput.ESendUpper.Default, // 送信数上限 
								OnOff.On,
								OnOff.Off,
								DbcCode.SJIS,

								ELoggerSeries.Unknow, // 接続ロガークリア

								EFilter.Off, // フィルタ
								EFilterCond.Or, // 条件
								EFilterDistinction.Off, // フィルタ
								"", // メッセージ
								""); // 信号
		}
		
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 言語
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ELanguage GetLanguage()
		{
			// Every getter assumes the single row exists, which the constructor ensures by calling
			// ConfigReset; on an empty table Rows[0] throws IndexOutOfRangeException.
			return (ELanguage)m_DtBase.Rows[0][m_ColLanguage];
		}

		public void SetLanguage(ELanguage language)
		{
			// 言語
			Src.String.Table.StrLib.SetLanguage(language);
			// The language is passed to StrLib before it is stored here, so StrLib and this row
			// are given the same value.
			m_DtBase.Rows[0][m_ColLanguage] = language;
		}

		public static string GetLanguageStr(ELanguage target)
		{
			string ret = "";
			// A value outside Japanese, English and Chinese, such as one cast from an out-of-range
			// byte, matches no case and yields an empty string.
			switch ((int)target)
			{
				case (int)ELanguage.Japanese: ret = GetStr(StrTblID.LanguageJapanese); break;
				case (int)ELanguage.English: ret = GetStr(StrTblID.LanguageEnglish); break;
				case (int)ELanguage.Chinese: ret = GetStr(StrTblID.LanguageChinese); break;
			}
			return ret;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// インターフェース
		/// </summary>
		/// -----------------------------------------------------------------------------
		public EIfTypes GetInterface()
		{
			// Each getter's cast must match the type given to that column in the constructor, or
			// reading it throws InvalidCastException.
			return (EIfTypes)m_DtBase.Rows[0][m_ColInterface];
		}

		public void SetInterface(EIfTypes ifType)
		{
			m_DtBase.Rows[0][m_ColInterface] = ifType;
		}

		public static string GetInterfaceStr(EIfTypes target)
		{
			string ret = "";
			// Only LAN and USB have text; any other value gives an empty string.
			switch (target)
			{
				case EIfTypes.LAN: ret = GetStr(StrTblID.ComIfLan); break;
				case EIfTypes.USB: ret = GetStr(StrTblID.ComIfUsb); break;
			}
			return ret;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// IPアドレス
		/// </summary>
		/// -----------------------------------------------------------------------------
		public string GetIp()
		{
			return (string)m_DtBase.Rows[0][m_ColIP];
		}

		public void SetIp(string ip)
		{
			m_DtBase.Rows[0][m_ColIP] = ip;
		}

		public void SetIpUInt32(uint ip)
		{
			// ip.ToString() gives a plain decimal number, which IPAddress.Parse reads as one
			// 32-bit address with the high byte first. For example, 3232235777 is 0xC0A80101 and
			// becomes 192.168.1.1.
			string buff = System.Net.IPAddress.Parse(ip.ToString()).ToString();
			SetIp(buff);
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// LANポート
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ushort GetLanPort()
		{
			return (ushort)m_DtBase.Rows[0][m_ColLanPort];
		}

		public ushort GetLanPort2()
		{
			// Port番号入力ルール(固定化)
			// PC端末：1ch用＝8800 or 8802、2ch用＝8801 or 8803として3ch用＝8802、同時使用は非サポートとして、4ch用＝8803
			// Logger：1ch用＝8800 or 8802、2ch用＝8802
			string port1 = GetLanPort().ToString();
			// The last decimal digit of the stored port is replaced by 2. For example, 8800 and
			// 8803 both give 8802, and a one-digit port such as 0 gives 2.
			return ushort.Parse(port1.Remove(port1.Length-1,1)+"2");
		}

		public void SetLanPort(ushort lanPort)
		{
			m_DtBase.Rows[0][m_ColLanPort] = lanPort;
		}

		public static string GetLanPortStr(ushort target)
		{
			return target.ToString();
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// USBポート
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ushort GetUsbPort()
		{
			return (ushort)m_DtBase.Rows[0][m_ColUsbPort];
		}

		public void SetUsbPort(ushort usbPort)
		{
			m_DtBase.Rows[0][m_ColUsbPort] = usbPort;
		}

		public static string GetUsbPortStr(ushort target)
		{
			return target.ToString();
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// ロガータイトル
		/// </summary>
		/// -----------------------------------------------------------------------------
		public string GetTitle()
		{
			return (string)m_DtBase.Rows[0][m_ColTitle];
		}

		public void SetTitle(string title)
		{
			m_DtBase.Rows[0][m_ColTitle] = title;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 取り込み件数を表示しない
		/// </summary>
		/// -----------------------------------------------------------------------------
		public OnOff GetNotDisp()
		{
			return (OnOff)m_DtBase.Rows[0][m_ColNotDisp];
		}

		public void SetNotDisp(OnOff notDisp)
		{
			m_DtBase.Rows[0][m_ColNotDisp] = notDisp;
		}

		/// <summary>
		/// This static overload differs from the getter only by its parameter and turns an OnOff
		/// value into localized text; values other than Off and On give an empty string.
		/// </summary>
		public static string GetNotDisp(OnOff target)
		{
			string ret = "";
			switch(target)
			{
				case OnOff.Off: ret = GetStr(StrTblID.Off); break;
				case OnOff.On: ret = GetStr(StrTblID.On); break;
			}
			return ret;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 表示形式
		/// </summary>
		/// -----------------------------------------------------------------------------
		public DispFormat GetDispFormat()
		{
			return (DispFormat)m_DtBase.Rows[0][m_ColDispFormat];
		}

		public void SetDispFormat(DispFormat dispFormat)
		{
			m_DtBase.Rows[0][m_ColDispFormat] = dispFormat;
		}

		/// <summary>
		/// Decimal and Exp get localized text; Min and Default share Decimal's value 0 and so give
		/// the same text.
		/// </summary>
		public static string GetDispFormat(DispFormat dispFormat)
		{
			string ret = "";
			switch(dispFormat)
			{
				case DispFormat.Decimal: ret = GetStr(StrTblID.DispDecimal); break;
				case DispFormat.Exp: ret = GetStr(StrTblID.DispExp); break;
			}
			return ret;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 小数点桁数
		/// </summary>
		/// -----------------------------------------------------------------------------
		public byte GetDeciDigit()
		{
			// Stored as byte; ConfigReset seeds it from NumDigits.Default.
			return (byte)m_DtBase.Rows[0][m_ColDeciDigit];
		}

		public void SetDeciDigit(byte deciDigit)
		{
			m_DtBase.Rows[0][m_ColDeciDigit] = deciDigit;
		}

		public static string GetDeciDigit(byte deciDigit)
		{
			return deciDigit.ToString();
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 送信数上限
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ushort GetSendUpper()
		{
			// ConfigReset seeds this from ConfigCanUnitOutput.ESendUpper.Default, cast to ushort
			// to match the column.
			return (ushort)m_DtBase.Rows[0][m_ColSendUpper];
		}

		public void SetSendUpper(ushort sendUpper)
		{
			m_DtBase.Rows[0][m_ColSendUpper] = sendUpper;
		}

		public static string GetSendUpper(ushort target)
		{
			return target.ToString();
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// DBCコメント取り込み
		/// </summary>
		/// -----------------------------------------------------------------------------
		public OnOff GetDbcComment()
		{
			return (OnOff)m_DtBase.Rows[0][m_ColDbcComment];
		}

		public void SetDbcComment(OnOff dbcComment)
		{
			m_DtBase.Rows[0][m_ColDbcComment] = dbcComment;
		}
		
		public static string GetDbcComment(OnOff target)
		{
			string ret = "";
			switch(target)
			{
				case OnOff.Off: ret = GetStr(StrTblID.Off); break;
				case OnOff.On: ret = GetStr(StrTblID.On); break;
			}
			return ret;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// DBC値域チェック取り込み
		/// </summary>
		/// -----------------------------------------------------------------------------
		public OnOff GetDbcChRng()
		{
			return (OnOff)m_DtBase.Rows[0][m_ColDbcChRng];
		}

		public void SetDbcChRng(OnOff chRng)
		{
			m_DtBase.Rows[0][m_ColDbcChRng] = chRng;
		}
		
		public static string GetDbcChRng(OnOff target)
		{
			string ret = "";
			switch(target)
			{
				case OnOff.Off: ret = GetStr(StrTblID.Off); break;
				case OnOff.On: ret = GetStr(StrTblID.On); break;
			}
			return ret;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 文字コードチェック取り込み
		/// </summary>
		/// -----------------------------------------------------------------------------
		public DbcCode GetDbcCode()
		{
			return (DbcCode)m_DtBase.Rows[0][m_ColDbcCode];
		}

		public void SetDbcCode(DbcCode dbcCode)
		{
			m_DtBase.Rows[0][m_ColDbcCode] = dbcCode;
		}
		
		public static string GetDbcCode(DbcCode target)
		{
			string ret = "";
			// Default aliases SJIS and so gets the same text; Num and any other value give an
			// empty string.
			switch(target)
			{
				case DbcCode.SJIS: ret = GetStr(StrTblID.ShiftJis); break;
				case DbcCode.UTF8: ret = GetStr(StrTblID.UTF8); break;
				case DbcCode.UTF16: ret = GetStr(StrTblID.UTF16); break;
			}
			return ret;
		}
	
		// ------------------------------------------------------------------------------
		/// <summary>
		/// ロガーシリーズ
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ELoggerSeries GetLoggerSeries()
		{
			// ConfigAll.GetDtCh reads this to choose the channel table, so changing it switches
			// which table that method returns.
			return (ELoggerSeries)m_DtBase.Rows[0][m_ColLoggerS];
		}

		public void SetLoggerSeries(ELoggerSeries loggerS)
		{
			m_DtBase.Rows[0][m_ColLoggerS] = loggerS;
		}

		public static string GetLoggerSeries(ELoggerSeries target)
		{
			// Series names are fixed strings, not StrLib lookups, so they read the same in every
			// language; Unknow gives an empty string.
			string ret = "";
			switch(target)
			{
				case ELoggerSeries.LR8450s: ret = "LR8450s"; break;
				case ELoggerSeries.LR8100s: ret = "LR8100s"; break;
			}
			return ret;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// フィルタ
		/// </summary>
		/// -----------------------------------------------------------------------------
		public EFilter GetFilter()
		{
			// The on/off flag, AND/OR condition, distinction flag and the message and signal texts
			// sit in separate columns. Each is read or written on its own, and nothing here checks
			// that they agree.
			return (EFilter)m_DtBase.Rows[0][m_ColFlt];
		}

		public void SetFilter(EFilter filter)
		{
			m_DtBase.Rows[0][m_ColFlt] = filter;
		}

		public EFilterCond GetFilterCondition()
		{
			return (EFilterCond)m_DtBase.Rows[0][m_ColFltCondition];
		}

		public void SetFilterCondition(EFilterCond cond)
		{
			m_DtBase.Rows[0][m_ColFltCondition] = cond;
		}
		
		public EFilterDistinction GetFilterDistinction()
		{
			return (EFilterDistinction)m_DtBase.Rows[0][m_ColFltDistinction];
		}

		public void SetFilterDistinction(EFilterDistinction distinction)
		{
			m_DtBase.Rows[0][m_ColFltDistinction] = distinction;
		}
		
		public string GetFilterMessage()
		{
			return (string)m_DtBase.Rows[0][m_ColFltMsg];
		}

		public void SetFilterMessage(string flt)
		{
			m_DtBase.Rows[0][m_ColFltMsg] = flt;
		}
		
		public string GetFilterSignal()
		{
			return (string)m_DtBase.Rows[0][m_ColFltSig];
		}

		public void SetFilterSignal(string flt)
		{
			m_DtBase.Rows[0][m_ColFltSig] = flt;
		}
	}
}
