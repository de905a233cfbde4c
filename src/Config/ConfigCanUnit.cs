/*
 * Holds the settings of one CAN unit: a single-row DataTable of mode, selected port, use flag,
 * backup update period and version text, plus port, input, output, outgoing-message and event
 * objects. The constructor builds the output object for the given logger series, defines the
 * columns and calls ConfigReset, which clears the row and resets every sub-object.
 * OutputConfigReset resets only the output pair. Ref getters expose the sub-objects and their
 * DataTables, and static helpers give display text and the largest CAN ID for a frame format.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.Config
{
	using static Src.String.Table.StrLib;
	using static Src.Config.ConfigBase;
	using static Src.Config.Constants;
	using static LgDt;

	[Serializable]
	public class ConfigCanUnit
	{
		// ------------------------------------------------------------------------------
		// 定数
		// ------------------------------------------------------------------------------
		public enum EMode : sbyte
		{
			/// <summary>
			/// Receive is 0, Send 1 and Search 2 (Max), with Num 3. GetModeStr has text only for
			/// Receive and Send, so Search shows as an empty string.
			/// </summary>
			Min,
			Receive = 0,
			Send, 
			Search,
			Max = Search,
			Num,

			Default = Receive,
		}
		/// <summary>
		/// StandardID is 0 and ExtendedID 1, with Num 2; GetIdMax maps each to its ID ceiling.
		/// </summary>
		public enum FrameFormat : sbyte
		{ 
			Min,
			StandardID = 0,
			ExtendedID, 
			Max = ExtendedID,
			Num,

			Default = StandardID,
		}

		/// <summary>
		/// Column keys for the unit's single row; their order in the constructor must match the
		/// values ConfigReset passes to Rows.Add.
		/// </summary>
		public const string m_ColUseKind = "Mode";			// モード
		public const string m_ColSelectPort = "SelectPort";	// 使用ポート
		public const string m_ColUseCan = "UseCan";			// 測定に使用するチャンネル 
		public const string m_ColUpdateBackUp = "UpdateBackUp";	// バックアップ更新周期
		public const string m_ColVer = "Version";	// バージョン記録(バックアップ確認用)

		// ------------------------------------------------------------------------------
		// メンバ変数
		// ------------------------------------------------------------------------------
		private ConfigCanUnitOutput m_Output;
		private DataTable m_DtCanUnit = new DataTable();
		private ConfigCanUnitPort m_CanPort = new ConfigCanUnitPort();
		private ConfigCanUnitInput m_Input = new ConfigCanUnitInput();
		private ConfigCanUnitOutMsg m_OutMsg = new ConfigCanUnitOutMsg();
		private ConfigCanUnitEvent m_Event = new ConfigCanUnitEvent();

		// ------------------------------------------------------------------------------
		// メンバ関数
		// ------------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ConfigCanUnit(ELoggerSeries lSeries = ELoggerSeries.LR8450s) 
		{
			// The output object is built here rather than in a field initializer because it needs
			// the series, and it must exist before the ConfigReset call below resets it.
			m_Output = new ConfigCanUnitOutput(lSeries);
			
			m_DtCanUnit.Columns.Add(m_ColUseKind, typeof(EMode));
			m_DtCanUnit.Columns.Add(m_ColSelectPort, typeof(ECanPort));
			m_DtCanUnit.Columns.Add(m_ColUseCan, typeof(OnOff));
			m_DtCanUnit.Columns.Add(m_ColUpdateBackUp, typeof(byte));
			m_DtCanUnit.Columns.Add(m_ColVer, typeof(string));
			// 初期設定
			ConfigReset();
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// 初期化
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void ConfigReset()
		{
			m_DtCanUnit.Clear();
			// The defaults are Receive mode, Port1, not used for measurement, backup update period
			// 0 and an empty version string.
			m_DtCanUnit.Rows.Add(EMode.Receive, // モード
							ECanPort.Port1,
							OnOff.Off,
							0,
							"");

			// Because the sub-objects are reset here, both the constructor and ConfigAll's reset
			// paths leave the port, input, event and output tables at their defaults too.
			m_CanPort.ConfigReset();
			m_Input.ConfigReset();
			m_Event.ConfigReset();
			m_Output.ConfigReset();
			m_OutMsg.ConfigReset();
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// 出力CAN設定のみクリアする
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void OutputConfigReset()
		{
			// Only the output and outgoing-message tables are reset; mode, port, input and events
			// keep their values.
			m_Output.ConfigReset();
			m_OutMsg.ConfigReset();
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// 各テーブル取得
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ref DataTable GetDtInput()
		{
			// return ref compiles only because the sub-object's GetTbl also returns by ref, so the
			// caller aliases that object's own table field.
			return ref m_Input.GetTbl();
		}
		public ref DataTable GetDtOutput()
		{
			return ref m_Output.GetTbl();
		}
		public ref DataTable GetDtOutMsg(ECanPort port)
		{
			// The table is chosen by port inside the outgoing-message object, so each port has its
			// own table.
			return ref m_OutMsg.GetTbl(port);
		}		
		public ref DataTable GetDtEvent()
		{
			return ref m_Event.GetTbl();
		}
		public ref DataTable GetDtEventCond(int no)
		{
			return ref m_Event.GetTblPrg(no);
		}
		public ref ConfigCanUnitPort GetCanPort()
		{
			return ref m_CanPort;
		}
		public ref ConfigCanUnitInput GetCanInput()
		{
			return ref m_Input;
		}
		public ref ConfigCanUnitEvent GetCanEvent()
		{
			return ref m_Event;
		}
		public ref ConfigCanUnitOutput GetCanOutput()
		{
			return ref m_Output;
		}
		public ref ConfigCanUnitOutMsg GetCanOutMsg()
		{
			return ref m_OutMsg;
		}
		
		// ------------------------------------------------------------------------------
		/// <summary>
		/// モード
		/// </summary>
		/// -----------------------------------------------------------------------------
		public EMode GetMode()
		{
			return (EMode)m_DtCanUnit.Rows[0][m_ColUseKind];
		}

		public void SetMode(EMode mode)
		{
			m_DtCanUnit.Rows[0][m_ColUseKind] = mode;
		}

		public static string GetModeStr(EMode target)
		{
			string ret = "";
			switch(target)
			{
				case EMode.Receive: ret = GetStr(StrTblID.CanModeReceive); break;
				case EMode.Send: ret = GetStr(StrTblID.CanModeSend); break;
			}
			return ret;
		}
		
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 使用ポート
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ECanPort GetSelectPort()
		{
			return (ECanPort)m_DtCanUnit.Rows[0][m_ColSelectPort];
		}

		public void SetSelectPort(ECanPort port)
		{
			m_DtCanUnit.Rows[0][m_ColSelectPort] = port;
		}

		public static string GetSelectPortStr(ECanPort target)
		{
			string ret = "";
			switch(target)
			{
				case ECanPort.Port1: ret = GetStr(StrTblID.Port1); break;
				case ECanPort.Port2: ret = GetStr(StrTblID.Port2); break;
			}
			return ret;
		}
		
		// ------------------------------------------------------------------------------
		/// <summary>
		/// 測定に使用する
		/// </summary>
		/// -----------------------------------------------------------------------------
		public OnOff GetUseCan()
		{
			return (OnOff)m_DtCanUnit.Rows[0][m_ColUseCan];
		}

		public void SetUseCan(OnOff useCan)
		{
			m_DtCanUnit.Rows[0][m_ColUseCan] = useCan;
		}

		public static string GetUseCanStr(OnOff target)
		{
			string ret = "";
			switch(target)
			{
				case OnOff.Off: ret = GetStr(StrTblID.Off); break;
				case OnOff.On: ret = GetStr(StrTblID.On); break;
			}
			return ret;
		}

		public ref ConfigCanUnitPort GetPort()
		{
			// Same as GetCanPort: both return a ref to m_CanPort.
			return ref m_CanPort;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// ID最大値取得
		/// </summary>
		/// -----------------------------------------------------------------------------
		public static uint GetIdMax(FrameFormat format)
		{
			// Any value other than ExtendedID keeps 0x7FF (2047, the 11-bit standard maximum);
			// ExtendedID gives 0x1FFFFFFF (536870911, the 29-bit maximum).
			uint ret = 0x7FF;
			switch (format)
			{
				case FrameFormat.StandardID: ret = 0x7FF; break;
				case FrameFormat.ExtendedID: ret = 0x1FFFFFFF; break;
			}
			return ret;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// バックアップ更新周期
		/// </summary>
		/// -----------------------------------------------------------------------------
		public byte GetUpdateBackUp()
		{
			// Stored as byte, so the period ranges from 0 to 255; ConfigReset sets 0.
			return (byte)m_DtCanUnit.Rows[0][m_ColUpdateBackUp];
		}
		public void SetUpdateBackUp(byte update)
		{
			m_DtCanUnit.Rows[0][m_ColUpdateBackUp] = update;
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// バージョン
		/// </summary>
		/// -----------------------------------------------------------------------------
		public string GetVersion()
		{
			// Version text starts empty after ConfigReset and is stored as given.
			return (string)m_DtCanUnit.Rows[0][m_ColVer];
		}

		public void SetVersion(string version)
		{
			m_DtCanUnit.Rows[0][m_ColVer] = version;
		}
	}
}
