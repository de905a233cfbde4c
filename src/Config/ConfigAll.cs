/*
 * Gathers every setting the editor edits into one serializable object: general settings, base
 * settings for the LR8450s and LR8100s series, one CAN unit per LR8450s unit slot, a single CAN
 * unit for LR8100s, and copy work. Accessors return by ref, so callers alias the fields and can
 * even replace them. The reset methods clear nested groups of settings in place. The DataTable
 * getters send each request either to the LR8100s unit or to the indexed LR8450s unit, chosen by
 * logger series. Two static helpers edit DataTables that back grids.
 */
using System.Windows.Forms;
using System.Data;
using CanEditor.Src.File;
using MetroFramework.Controls;

namespace CanEditor.Src.Config
{
	using static Src.String.Table.StrLib;
	using static Src.Config.ConfigBase;

	/// <summary>
	/// Binary serialization walks every field, so each field type, including the nested config
	/// classes, must also be serializable.
	/// </summary>
	[System.Serializable]
	public class ConfigAll
	{
		// ------------------------------------------------------------------------------
		// メンバ変数
		// ------------------------------------------------------------------------------
		ConfigBase m_Base = new ConfigBase();
		ConfigLr8450Base m_Lr8450 = new ConfigLr8450Base();
		ConfigLr8100Base m_Lr8100 = new ConfigLr8100Base();
		/// <summary>
		/// The LR8450s unit count, LgDt.kMaxNumUnit (12), sizes this array and bounds the
		/// constructor and every reset loop.
		/// </summary>
		ConfigCanUnit[] m_CanUnitLR8450 = new ConfigCanUnit[LgDt.kMaxNumUnit];
		/// <summary>
		/// The array elements use the constructor's LR8450s default, but this unit passes LR8100s,
		/// so its output settings are built for that series.
		/// </summary>
		ConfigCanUnit m_CanUnitLR8100 = new ConfigCanUnit(ELoggerSeries.LR8100s);
		CopyWork m_Copy = new CopyWork();

		// ------------------------------------------------------------------------------
		// コンストラクタ
		// ------------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ConfigAll() 
		{
			// Every slot must be filled here, because array elements start null and the reset
			// loops and GetCanUnitP would otherwise throw NullReferenceException.
			for(int i=0; i<LgDt.kMaxNumUnit; i++) 
			{
				m_CanUnitLR8450[i] = new ConfigCanUnit();
			}
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// すべての設定を削除する
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void ResetConfigAll()
		{
			FileIo.DeleteDefault();
			// The language is read from the configuration MainForm holds before m_Base.ConfigReset
			// clears the row, so a full reset keeps that language instead of falling back to the
			// English default.
			m_Base.ConfigReset(MainForm.GetConfP().GetBaseP().GetLanguage());
			m_Lr8450.ConfigReset(true);
			m_Lr8100.ConfigReset(true);
			m_CanUnitLR8100.ConfigReset();
			for(int i=0; i<LgDt.kMaxNumUnit; i++) 
			{
				m_CanUnitLR8450[i].ConfigReset();
			}
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// CAN設定のみクリアする
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void ResetConfigCan()
		{
			// Unlike ResetConfigAll, this leaves m_Base alone, so language, connection, display
			// and filter settings survive, and the series bases get false instead of true.
			FileIo.DeleteDefault();
			m_Lr8450.ConfigReset(false);
			m_Lr8100.ConfigReset(false);
			m_CanUnitLR8100.ConfigReset();
			for(int i=0; i<LgDt.kMaxNumUnit; i++) 
			{
				m_CanUnitLR8450[i].ConfigReset();
			}
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// 出力CAN設定のみクリアする
		/// </summary>
		/// -----------------------------------------------------------------------------
		public void ResetOutputConfigCan()
		{
			// Nothing is deleted here, and only the output and outgoing-message tables are reset,
			// so each unit's mode, port, input and event settings stay.
			m_CanUnitLR8100.OutputConfigReset();
			for(int i=0; i<LgDt.kMaxNumUnit; i++) 
			{
				m_CanUnitLR8450[i].OutputConfigReset();
			}
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// メンバ取得
		/// </summary>
		/// -----------------------------------------------------------------------------
		public ref ConfigBase GetBaseP()
		{
			return ref m_Base;
		}
		public ref ConfigLr8450Base GetLr8450P()
		{
			return ref m_Lr8450;
		}
		public ref ConfigLr8100Base GetLr8100P()
		{
			return ref m_Lr8100;
		}
		public ref ConfigCanUnit GetCanUnitP(int unit)
		{
			// unit must be 0 to kMaxNumUnit-1; any other value throws IndexOutOfRangeException.
			return ref m_CanUnitLR8450[unit];
		}
		public ref CopyWork GetCopyWorkP()
		{
			return ref m_Copy;
		}
		public ref ConfigCanUnit GetCanUnitLR8100P()
		{
			return ref m_CanUnitLR8100;
		}
		public ref DataTable GetDtInput(int unit, ELoggerSeries lSeries=ELoggerSeries.LR8450s)
		{
			if(lSeries == ELoggerSeries.LR8100s) 
			{
				// Filtering the default view hides rows whose Enable is 0 from anything bound to
				// that view, while the table still holds every row. For LR8100s the unit argument
				// is ignored, and any other series, including Unknow, takes the LR8450s branch.
				m_CanUnitLR8100.GetDtInput().DefaultView.RowFilter = "Enable <> 0";
				return ref m_CanUnitLR8100.GetDtInput();
			} 
			else 
			{
				m_CanUnitLR8450[unit].GetDtInput().DefaultView.RowFilter = "Enable <> 0";
				return ref m_CanUnitLR8450[unit].GetDtInput();
			}
		}
		public ref DataTable GetDtOutput(int unit, ELoggerSeries lSeries=ELoggerSeries.LR8450s)
		{
			if(lSeries == ELoggerSeries.LR8100s) 
			{
				return ref m_CanUnitLR8100.GetDtOutput();
			} 
			else 
			{
				return ref m_CanUnitLR8450[unit].GetDtOutput();
			}
		}
		public ref DataTable GetDtEvent(int unit, ELoggerSeries lSeries=ELoggerSeries.LR8450s)
		{
			if(lSeries == ELoggerSeries.LR8100s) 
			{
				return ref m_CanUnitLR8100.GetDtEvent();
			} 
			else 
			{
				return ref m_CanUnitLR8450[unit].GetDtEvent();
			}
		}
		public ref DataTable GetDtEventCond(int unit, int condNo, ELoggerSeries lSeries=ELoggerSeries.LR8450s)
		{
			if(lSeries == ELoggerSeries.LR8100s) 
			{
				return ref m_CanUnitLR8100.GetDtEventCond(condNo);
			} 
			else 
			{
				return ref m_CanUnitLR8450[unit].GetDtEventCond(condNo);
			}
		}
		public ref DataTable GetDtCh()
		{
			// The series comes from MainForm's stored settings, not from a parameter; after a base
			// reset it is Unknow, which selects the LR8450s channel table.
			if(MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ELoggerSeries.LR8100s) 
			{
				return ref m_Lr8100.GetChP().GetTbl();
			} 
			else 
			{
				return ref m_Lr8450.GetChP().GetTbl();
			}
		}

		// ------------------------------------------------------------------------------
		/// <summary>
		/// DataTableより削除を行う(グリッド削除ができないため代替方法)
		/// </summary>
		/// -----------------------------------------------------------------------------
		public static void DeleteFromDt(int unit, ref DataTable dt, ref MetroGrid grid)
		{
			// 更新前に同一キーが入っていることを回避するために論理削除から更新
			// int直接指定すると警告するため回避
			DataGridViewCheckBoxCell cell;
			int i;
			// Grid row i must match dt.Rows[i]. Deleting a row added since the last AcceptChanges
			// removes it at once and shifts only higher indexes, so walking backwards keeps the
			// lower indexes valid.
			for(i = grid.Rows.Count-1; i >= 0; i--) 
			{
				cell = (DataGridViewCheckBoxCell)grid[(int)Controls.InputListControl.ItemID.Check, i];
				// Only a checked box counts: a true value prints as True, and null or false cells
				// are skipped.
				if(cell.Value != null && cell.Value.ToString() == "True") 
				{
					dt.Rows[i].Delete();
				}
			}
			dt.AcceptChanges();
		}
		
		// ------------------------------------------------------------------------------
		/// <summary>
		/// DataTableに追加可能か
		/// </summary>
		/// -----------------------------------------------------------------------------
		public static bool IsAddCanList(ref DataTable dt, int no)
		{
			bool ret = false;
			// Adding is refused when the table has fewer rows than no; otherwise it is allowed
			// only while count plus one stays below 500. For example, with no = 5, 10 rows gives
			// true, 3 rows gives false and 499 rows gives false.
			if(dt.Rows.Count < no)
			{
			}
			else if((dt.Rows.Count+1) < 500)
			{
				ret = true;
			}
			return ret;
		}
	}
}
