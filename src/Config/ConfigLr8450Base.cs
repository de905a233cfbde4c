/*
 * Keeps a logger's name, serial, title and sampling interval in a one-row DataTable, and owns its
 * unit and channel setting objects. The constructor builds the columns and the two children, then
 * calls ConfigReset. That call adds the row that every getter and setter reads or writes at index
 * 0. ConfigReset(false) keeps that row and resets only the children, and GetIntvlStr maps an
 * EInterval to display text through StrLib.
 */
using System;
using System.Data;
using CanEditor.Src.String.Table;

using CanEditor.Properties;

namespace CanEditor.Src.Config
{
	/// <summary>
	/// Logger Setting Class
	/// </summary>
	[Serializable]
	public class ConfigLr8450Base
	{
		/// <summary>
		/// Setting Information Data Columns
		/// </summary>
		public const string m_ColName = "Name";         //Name
		public const string m_ColSerial = "Serial"; //Serial
		public const string m_ColTitle = "Title"; //Title
		public const string m_ColIntvl = "Intvl"; //Interval
		/// <summary>
		/// Stored as sbyte, the members run from 0 for T_1ms to 23 for T_1day. Num, declared next,
		/// is therefore 24, the count of real intervals, while Min, Max and Default only alias
		/// existing members.
		/// </summary>
		public enum EInterval : sbyte //Interval
		{
			T_1ms,    //0
			T_2ms,    //1
			T_5ms,    //2
			T_10ms,    //3
			T_20ms,    //4
			T_50ms,    //5
			T_100ms,    //6
			T_200ms,    //7
			T_500ms,    //8
			T_1s,    //9
			T_2s,    //10
			T_5s,    //11
			T_10s,    //12
			T_20s,    //13
			T_30s,    //14
			T_1min,    //15
			T_2min,    //16
			T_5min,    //17
			T_10min,    //18
			T_20min,    //19
			T_30min,    //20
			T_1h,    //21
			T_12h,    //22
			T_1day ,    //23
			Num, //数
			Min = T_1ms,
			Max = T_1day,
			Default = T_1ms,
		};

		/// <summary>
		///  Setting Information Information
		/// </summary>
		protected ConfigLoggerUnit m_LoggerUnit;
		protected ConfigLoggerCh m_LoggerCh;

		/// <summary>
		/// Setting Information Internal Table
		/// </summary>
		protected DataTable m_DtLoggerBase = new DataTable();

		public ConfigLr8450Base()
		{
			// Columns are added in the order that Rows.Add in ConfigReset supplies its positional
			// values, so the two must stay in step.
			m_DtLoggerBase.Columns.Add(m_ColName, typeof(string));
			m_DtLoggerBase.Columns.Add(m_ColSerial, typeof(string));
			m_DtLoggerBase.Columns.Add(m_ColTitle, typeof(string));
			// Typed as EInterval, so the cell holds the enum value itself and GetIntvl can cast it
			// straight back.
			m_DtLoggerBase.Columns.Add(m_ColIntvl, typeof(EInterval));
			m_LoggerUnit = new ConfigLoggerUnit();
			m_LoggerCh = new ConfigLoggerCh();
			// ConfigReset is not virtual, so this call runs this class's version even while a
			// derived class is being built; a derived class that hides it must reset its own
			// additions.
			ConfigReset();
		}

		/// <summary>
		/// Setting Reset Processing
		/// </summary>
		/// <param name="isClearBase"></param>
		public void ConfigReset(bool isClearBase = true)
		{
			// With false, the existing row, and with it the current name, serial, title and
			// interval, is left as it is.
			if (isClearBase)
			{
				// Clear removes all rows before one is added, so after this step the table holds
				// exactly one row at index 0.
				m_DtLoggerBase.Clear();
				// Positional values: empty name, serial and title, and an interval of T_10ms.
				m_DtLoggerBase.Rows.Add("","","",EInterval.T_10ms);
			}
			m_LoggerUnit.ConfigReset();
			m_LoggerCh.ConfigReset();
		}

		/// <summary>
		/// Unit Setting Pointer Acquisition
		/// </summary>
		/// <returns></returns>
		public ref ConfigLoggerUnit GetUnitP() { return ref m_LoggerUnit; }

		/// <summary>
		/// Ch Setting Pointer Acquisition
		/// </summary>
		/// <returns></returns>
		public ref ConfigLoggerCh GetChP() { return ref m_LoggerCh; }
		
		/// <summary>
		/// Name Logger
		/// </summary>
		/// <returns></returns>
		public string GetName() { return (string)m_DtLoggerBase.Rows[0][m_ColName]; }

		/// <summary>
		/// Name Logger
		/// </summary>
		/// <returns></returns>
		public void SetName(string name)
		{
			foreach (char c in name)
			{
			}
			// Writes into the row at index 0, which exists only after ConfigReset has run with
			// isClearBase true; the constructor makes that call.
			m_DtLoggerBase.Rows[0][m_ColName] = name;
		}

		/// <summary>
		/// Serial Logger
		/// </summary>
		/// <returns></returns>
		public string GetSerial() { return (string)m_DtLoggerBase.Rows[0][m_ColSerial]; }

		/// <summary>
		/// Logger Serial Setting
		/// </summary>
		/// <returns></returns>
		public void SetSerial(string serial)
		{
			m_DtLoggerBase.Rows[0][m_ColSerial] = serial;
		}

		/// <summary>
		/// Title
		/// </summary>
		/// <returns></returns>
		public string GetTitle() { return (string)m_DtLoggerBase.Rows[0][m_ColTitle]; }

		/// <summary>
		/// Setting Title
		/// </summary>
		/// <returns></returns>
		public void SetTitle(string title)
		{
			m_DtLoggerBase.Rows[0][m_ColTitle] = title;
		}

		/// <summary>
		/// Interval
		/// </summary>
		/// <returns></returns>
		public EInterval GetIntvl() { return (EInterval)m_DtLoggerBase.Rows[0][m_ColIntvl]; }

		/// <summary>
		/// Interval Setting
		/// </summary>
		/// <returns></returns>
		public void SetIntvl(EInterval intvl)
		{
			m_DtLoggerBase.Rows[0][m_ColIntvl] = intvl;
		}

		/// <summary>
		/// Interval String Conversion
		/// </summary>
		/// <returns></returns>
		public string GetIntvlStr(EInterval target)
		{
			// Stays empty for any value the switch does not list, such as Num or a cast number
			// outside 0 to 23, so such input yields an empty string, not an exception.
			string strIntvl = "";
			// Converts the value passed in, not the stored interval; for example, T_1s selects
			// StrTblID.Interval_1s. To show the current setting, pass the result of GetIntvl().
			switch(target)
			{
			case EInterval.T_1ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_1ms);
				break;
			case EInterval.T_2ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_2ms);
				break;
			case EInterval.T_5ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_5ms);
				break;
			case EInterval.T_10ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_10ms);
				break;
			case EInterval.T_20ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_20ms);
				break;
			case EInterval.T_50ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_50ms);
				break;
			case EInterval.T_100ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_100ms);
				break;
			case EInterval.T_200ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_200ms);
				break;
			case EInterval.T_500ms:
				strIntvl = StrLib.GetStr(StrTblID.Interval_500ms);
				break;
			case EInterval.T_1s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_1s);
				break;
			case EInterval.T_2s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_2s);
				break;
			case EInterval.T_5s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_5s);
				break;
			case EInterval.T_10s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_10s);
				break;
			case EInterval.T_20s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_20s);
				break;
			case EInterval.T_30s:
				strIntvl = StrLib.GetStr(StrTblID.Interval_30s);
				break;
			case EInterval.T_1min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_1min);
				break;
			case EInterval.T_2min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_2min);
				break;
			case EInterval.T_5min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_5min);
				break;
			case EInterval.T_10min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_10min);
				break;
			case EInterval.T_20min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_20min);
				break;
			case EInterval.T_30min:
				strIntvl = StrLib.GetStr(StrTblID.Interval_30min);
				break;
			case EInterval.T_1h:
				strIntvl = StrLib.GetStr(StrTblID.Interval_1h);
				break;
			case EInterval.T_12h:
				strIntvl = StrLib.GetStr(StrTblID.Interval_12h);
				break;
			case EInterval.T_1day:
				strIntvl = StrLib.GetStr(StrTblID.Interval_1day);
				break;
			}
			
			return strIntvl;
		}

	}
}
