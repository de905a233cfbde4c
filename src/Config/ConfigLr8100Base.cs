using System;
using CanEditor.Src.String.Table;

using CanEditor.Properties;

namespace CanEditor.Src.Config
{
	/// <summary>
	/// 比較合2DMモニタ用設定クラス
	/// </summary>
	[Serializable]
	public class ConfigLr8100Base : ConfigLr8450Base
	{
		//設定情報を格納する内部データテーブルはLr8450Baseクラスに格納

		//チャンネル情報
		ConfigLoggerExpCh m_LoggerExpCh;		//比較合2DMチャンネル情報
		/// <summary>
		/// Calculation channels sit in their own table, reset alongside the other three channel
		/// tables.
		/// </summary>
		ConfigLoggerWCalcCh m_LoggerWCalcCh;	//演算チャンネル情報(Lrシリーズの半分サイズ)
		ConfigLoggerPulseCh m_LoggerPulseCh;	//パルス
		ConfigLoggerAlarmCh m_LoggerAlarmCh;    //アラーム

		//コンストラクタ
		public ConfigLr8100Base()
		{
			m_LoggerExpCh = new ConfigLoggerExpCh();
			m_LoggerWCalcCh = new ConfigLoggerWCalcCh();
			m_LoggerPulseCh = new ConfigLoggerPulseCh();
			m_LoggerAlarmCh = new ConfigLoggerAlarmCh();
			// The base constructor has already run its own reset; this call also fills the four
			// channel tables added here.
			ConfigReset();
		}

		/// <summary>
		/// リセット処理
		/// </summary>
		/// <param name="isClearBase"></param>
		new public void ConfigReset(bool isClearBase = true)
		{
			// Passing false keeps name, serial, title, interval and the unit and channel settings,
			// whose unit kinds a send compares with the logger's, and resets only the channel
			// tables added here.
			if (isClearBase)
			{
				m_DtLoggerBase.Clear();
				// Row 0 must exist, since every getter and setter in the base class reads or
				// writes Rows[0] directly.
				m_DtLoggerBase.Rows.Add("","","",EInterval.T_10ms);
				m_LoggerUnit.ConfigReset();
				m_LoggerCh.ConfigReset();
			}
			m_LoggerExpCh.ConfigReset();
			m_LoggerWCalcCh.ConfigReset();
			m_LoggerPulseCh.ConfigReset();
			m_LoggerAlarmCh.ConfigReset();
		}

		//パルス/アラーム
		public ref ConfigLoggerPulseCh GetPlsChP() { return ref m_LoggerPulseCh; }
		/// <summary>
		/// These return by ref, so assigning through the result replaces the field held by this
		/// object.
		/// </summary>
		public ref ConfigLoggerAlarmCh GetAlmChP() { return ref m_LoggerAlarmCh; }


		/// <summary>
		/// 演算CHポインタ取得
		/// </summary>
		/// <returns></returns>
		public ref ConfigLoggerWCalcCh GetWCalcChP() { return ref m_LoggerWCalcCh; }

		/// <summary>
		/// チャンネル設定ポインタ取得
		/// </summary>
		/// <returns></returns>
		public ref ConfigLoggerExpCh GetExpChP() { return ref m_LoggerExpCh; }

	}
}
