/*
 * Alarm channel settings: ConfigReset empties the inherited channel table, then calls the
 * inherited ConfigResetLoggerCh four times, once per alarm channel slot.
 */
using System;


namespace CanEditor.Src.Config
{
	/// <summary>
	/// Logger Ale Setting Class
	/// </summary>
	[Serializable]
	public class ConfigLoggerAlarmCh : ConfigLoggerCh
	{
		public void ConfigReset()
		{
			m_DtLoggerCh.Clear();
			int count = 4;//現行機はアラームチャネルが１つ、但しムーブアラーム、ディレイアラーム、の対応を見据えて、取り敢えず４つアラームチャネルを設定することにしておく
			for (int i = 0; i < count; i++)
			{
				ConfigResetLoggerCh(ref m_DtLoggerCh);
			}

		}

		public ConfigLoggerAlarmCh() { }

	}
}
