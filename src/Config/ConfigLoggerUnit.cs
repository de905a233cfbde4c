/*
 * Keeps one settings record per logger unit in an in-memory DataTable. Each record holds the
 * unit's kind, update rate, identifier and three harmonic channel/type pairs. The constructor
 * builds typed columns and then calls ConfigReset, which fills exactly LgDt.kMaxNumUnit rows (12).
 * Every accessor takes a zero-based unit index that picks the row, so valid indexes run 0 to 11.
 * Static helpers turn enum values into display strings through StrLib. The nested enums define the
 * values the columns hold.
 */
using System;
using System.Data;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Config
{
	[Serializable]
	public class ConfigLoggerUnit
	{
		#region データテーブルカラム名
		/// <summary>
		/// These names serve both to create the columns in the constructor and to index each row in
		/// the accessors, so a renamed constant stays consistent on both sides.
		/// </summary>
		public const string									m_ColKind = "Kind";
		public const string									m_ColUpdateRate = "UpdateRate";
		public const string									m_ColIdentifier = "Identifier";
		public const string									m_ColHarmUCh = "HarmUCh";
		public const string									m_ColHarmUType = "HarmUType";
		public const string									m_ColHarmICh = "HarmICh";
		public const string									m_ColHarmIType = "HarmIType";
		public const string									m_ColHarmPCh = "HarmPCh";
		public const string									m_ColHarmPType = "HarmPType";
		#endregion

		/// <summary>
		/// The only instance state; being a field of a [Serializable] class, the whole table
		/// travels with the object when it is serialized.
		/// </summary>
		private DataTable									m_DtLoggerUnit = new DataTable();

		/// <summary>
		/// Columns are typed with the nested enums, so a cell holds a boxed enum and the getters
		/// can cast it straight back. The column order here must match the positional argument
		/// order of Rows.Add in ConfigReset; swapping two columns of different enum types would put
		/// values into the wrong cells.
		/// </summary>
		public ConfigLoggerUnit()
		{
			m_DtLoggerUnit.Columns.Add(m_ColKind, typeof(EKind));
			m_DtLoggerUnit.Columns.Add(m_ColUpdateRate, typeof(EUpdateRate));
			m_DtLoggerUnit.Columns.Add(m_ColIdentifier, typeof(string));
			m_DtLoggerUnit.Columns.Add(m_ColHarmUCh, typeof(EHarmCh));
			m_DtLoggerUnit.Columns.Add(m_ColHarmUType, typeof(EHarmType));
			m_DtLoggerUnit.Columns.Add(m_ColHarmICh, typeof(EHarmCh));
			m_DtLoggerUnit.Columns.Add(m_ColHarmIType, typeof(EHarmType));
			m_DtLoggerUnit.Columns.Add(m_ColHarmPCh, typeof(EHarmCh));
			m_DtLoggerUnit.Columns.Add(m_ColHarmPType, typeof(EHarmType));

			ConfigReset();
		}

		/// <summary>
		/// Clear drops every row, and the loop adds one default row per unit, so after any call the
		/// table has exactly kMaxNumUnit rows whatever it held before.
		/// </summary>
		public void												ConfigReset()
		{
			m_DtLoggerUnit.Clear();
			for (int i = 0; i < LgDt.kMaxNumUnit; i++)
			{
				m_DtLoggerUnit.Rows.Add(EKind.Unknown, EUpdateRate.R_100ms, "", EHarmCh.CH1, EHarmType.Rms, EHarmCh.CH1, EHarmType.Rms, EHarmCh.CH1, EHarmType.Rms);
			}
		}

		#region Kind
		public EKind GetKind(int unit) { return (EKind)m_DtLoggerUnit.Rows[unit][m_ColKind]; }
		/// <summary>
		/// Reads the same Kind cell as GetKind and reinterprets its sbyte value as EKindLR8100. For
		/// example, a stored U8550 (1) reads as M7100 (1) and LR8530 (6) reads as StdAlarm (6).
		/// </summary>
		public EKindLR8100 GetKindLR8100(int unit) { return (EKindLR8100)m_DtLoggerUnit.Rows[unit][m_ColKind]; }
		/// <summary>
		/// Only an EKind can be stored, so an LR8100 kind has to be written as the EKind with the
		/// same number.
		/// </summary>
		public void SetKind(int unit, EKind kind) { m_DtLoggerUnit.Rows[unit][m_ColKind] = kind; }
		/// <summary>
		/// Unknown, Num and any value not listed fall through to the empty string, so callers get
		/// "" rather than an exception.
		/// </summary>
		public static string GetKindStr(EKind target)
		{
			string ret = "";
			switch (target)
			{
				case EKind.U8550: ret = StrLib.GetStr(StrTblID.UnitKindU8550); break;
				case EKind.U8551: ret = StrLib.GetStr(StrTblID.UnitKindU8551); break;
				case EKind.U8552: ret = StrLib.GetStr(StrTblID.UnitKindU8552); break;
				case EKind.U8553: ret = StrLib.GetStr(StrTblID.UnitKindU8553); break;
				case EKind.U8554: ret = StrLib.GetStr(StrTblID.UnitKindU8554); break;
				case EKind.U8555: ret = StrLib.GetStr(StrTblID.UnitKindU8555); break;
				case EKind.U8556: ret = StrLib.GetStr(StrTblID.UnitKindU8556); break;
				case EKind.LR8530: ret = StrLib.GetStr(StrTblID.UnitKindLR8530); break;
				case EKind.LR8531: ret = StrLib.GetStr(StrTblID.UnitKindLR8531); break;
				case EKind.LR8532: ret = StrLib.GetStr(StrTblID.UnitKindLR8532); break;
				case EKind.LR8533: ret = StrLib.GetStr(StrTblID.UnitKindLR8533); break;
				case EKind.LR8534: ret = StrLib.GetStr(StrTblID.UnitKindLR8534); break;
				case EKind.LR8535: ret = StrLib.GetStr(StrTblID.UnitKindLR8535); break;
				case EKind.LR8536: ret = StrLib.GetStr(StrTblID.UnitKindLR8536); break;
				case EKind.StdPulse: ret = StrLib.GetStr(StrTblID.UnitKindPulse); break;
				case EKind.StdAlarm: ret = StrLib.GetStr(StrTblID.UnitKindAlarm); break;
				default: break;
			}
			return ret;
		}

		public static string GetKindStrLR8100(EKindLR8100 target)
		{
			string ret = "";
			switch (target)
			{
				case EKindLR8100.M7100: ret = StrLib.GetStr(StrTblID.UnitKindM7100); break;
				case EKindLR8100.M7101: ret = StrLib.GetStr(StrTblID.UnitKindM7101); break;
				case EKindLR8100.M7102: ret = StrLib.GetStr(StrTblID.UnitKindM7102); break;
				case EKindLR8100.M7103: ret = StrLib.GetStr(StrTblID.UnitKindM7103); break;
				// Unknown, StdPulse, StdAlarm and any other unlisted value all get the LR8102Str
				// text, so this method never returns "".
				default: ret = StrLib.GetStr(StrTblID.LR8102Str); break;
			}
			return ret;
		}

		#endregion

		#region UpdateRate
		/// <summary>
		/// GetUpdate/SetUpdate and GetUpdateRate/SetUpdateRate read and write the same column and
		/// are interchangeable.
		/// </summary>
		public EUpdateRate GetUpdate(int unit) { return (EUpdateRate)m_DtLoggerUnit.Rows[unit][m_ColUpdateRate]; }
		public void SetUpdate(int unit, EUpdateRate update) { m_DtLoggerUnit.Rows[unit][m_ColUpdateRate] = update; }
		public EUpdateRate GetUpdateRate(int unit) { return (EUpdateRate)m_DtLoggerUnit.Rows[unit][m_ColUpdateRate]; }
		public void SetUpdateRate(int unit, EUpdateRate rate) { m_DtLoggerUnit.Rows[unit][m_ColUpdateRate] = rate; }
		/// <summary>
		/// None (-1), Num and other values outside R_1ms..R_10s return the empty string.
		/// </summary>
		public static string GetUpdateRateStr(EUpdateRate target)
		{
			string ret = "";
			switch (target)
			{
				case EUpdateRate.R_1ms:		ret = StrLib.GetStr(StrTblID.Interval_1ms); break;
				case EUpdateRate.R_2ms:		ret = StrLib.GetStr(StrTblID.Interval_2ms); break;
				case EUpdateRate.R_5ms:		ret = StrLib.GetStr(StrTblID.Interval_5ms); break;
				case EUpdateRate.R_10ms:	ret = StrLib.GetStr(StrTblID.Interval_10ms); break;
				case EUpdateRate.R_20ms:	ret = StrLib.GetStr(StrTblID.Interval_20ms); break;
				case EUpdateRate.R_50ms:	ret = StrLib.GetStr(StrTblID.Interval_50ms); break;
				case EUpdateRate.R_100ms:	ret = StrLib.GetStr(StrTblID.Interval_100ms); break;
				case EUpdateRate.R_200ms:	ret = StrLib.GetStr(StrTblID.Interval_200ms); break;
				case EUpdateRate.R_500ms:	ret = StrLib.GetStr(StrTblID.Interval_500ms); break;
				case EUpdateRate.R_1s:		ret = StrLib.GetStr(StrTblID.Interval_1s); break;
				case EUpdateRate.R_2s:		ret = StrLib.GetStr(StrTblID.Interval_2s); break;
				case EUpdateRate.R_5s:		ret = StrLib.GetStr(StrTblID.Interval_5s); break;
				case EUpdateRate.R_10s:		ret = StrLib.GetStr(StrTblID.Interval_10s); break;
				default: break;
			}
			return ret;
		}
		#endregion

		#region Identifier
		/// <summary>
		/// The cast assumes the cell holds a string; ConfigReset puts "" there.
		/// </summary>
		public string GetIdentifier(int unit) { return (string)m_DtLoggerUnit.Rows[unit][m_ColIdentifier]; }
		public void SetIdentifier(int unit, string identifier) { m_DtLoggerUnit.Rows[unit][m_ColIdentifier] = identifier; }
		#endregion

		#region 高調波設定
		/// <summary>
		/// The type picks which of the three channel columns is read. Any other value, such as
		/// Unknown (3), skips the switch and returns CH1 without touching the row, so even an
		/// out-of-range unit index does not fail in that case.
		/// </summary>
		public EHarmCh GetHarmCh(int unit, EHarmUIPType type)
		{
			EHarmCh harmCh = EHarmCh.CH1;
			switch (type)
			{
				case EHarmUIPType.U: harmCh = (EHarmCh)m_DtLoggerUnit.Rows[unit][m_ColHarmUCh]; break;
				case EHarmUIPType.I: harmCh = (EHarmCh)m_DtLoggerUnit.Rows[unit][m_ColHarmICh]; break;
				case EHarmUIPType.P: harmCh = (EHarmCh)m_DtLoggerUnit.Rows[unit][m_ColHarmPCh]; break;
				default: break;
			}
			return harmCh;
		}

		public void SetHarmCh(int unit, EHarmUIPType type, EHarmCh harmCh)
		{
			switch (type)
			{
				case EHarmUIPType.U: m_DtLoggerUnit.Rows[unit][m_ColHarmUCh] = harmCh; break;
				case EHarmUIPType.I: m_DtLoggerUnit.Rows[unit][m_ColHarmICh] = harmCh; break;
				case EHarmUIPType.P: m_DtLoggerUnit.Rows[unit][m_ColHarmPCh] = harmCh; break;
				default: break;	
			}
		}

		public EHarmType GetHarmItem(int unit, EHarmUIPType type)
		{
			EHarmType harmType = EHarmType.Rms;
			switch (type)
			{
				case EHarmUIPType.U: harmType = (EHarmType)m_DtLoggerUnit.Rows[unit][m_ColHarmUType]; break;
				case EHarmUIPType.I: harmType = (EHarmType)m_DtLoggerUnit.Rows[unit][m_ColHarmIType]; break;
				case EHarmUIPType.P: harmType = (EHarmType)m_DtLoggerUnit.Rows[unit][m_ColHarmPType]; break;
				default: break;
			}
			return harmType;
		}

		public void SetHarmItem(int unit, EHarmUIPType type, EHarmType harmType)
		{
			switch (type)
			{
				case EHarmUIPType.U: m_DtLoggerUnit.Rows[unit][m_ColHarmUType] = harmType; break;
				case EHarmUIPType.I: m_DtLoggerUnit.Rows[unit][m_ColHarmIType] = harmType; break;
				case EHarmUIPType.P: m_DtLoggerUnit.Rows[unit][m_ColHarmPType] = harmType; break;
				default: break;
			}
		}
		#endregion

		/// <summary>
		/// Values are positional: Unknown is 0 and U8550 is 1, through LR8536 at 16, so Num is 17.
		/// Because the numeric value is what GetKindLR8100 reinterprets, inserting a member would
		/// shift every later kind.
		/// </summary>
		public enum EKind : sbyte
		{
			Unknown = 0,		// 本体が存在していない時の値
			U8550,				// 8500シリーズ BlueTooth通信
			U8551,				// 8500シリーズ USB通信
			U8552,				// 8500シリーズ LAN通信
			U8553,				// 本体 1ch
			U8554,				// 本体 2ch
			LR8530,				// 無線 8500シリーズ標準
			LR8531,				// 無線 8500シリーズ 1ch
			LR8532,				// 無線 8500シリーズ 2ch
			LR8533,				// 無線 8500シリーズ 3ch
			LR8534,				// 無線 8500シリーズ 4ch
			StdPulse,			// 標準パルス
			StdAlarm,			// 標準アラーム
			/// <summary>
			/// U8555 is 13, listed after StdAlarm (12), so these later kinds do not follow the
			/// model-number order.
			/// </summary>
			U8555,				// 本体 3ch
			LR8535,				// 無線 8500シリーズ 3ch付
			U8556,				// 本体 6ch
			LR8536,				// 無線 8500シリーズ 6ch
			Num,
			Min = Unknown,
			Max = LR8536,
			Default = Unknown,
		}

		/// <summary>
		/// M7100 to M7103 take 1 to 4, StdPulse 5 and StdAlarm 6, so Num (7) equals Max plus one.
		/// </summary>
		public enum EKindLR8100 : sbyte
		{
			Unknown = 0,
			M7100,
			M7101,
			M7102,
			M7103,
			StdPulse,
			StdAlarm,
			Num,
			Min = Unknown,
			Max = StdAlarm,
			Default = Unknown,
		}

		/// <summary>
		/// R_1ms is 0 up to R_10s at 12, and Num is 13.
		/// </summary>
		public enum EUpdateRate : sbyte
		{
			R_1ms,
			R_2ms,
			R_5ms,
			R_10ms,
			R_20ms,
			R_50ms,
			R_100ms,
			R_200ms,
			R_500ms,
			R_1s,
			R_2s,
			R_5s,
			R_10s,
			Num,
			Min = R_1ms,
			Max = R_10s,
			Default = R_20ms,
			/// <summary>
			/// None is -1, below Min, so a range check on Min..Max rejects it.
			/// </summary>
			None = -1,
		}

		public enum EHarmCh : sbyte
		{
			CH1,
			CH2,
			CH3,
			SUM,
			Min = CH1,
			Max = SUM,
			Default = CH1,
			Num = SUM + 1,
			/// <summary>
			/// Unknown shares the value 4 with Num, one past SUM, so it never collides with a real
			/// channel.
			/// </summary>
			Unknown = Num,
		}

		/// <summary>
		/// Num is 3, one past PhaseAngle.
		/// </summary>
		public enum EHarmType : sbyte
		{
			Rms,
			Content,
			PhaseAngle,
			Min = Rms,
			Max = PhaseAngle,
			Default = Rms,
			Num = PhaseAngle + 1,
		}

		public enum EHarmUIPType : sbyte
		{
			U,
			I,
			P,
			Min = U,
			Max = P,
			Default = U,
			Num = P + 1,
			Unknown = Num,
		}
	}
}
