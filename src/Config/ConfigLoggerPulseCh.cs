/*
 * Pulse channel settings: ConfigReset empties the inherited table and calls ConfigResetLoggerCh
 * once, for the single pulse channel.
 */
using System;


namespace CanEditor.Src.Config
{
	/// <summary>
	/// Loggeur Pulse Channel Class
	/// </summary>
	[Serializable]
	public class ConfigLoggerPulseCh : ConfigLoggerCh
	{
		public void ConfigReset()
		{
			m_DtLoggerCh.Clear();
			int count = 1;//現行機はパルスが１つで固定
			for (int i = 0; i < count; i++)
			{
				ConfigResetLoggerCh(ref m_DtLoggerCh);
			}
		}

		public ConfigLoggerPulseCh() { }

	}
}
