/*
 * Settings for 30 channels of the WCalc kind: ConfigReset empties the inherited table, then calls
 * ConfigResetLoggerCh once per channel.
 */
using System;


namespace CanEditor.Src.Config
{
	/// <summary>
	/// Logger WCalcCh Setting Information Class
	/// </summary>
	[Serializable]
	public class ConfigLoggerWCalcCh : ConfigLoggerCh
	{
		public void ConfigReset()
		{
			m_DtLoggerCh.Clear();
			int count = 30;
			for (int i = 0; i < count; i++)
			{
				ConfigResetLoggerCh(ref m_DtLoggerCh);
			}
		}

		public ConfigLoggerWCalcCh() { }

	}
}
