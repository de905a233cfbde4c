/*
 * Channel settings with 5000 entries: ConfigReset empties the inherited table and then calls
 * ConfigResetLoggerCh once per channel.
 */
using System;


namespace CanEditor.Src.Config
{
	/// <summary>
	/// Logger Base Setting Class
	/// </summary>
	[Serializable]
	public class ConfigLoggerExpCh : ConfigLoggerCh
	{
		public void ConfigReset()
		{
			m_DtLoggerCh.Clear();
			int count = 5000;
			for (int i = 0; i < count; i++)
			{
				ConfigResetLoggerCh(ref m_DtLoggerCh);
			}
		}

		public ConfigLoggerExpCh() { }

	}
}
