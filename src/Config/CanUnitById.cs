namespace CanEditor.Src.Config
{
	/// <summary>
	/// Range of the start bit of a CAN signal: a CAN FD frame holds 64 bytes, bits 0 to 511.
	/// </summary>
	public static class CanUnitById
	{
		public const short kMinBitNo = 0;
		public const short kMaxBitNo = 511;
	}
}
