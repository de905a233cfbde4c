/*
 * Holds the settings of one CAN input item as private fields behind plain Get and Set pairs.
 * Values start from the class's own defaults or from ConfigCanUnitInput constants. Every setter
 * stores its argument as given, with no range or consistency check, so rules such as a minimum
 * below its maximum are up to the callers.
 */
using CanEditor.Src.Config;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// 計測CAN入力項目のデータ格納クラスです。
    /// </summary>
    internal class InputItemControlBData
    {
        /// <summary>
        /// False until SetExist is called, so an item is not marked present by default.
        /// </summary>
        private bool m_Exist;
        /// <summary>
        /// Enum fields without an initializer start at their enum's zero value.
        /// </summary>
        private Constants.ECanPort m_Port;
        private ConfigCanUnitInput.EChType m_ChType;
        /// <summary>
        /// The frame ID is stored as given, with no width check against m_Format.
        /// </summary>
        private uint m_Id;
        private ConfigCanUnit.FrameFormat m_Format;
        /// <summary>
        /// Backs GetComment and SetComment. It starts as an empty string rather than null.
        /// </summary>
        private string m_Label = "";

        /// <summary>
        /// Starts empty rather than null, so it can be read before it is set.
        /// </summary>
        private string m_SigName = "";
        /// <summary>
        /// The start bit is signed, so a negative value can be stored, and nothing here rejects it.
        /// </summary>
        private short m_StartBit;
        /// <summary>
        /// Bit length behind GetDataLen and SetDataLen. It defaults to 2 and is limited to 0 to 255
        /// by its byte type.
        /// </summary>
        private byte m_BitLen = 2;
        private ConfigCanUnitInput.EEndianType m_EndianType;
        private ConfigCanUnitInput.EValType m_ValType;
        private ConfigCanUnitInput.EInputType m_InputType;
        private string m_Unit = "";
        /// <summary>
        /// The scaling factor starts at kDefaultRatio, and the offset below starts at 0.
        /// </summary>
        private double m_Ratio = ConfigCanUnitInput.kDefaultRatio;
        private double m_Offset;
        /// <summary>
        /// Input range: the maximum starts at kDefaultInMax and the minimum at 0. The two are never
        /// compared.
        /// </summary>
        private double m_Max = ConfigCanUnitInput.kDefaultInMax;
        private double m_Min;
        /// <summary>
        /// Display range defaults come from their own constants, separate from the input range.
        /// </summary>
        private double m_DispMax = ConfigCanUnitInput.kDefaultDispMax;
        private double m_DispMin = ConfigCanUnitInput.kDefaultDispMin;
        /// <summary>
        /// The digit count starts at kDefaultValidDigit, and SetDigit accepts any int.
        /// </summary>
        private int m_NumDigits = ConfigCanUnitInput.kDefaultValidDigit;
        private ConfigBase.DispFormat m_DispFormat;
        /// <summary>
        /// The display colour starts at Col1.
        /// </summary>
        private ConfigCanUnitInput.EDispColor m_DispColor = ConfigCanUnitInput.EDispColor.Col1;
        /// <summary>
        /// The threshold starts at 0.
        /// </summary>
        private double m_Threshold;

        public bool GetExist()
        {
            return m_Exist;
        }

        public void SetExist(bool exist)
        {
            m_Exist = exist;
        }

        public Constants.ECanPort GetPort()
        {
            return m_Port;
        }

        public void SetPort(Constants.ECanPort port)
        {
            m_Port = port;
        }

        public ConfigCanUnitInput.EChType GetChType()
        {
            return m_ChType;
        }

        public void SetChType(ConfigCanUnitInput.EChType type)
        {
            m_ChType = type;
        }

        public ConfigCanUnit.FrameFormat GetFormat()
        {
            return m_Format;
        }

        public void SetFormat(ConfigCanUnit.FrameFormat format)
        {
            m_Format = format;
        }

        public uint GetId()
        {
            return m_Id;
        }

        public void SetId(uint id)
        {
            m_Id = id;
        }

        public string GetSigName()
        {
            return m_SigName;
        }

        public void SetSigName(string sigName)
        {
            m_SigName = sigName;
        }

        public string GetComment()
        {
            return m_Label;
        }

        public void SetComment(string label)
        {
            m_Label = label;
        }

        public short GetStartBit()
        {
            return m_StartBit;
        }

        public void SetStartBit(short bit)
        {
            m_StartBit = bit;
        }

        /// <summary>
        /// Returns the bit length held in m_BitLen, not a count of bytes.
        /// </summary>
        public byte GetDataLen()
        {
            return m_BitLen;
        }

        public void SetDataLen(byte len)
        {
            m_BitLen = len;
        }

        public ConfigCanUnitInput.EEndianType GetEndian()
        {
            return m_EndianType;
        }

        public void SetEndian(ConfigCanUnitInput.EEndianType endian)
        {
            m_EndianType = endian;
        }

        public ConfigCanUnitInput.EValType GetValType()
        {
            return m_ValType;
        }

        public void SetValType(ConfigCanUnitInput.EValType type)
        {
            m_ValType = type;
        }

        public string GetUnit()
        {
            return m_Unit;
        }

        public void SetUnit(string unit)
        {
            m_Unit = unit;
        }

        public ConfigCanUnitInput.EInputType GetInputType()
        {
            return m_InputType;
        }

        public void SetInputType(ConfigCanUnitInput.EInputType type)
        {
            m_InputType = type;
        }

        public double GetRatio()
        {
            return m_Ratio;
        }

        public void SetRatio(double ratio)
        {
            m_Ratio = ratio;
        }

        public double GetOffset()
        {
            return m_Offset;
        }

        public void SetOffset(double offset)
        {
            m_Offset = offset;
        }

        public double GetMax()
        {
            return m_Max;
        }

        public void SetMax(double max)
        {
            m_Max = max;
        }

        public double GetMin()
        {
            return m_Min;
        }

        public void SetMin(double min)
        {
            m_Min = min;
        }

        public double GetDispMax()
        {
            return m_DispMax;
        }

        public void SetDispMax(double max)
        {
            m_DispMax = max;
        }

        public double GetDispMin()
        {
            return m_DispMin;
        }

        public void SetDispMin(double min)
        {
            m_DispMin = min;
        }

        public int GetDigit()
        {
            return m_NumDigits;
        }

        public void SetDigit(int digit)
        {
            m_NumDigits = digit;
        }

        public ConfigBase.DispFormat GetDispFormat()
        {
            return m_DispFormat;
        }

        public void SetDispFormat(ConfigBase.DispFormat dispFormat)
        {
            m_DispFormat = dispFormat;
        }

        public ConfigCanUnitInput.EDispColor GetDispColor()
        {
            return m_DispColor;
        }

        public void SetDispColor(ConfigCanUnitInput.EDispColor dispColor)
        {
            m_DispColor = dispColor;
        }

        public double GetThreshold()
        {
            return m_Threshold;
        }

        public void SetThreshold(double threshold)
        {
            m_Threshold = threshold;
        }
    }
}
