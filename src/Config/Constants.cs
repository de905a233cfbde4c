using System;

namespace CanEditor.Src.Config
{
	/// <summary>
	/// 定数定義クラス
	/// </summary>
	public class Constants
	{
		/*---------------

			定数

		---------------*/

		/// <summary>
		/// ユニット最大数
		/// </summary>
		public const Int16		MaxUnitNum		= 12;

		/// <summary>
		/// 最大CANポート数
		/// </summary>
		public const Int16		MaxCanPortNum	= (Int16)ECanPort.PortNum;

		/// <summary>
		/// システムデータサイズ
		/// </summary>
		public const int		constDataSize	= 3072;

		public const int		UdpPort			= 6866;		// UDPポート番号 

		public const int		BufferSize		= 4096;	    // 通信バッファサイズ (byte)

		/// <summary>
		/// 最大CANID範囲
		/// </summary>
		public enum EId : uint
		{
			/// <summary>
			/// Min/Max give the 11-bit standard ID range, 0..0x7FF; ExpMin/ExpMax give the 29-bit
			/// extended range, 0..0x1FFFFFFF.
			/// </summary>
			Min				= 0,
			Max				= 0x000007FF,	// 2047
			ExpMin			= 0,
			ExpMax			= 0x1FFFFFFF,	// 536870911
			/// <summary>
			/// ExpBit is the top bit, above both ID ranges, so it can be set alongside any ID
			/// without colliding with its bits; InvalidBit adds the bit just below it.
			/// </summary>
			ExpBit			= 0x80000000,
			InvalidBit		= 0xC0000000,
			Default			= 0,
		}

		/// <summary>
		/// CANポート番号
		/// </summary>
		public enum ECanPort : short
		{
			Port1,
			Port2,
			PortNum,
		}
	}
}
