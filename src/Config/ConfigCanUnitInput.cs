/*
 * Keeps the CAN input channel settings in one DataTable, with one row per channel and a fixed set
 * of typed columns. The constructor defines the columns and then calls ConfigReset, which fills in
 * default rows. After that, each Get/Set pair reads or writes one cell, picked by row index and
 * column-name constant, and each static *Str method turns a value into display text. TestSet,
 * DeleteDtUpdate and ConfigReset rebuild or pad the rows through AddInitRow, which also gives each
 * row its default colour. Two static converters map between factor/offset scaling and the max/min
 * value range for a bit length and value type.
 */
using CanEditor.Src.CustomTool;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.Config
{
    [Serializable]
    public class ConfigCanUnitInput
    {
        /// <summary>
        /// Min and Max are taken from CanUnitById, and Default equals Min. The Int16 underlying
        /// type matches the Int16 type of the StartBit column.
        /// </summary>
        public enum EStartBit : Int16
        {
            Min = CanUnitById.kMinBitNo,
            Max = CanUnitById.kMaxBitNo,
            Default = Min,
        }
        /// <summary>
        /// Max is FloatBitLen * 2, which is 64, the same as DoubleBitLen. The byte underlying type
        /// matches the Len column.
        /// </summary>
        public enum EDataBitLen : byte
        {
            Min = 1,
            Max = ConfigCanUnitInput.FloatBitLen * 2,
            Default = 2,
        }
        public enum EEndianType : sbyte
        {
            Motorola_Big = 0,
            Intel_Little = 1,
            Default = Motorola_Big,
        }
        public enum EChType : sbyte
        {
            CanData = 0,
            IdCount = 1,
            Default = CanData,
        }
        /// <summary>
        /// FactorOffsetToMaxMin and MaxMinToFactorOffset use these values to pick their formula.
        /// </summary>
        public enum EValType : sbyte
        {
            Unsigned    = 0,
            Signed      = 1,
            Float       = 2,
            Double      = 3,
            Default     = Unsigned,
        }
        public enum EInputType : sbyte
        {
            Ratio = 0,
            MaxMin = 1,

            Default = Ratio,
        }
        /// <summary>
        /// Col1 to Col24 each map to an RGB value in GetDispColorRGB. Max (24) is the palette size
        /// that GetDispColorDefault wraps on. Num (25) also counts None.
        /// </summary>
        public enum EDispColor : byte
        {
            None = 0,
            Col1 = 1,
            Col2 = 2,
            Col3 = 3,
            Col4 = 4,
            Col5 = 5,
            Col6 = 6,
            Col7 = 7,
            Col8 = 8,
            Col9 = 9,
            Col10 = 10,
            Col11 = 11,
            Col12 = 12,
            Col13 = 13,
            Col14 = 14,
            Col15 = 15,
            Col16 = 16,
            Col17 = 17,
            Col18 = 18,
            Col19 = 19,
            Col20 = 20,
            Col21 = 21,
            Col22 = 22,
            Col23 = 23,
            Col24 = 24,
            Max = 24,
            Num = Max + 1,
        }
        public const string m_ColSize = "Size";
        public const string m_ColCheck = "Check";
        public const string m_ColEdit = "Edit";
        public const string m_ColMsg = "Msg";
        public const string m_ColNo = "No";
        public const string m_ColEnable = "Enable";
        public const string m_ColStore = "Store";
        public const string m_ColSigName = "SigName";
        public const string m_ColComment = "Comment";
        public const string m_ColUnit = "Unit";
        public const string m_ColPort = "Port";
        public const string m_ColChType = "ChType";
        public const string m_ColId = "ID";
        public const string m_ColFormat = "Format";
        public const string m_ColStartBit = "StartBit";
        public const string m_ColLen = "Len";
        public const string m_ColEndian = "Endian";
        public const string m_ColValType = "ValType";
        public const string m_ColInputType = "InputType";
        public const string m_ColRatio = "Ratio";
        public const string m_ColOffset = "Offset";
        public const string m_ColMax = "Max";
        public const string m_ColMin = "Min";
        public const string m_ColDispMax = "DispMax";
        public const string m_ColDispMin = "DispMin";
        public const string m_ColDigit = "Digit";
        public const string m_ColDispFormatCh = "DispFormatCh";
        public const string m_ColColor = "DispColor";
        public const string m_ColThre = "Threshold";
        /// <summary>
        /// IdBitLen (16) is the data length of every row that TestSet mode 6 adds. DoubleBitLen
        /// (64) is where the data-length cycle in the other TestSet modes wraps back to 1.
        /// </summary>
        public const int IdBitLen = 2 * 8;// =16;
        public const int FloatBitLen = 4 * 8;// =32;
        public const int DoubleBitLen = 8 * 8;// =64;
        public const double kDefaultRatio = 1.0;
        public const double kDefaultOffset = 0.0;
        public const double kDefaultMaxValue = 9.9999E+29;
        public const double kDefaultMinValue = -kDefaultMaxValue;
        public const double kDefaultInMax = +1.0;
        public const double kDefaultInMin = 0.0;
        public const double kDefaultDispMax = +1.0;
        public const double kDefaultDispMin = -1.0;
        public const int kDefaultValidDigit = (int)LgDt.NumDigits.Default;
        public const double kDbcMaxValue =  1.797_693_134_8E+308;
        public const double kDbcMinValue = -1.797_693_134_8E+308;
        /// <summary>
        /// kDbcValidDigit is the precision that SetRatio/SetOffset round with and that
        /// GetRatioStr/GetOffsetStr format with.
        /// </summary>
        public const int kDbcValidDigit = ConfigBase.FmtPrecisionGeneral;


        /// <summary>
        /// This table is the only store for the channels. The row index is the channel number that
        /// every Get/Set takes. Rows.Add(object[]) fills columns by position, so the object arrays
        /// in AddInitRow and TestSet must list their values in the same order as the constructor
        /// adds the columns.
        /// </summary>
        DataTable m_InputTbl = new DataTable();
        public ConfigCanUnitInput()
        {
            m_InputTbl.Columns.Add(m_ColEnable, typeof(LgDt.OnOff));
            m_InputTbl.Columns.Add(m_ColStore, typeof(bool));
            m_InputTbl.Columns.Add(m_ColSigName, typeof(string));
            m_InputTbl.Columns.Add(m_ColComment, typeof(string));
            m_InputTbl.Columns.Add(m_ColUnit, typeof(string));
            m_InputTbl.Columns.Add(m_ColPort, typeof(Constants.ECanPort));
            m_InputTbl.Columns.Add(m_ColChType, typeof(EChType));
            m_InputTbl.Columns.Add(m_ColId, typeof(uint));
            m_InputTbl.Columns.Add(m_ColFormat, typeof(ConfigCanUnit.FrameFormat));
            m_InputTbl.Columns.Add(m_ColStartBit, typeof(Int16));
            m_InputTbl.Columns.Add(m_ColLen, typeof(byte));
            m_InputTbl.Columns.Add(m_ColEndian, typeof(EEndianType));
            m_InputTbl.Columns.Add(m_ColValType, typeof(EValType));
            m_InputTbl.Columns.Add(m_ColInputType, typeof(EInputType));
            m_InputTbl.Columns.Add(m_ColRatio, typeof(double));
            m_InputTbl.Columns.Add(m_ColOffset, typeof(double));
            m_InputTbl.Columns.Add(m_ColMax, typeof(double));
            m_InputTbl.Columns.Add(m_ColMin, typeof(double));
            m_InputTbl.Columns.Add(m_ColDispMax, typeof(double));
            m_InputTbl.Columns.Add(m_ColDispMin, typeof(double));
            m_InputTbl.Columns.Add(m_ColDigit, typeof(int));
            m_InputTbl.Columns.Add(m_ColDispFormatCh, typeof(ConfigBase.DispFormat));
            m_InputTbl.Columns.Add(m_ColColor, typeof(EDispColor));
            m_InputTbl.Columns.Add(m_ColThre, typeof(double));
            // Fills the table with LgDt.kMaxNumCanUnitCh default rows, so every index below that count
            // is valid right after construction.
            ConfigReset();
        }
        /// <summary>
        /// Appends one row of default values with Enable Off and Store false. The no argument only
        /// picks the colour through GetDispColorDefault: 0 gives Col1, 23 gives Col24 and 24 gives
        /// Col1 again.
        /// </summary>
        void AddInitRow(int no)
        {
            m_InputTbl.Rows.Add(new object[]
            {
                LgDt.OnOff.Off,
                false,
                "",
                "",
                "",
                Constants.ECanPort.Port1,
                EChType.CanData,
                Constants.EId.Min,
                ConfigCanUnit.FrameFormat.StandardID,
                EStartBit.Min,
                EDataBitLen.Default,
                EEndianType.Motorola_Big,
                EValType.Unsigned,
                EInputType.Ratio,
                kDefaultRatio,
                kDefaultOffset,
                kDefaultInMax,
                kDefaultInMin,
                kDefaultDispMax,
                kDefaultDispMin,
                LgDt.NumDigits.Default,
                ConfigBase.DispFormat.Decimal,
                GetDispColorDefault(no),
                0.0
            });

        }
        /// <summary>
        /// Fills the table with generated rows for the given mode. Modes 0..3 add 500, 250, 100 or
        /// 50 alternating rows, and mode 6 adds LgDt.kMaxNumCanUnitCh uniform rows. Mode 4 resets the
        /// table and mode 5 writes a DBC file. The table is cleared first in every case.
        /// </summary>
        public void TestSet(int mode)
        {
            // Clear drops every row but keeps the columns, so the row arrays below still fit the
            // table.
            m_InputTbl.Clear();
            // msgNoIncr picks which generator runs. Only mode 6 sets it, which selects the uniform
            // rows. Every other mode uses the alternating rows.
            bool msgNoIncr = false;

            {
                // rowNum starts at 500. Modes 4 and 5, and any unlisted mode, leave it unchanged,
                // so 500 alternating rows are still added after their own action. In mode 4 that
                // means on top of the rows ConfigReset has just added.
                int rowNum = 500;
                int effectChType = 0;
                int effectPortNum = 0;
                int iIsExtended = 0;
                // idStart drops by one after each alternating row, so row k gets ID 500 - k. With
                // 500 rows the IDs run from 500 down to 1. Mode 6 never decrements it, so all its
                // rows share ID 500.
                UInt32 idStart = 500;
                int effectEndian = 0;
                int effectStartBit = 100;
                int effectDataLen = 1;
                switch (mode)
                {
                    case 0:
                        rowNum = 500;
                        break;
                    case 1:
                        rowNum = 250;
                        break;
                    case 2:
                        rowNum = 100;
                        break;
                    case 3:
                        rowNum = 50;
                        break;
                    case 4:
                        ConfigReset();
                        break;
                    case 5:
                        // The file name is a relative path, so the DBC file lands in the process's
                        // current working directory. Only Port1 is passed.
                        string fileName = "./testDbc.DBC";
                        File.SaveConfig.ExecSaveDbc(
                            fileName, Constants.ECanPort.Port1);
                        break;
                    case 6:
                        // Mode 6 fills exactly LgDt.kMaxNumCanUnitCh rows, so the top-up loop at
                        // the end adds none.
                        rowNum = LgDt.kMaxNumCanUnitCh;
                        msgNoIncr = true;
                        break;
                };
                if (false == msgNoIncr)
                {
                    for (int iCnt = 0; iCnt < rowNum; iCnt++)
                    {
                        m_InputTbl.Rows.Add(new object[]
                        {
                            LgDt.OnOff.On,
                            true,
                            "Sig",
                            "Com",
                            "V",
                            (Constants.ECanPort)effectPortNum,
                            (EChType)effectChType,
                            (Constants.EId)idStart,
                            (ConfigCanUnit.FrameFormat)iIsExtended,
                            effectStartBit,
                            effectDataLen,
                            (EEndianType)effectEndian,
                            EValType.Unsigned,
                            EInputType.Ratio,
                            kDefaultRatio,
                            kDefaultOffset,
                            kDefaultInMax,
                            kDefaultInMin,
                            kDefaultDispMax,
                            kDefaultDispMin,
                            LgDt.NumDigits.Default,
                            ConfigBase.DispFormat.Decimal,
                            GetDispColorDefault(iCnt),
                            0.0
                        });
                        // Each toggle flips between 0 and 1 per row. Even rows get value 0 for
                        // port, channel type, frame format and endian, and odd rows get 1.
                        effectChType = effectChType == 1 ? 0 : 1;
                        effectPortNum = effectPortNum == 1 ? 0 : 1;
                        iIsExtended = iIsExtended == 1 ? 0 : 1;
                        idStart--;
                        effectEndian = effectEndian == 1 ? 0 : 1;
                        // Start bit cycles through 100 to 400. The row after the one with 400 gets
                        // 100 again.
                        effectStartBit++;
                        if (400 < effectStartBit)
                        {
                            effectStartBit = 100;
                        }
                        // Data length cycles through 1 to 64. The row after the one with length 64
                        // gets 1 again.
                        effectDataLen++;
                        if (DoubleBitLen < effectDataLen)
                        {
                            effectDataLen = 1;
                        }
                    }

                }
                else
                {
                    for (int iCnt = 0; iCnt < rowNum; iCnt++)
                    {
                        m_InputTbl.Rows.Add(new object[]
                        {
                            LgDt.OnOff.On,
                            true,
                            "Sig",
                            "Com",
                            "V",
                            Constants.ECanPort.Port1,
                            EChType.CanData,
                            (Constants.EId)idStart,
                            ConfigCanUnit.FrameFormat.StandardID,
                            0,
                            ConfigCanUnitInput.IdBitLen,
                            EEndianType.Motorola_Big,
                            EValType.Unsigned,
                            EInputType.Ratio,
                            kDefaultRatio,
                            kDefaultOffset,
                            kDefaultInMax,
                            kDefaultInMin,
                            kDefaultDispMax,
                            kDefaultDispMin,
                            LgDt.NumDigits.Default,
                            ConfigBase.DispFormat.Decimal,
                            GetDispColorDefault(iCnt),
                            0.0
                        });
                    }
                }
            }
            // Tops the table up to LgDt.kMaxNumCanUnitCh rows. If the table already holds more than
            // that, nothing is added and nothing is removed.
            int restCnt = (LgDt.kMaxNumCanUnitCh) - m_InputTbl.Rows.Count;
            for (int iCnt = 0; iCnt < restCnt; iCnt++)
            {
                AddInitRow(iCnt);
            }
        }
        /// <summary>
        /// Removes every table row whose grid checkbox cell is selected, then pads the table with
        /// default rows until it holds maxNum rows. Grid row i must correspond to table row i. The
        /// padding colours restart from Col1 because AddInitRow gets 0, 1, 2 and so on. Example:
        /// with 100 rows, 3 selected and maxNum 100, 97 rows stay and 3 default rows are appended,
        /// coloured Col1, Col2 and Col3.
        /// </summary>
        public void DeleteDtUpdate(ref CustomGrid grid, int maxNum)
        {

            // The selection is taken first: each delete moves the grid's selection to another row.
            // Walks backwards so that, when Delete removes a newly added row at once, the rows
            // still to be checked keep the same index as their grid rows. Column 0 of the grid is
            // read as a checkbox cell.
            bool[] selected = new bool[grid.Rows.Count];
            for (int iCnt = 0; iCnt < selected.Length; iCnt++)
            {
                selected[iCnt] = ((DataGridViewCheckBoxCell)grid[0, iCnt]).Selected;
            }
            for (int iCnt = grid.Rows.Count - 1; 0 <= iCnt; iCnt--)
            {
                if (selected[iCnt])
                {
                    m_InputTbl.Rows[iCnt].Delete();
                }
            }
            // Delete only marks rows that are not newly added. AcceptChanges removes them for
            // real. Without it, Rows.Count on the next line would still include them and too few
            // rows would be padded. Reading a marked row's values would also throw.
            m_InputTbl.AcceptChanges();

            // If the table already holds maxNum rows or more, restCnt is zero or negative and
            // nothing is added or removed.
            int restCnt = (maxNum) - m_InputTbl.Rows.Count;
            for (int iCnt = 0; iCnt < restCnt; iCnt++)
            {
                AddInitRow(iCnt);
            }
        }

        // Return save data transmission.
        public ref DataTable GetTbl()
        {
            return ref m_InputTbl;
        }

        /// <summary>
        /// DataTable.Copy duplicates both the schema and the rows. Later edits to DtSrc therefore
        /// do not reach this object, and a caller holding the previous table as a plain variable
        /// keeps working on the old object.
        /// </summary>
        public void CopyTbl(ref DataTable DtSrc)
        {

            m_InputTbl = DtSrc.Copy();
        }


        // Reset data of CAN input setting.
        public void ConfigReset()
        {
            // Clear keeps the columns and drops every row. The loop then rebuilds exactly
            // LgDt.kMaxNumCanUnitCh default rows, coloured Col1 onward.
            m_InputTbl.Clear();
            for (int iCnt = 0; iCnt < (LgDt.kMaxNumCanUnitCh); iCnt++)
            {
                AddInitRow(iCnt);
            }
        }

        /// <summary>
        /// Every per-channel accessor indexes Rows with no, so an index at or beyond Rows.Count
        /// throws IndexOutOfRangeException. The getters cast the cell back to its column type,
        /// which throws InvalidCastException if the cell holds DBNull. Rows added by AddInitRow or
        /// TestSet have no null cells.
        /// </summary>
        public LgDt.OnOff GetEnable(int no)
        {
            return (LgDt.OnOff)m_InputTbl.Rows[no][m_ColEnable];
        }
        public void SetEnable(int no, LgDt.OnOff enable)
        {
            m_InputTbl.Rows[no][m_ColEnable] = enable;
        }
        /// <summary>
        /// Values with no case of their own return an empty string. The other enum *Str methods
        /// follow the same rule.
        /// </summary>
        public static string GetEnableStr(LgDt.OnOff target)
        {
            string ret = "";
            switch (target)
            {
                case LgDt.OnOff.Off:
                    ret = StrLib.GetStr(StrTblID.Off);
                    break;
                case LgDt.OnOff.On:
                    ret = StrLib.GetStr(StrTblID.On);
                    break;
                default:
                    break;
            }
            return ret;
        }
        //inquiry and setup signal save enable or not
        public bool GetStore(int no)
        {
            return (bool)m_InputTbl.Rows[no][m_ColStore];
        }
        public void SetStore(int no, bool enable)
        {
            m_InputTbl.Rows[no][m_ColStore] = enable;
        }
        /// <summary>
        /// Store text reuses the On/Off strings from the string table, so it reads the same as the
        /// Enable text.
        /// </summary>
        public static string GetStoreStr(bool target)
        {
            if (false == target)
            {
                return StrLib.GetStr(StrTblID.Off);
            }
            else
            {
                return StrLib.GetStr(StrTblID.On);
            }
        }
        public Constants.ECanPort GetPort(int no)
        {
            return (Constants.ECanPort)m_InputTbl.Rows[no][m_ColPort];
        }
        public void SetPort(int no, Constants.ECanPort port)
        {
            m_InputTbl.Rows[no][m_ColPort] = port;
        }
        public static string GetPortStr(Constants.ECanPort target)
        {
            string ret = "";
            switch (target)
            {
                case Constants.ECanPort.Port1:
                    ret = StrLib.GetStr(StrTblID.Port1);
                    break;
                case Constants.ECanPort.Port2:
                    ret = StrLib.GetStr(StrTblID.Port2);
                    break;
                default:
                    break;
            }
            return ret;
        }

        public EChType GetChType(int no)
        {
            return (EChType)m_InputTbl.Rows[no][m_ColChType];
        }
        public void SetChType(int no, EChType type)
        {
            m_InputTbl.Rows[no][m_ColChType] = type;
        }
        public static string GetChTypeStr(EChType target)
        {
            string ret = "";
            switch (target)
            {
                case EChType.CanData:
                    ret = StrLib.GetStr(StrTblID.ChKindCAN);
                    break;
                case EChType.IdCount:
                    ret = StrLib.GetStr(StrTblID.ChKindIDCount);
                    break;
                default:
                    break;
            }
            return ret;
        }
        public ConfigCanUnit.FrameFormat GetFormat(int no)
        {
            return (ConfigCanUnit.FrameFormat)m_InputTbl.Rows[no][m_ColFormat];
        }
        public void SetFormat(int no, ConfigCanUnit.FrameFormat format)
        {
            m_InputTbl.Rows[no][m_ColFormat] = format;
        }
        public static string GetFormatStr(ConfigCanUnit.FrameFormat target)
        {
            string ret = "";
            switch (target)
            {
                case ConfigCanUnit.FrameFormat.StandardID:
                    ret = StrLib.GetStr(StrTblID.ChFormatNormal);
                    break;
                case ConfigCanUnit.FrameFormat.ExtendedID:
                    ret = StrLib.GetStr(StrTblID.ChFormatExtended);
                    break;
                default:
                    break;
            }
            return ret;
        }
        public uint GetId(int no)
        {
            return (uint)m_InputTbl.Rows[no][m_ColId];
        }
        public void SetId(int no, uint id)
        {
            m_InputTbl.Rows[no][m_ColId] = id;
        }
        /// <summary>
        /// target.ToString(baseNumber) treats baseNumber as a numeric format string. For example,
        /// "X3" would turn 31 into "01F".
        /// </summary>
        public static string GetIdStr(uint target, string baseNumber = ConfigBase.FmtLogIdBaseNumber)
        {
            return (target.ToString(baseNumber));
        }
        public string GetSigName(int no)
        {
            return (string)m_InputTbl.Rows[no][m_ColSigName];
        }
        public void SetSigName(int no, string sigName)
        {
            m_InputTbl.Rows[no][m_ColSigName] = sigName;
        }
		//Comment
        public string GetComment(int no)
        {
            return (string)m_InputTbl.Rows[no][m_ColComment];
        }
        public void SetComment(int no, string comment)
        {
            m_InputTbl.Rows[no][m_ColComment] = comment;
        }
        public Int16 GetStartBit(int no)
        {
            return (Int16)m_InputTbl.Rows[no][m_ColStartBit];
        }
        public void SetStartBit(int no, Int16 bit)
        {
            m_InputTbl.Rows[no][m_ColStartBit] = bit;
        }
        public static string GetStartBitStr(Int16 target)
        {
            return (target.ToString());
        }

        //Datalen
        public byte GetDataLen(int no)
        {
            return (byte)m_InputTbl.Rows[no][m_ColLen];
        }
        public void SetDataLen(int no, byte len)
        {
            m_InputTbl.Rows[no][m_ColLen] = len;
        }
        public static string GetDataLenStr(byte target)
        {
            return (target.ToString());
        }

        //Order
        public EEndianType GetEndian(int no)
        {
            return (EEndianType)m_InputTbl.Rows[no][m_ColEndian];
        }
        public void SetEndian(int no, EEndianType endian)
        {
            m_InputTbl.Rows[no][m_ColEndian] = endian;
        }
        public static string GetEndianStr(EEndianType target)
        {
            string ret = "";
            switch (target)
            {
                case EEndianType.Motorola_Big:
                    ret = StrLib.GetStr(StrTblID.Motorola);
                    break;
                case EEndianType.Intel_Little:
                    ret = StrLib.GetStr(StrTblID.Intel);
                    break;
                default:
                    break;
            }
            return ret;
        }
        public EValType GetValType(int no)
        {
            return (EValType)m_InputTbl.Rows[no][m_ColValType];
        }
        public void SetValType(int no, EValType type)
        {
            m_InputTbl.Rows[no][m_ColValType] = type;
        }
        public static string GetValTypeStr(EValType target)
        {
            string ret = "";
            switch (target)
            {
                case EValType.Unsigned:
                    ret = StrLib.GetStr(StrTblID.Unsigned);
                    break;
                case EValType.Signed:
                    ret = StrLib.GetStr(StrTblID.Signed);
                    break;
                case EValType.Float:
                    ret = StrLib.GetStr(StrTblID.Float);
                    break;
                case EValType.Double:
                    ret = StrLib.GetStr(StrTblID.Double);
                    break;
                default:
                    break;
            }
            return ret;
        }
        public string GetUnit(int no)
        {
            return (string)m_InputTbl.Rows[no][m_ColUnit];
        }
        public void SetUnit(int no, string unit)
        {
            m_InputTbl.Rows[no][m_ColUnit] = unit;
        }
        public EInputType GetInputType(int no)
        {
            return (EInputType)m_InputTbl.Rows[no][m_ColInputType];
        }
        public void SetInputType(int no, EInputType type)
        {
            m_InputTbl.Rows[no][m_ColInputType] = type;
        }
        public static string GetInputTypeStr(EInputType target)
        {
            string ret = "";
            switch (target)
            {
                case EInputType.Ratio:
                    ret = StrLib.GetStr(StrTblID.ChInputKindFactor);
                    break;
                case EInputType.MaxMin:
                    ret = StrLib.GetStr(StrTblID.ChInputKindMaxMin);
                    break;
                default:
                    break;
            }
            return ret;
        }
        //Factor
        public double GetRatio(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColRatio];
        }
        public void SetRatio(int no, double ratio)
        {
            Double wkRatio = ratio;
            // wkRatio is both the input and the ref output of TransDigit. What TransDigit writes
            // back, at kDbcValidDigit precision, is the value stored, not the raw argument.
            StrParse.TransDigit(wkRatio, ref wkRatio, ConfigCanUnitInput.kDbcValidDigit);

            m_InputTbl.Rows[no][m_ColRatio] = wkRatio;
        }
        public static string GetRatioStr(double target)
        {
            return (
                StrParse.GetDigitStr(target, ConfigCanUnitInput.kDbcValidDigit));
        }

        //Offset
        public double GetOffset(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColOffset];
        }
        public void SetOffset(int no, double offset)
        {
            Double wkOffset = offset;
            // Rounded the same way as the ratio, at kDbcValidDigit precision, before being stored.
            StrParse.TransDigit(wkOffset, ref wkOffset, ConfigCanUnitInput.kDbcValidDigit);

            m_InputTbl.Rows[no][m_ColOffset] = wkOffset;
        }
        public static string GetOffsetStr(double target)
        {
            return (
                StrParse.GetDigitStr(target, ConfigCanUnitInput.kDbcValidDigit));
        }

        //SigMax
        public double GetMax(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColMax];
        }
        public void SetMax(int no, double max)
        {
            // Stores max exactly as given, unlike Ratio, Offset, DispMax and DispMin, which pass
            // through TransDigit first.
            m_InputTbl.Rows[no][m_ColMax] = max;
        }
        public static string GetMaxStr(double target)
        {
            return (
                StrParse.GetDigitStr(target));
        }

        //SigMin
        public double GetMin(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColMin];
        }
        public void SetMin(int no, double min)
        {
            m_InputTbl.Rows[no][m_ColMin] = min;
        }
        public static string GetMinStr(double target)
        {
            return (
                StrParse.GetDigitStr(target));
        }

        //DispMax
        public double GetDispMax(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColDispMax];
        }
        public void SetDispMax(int no, double max)
        {
            Double wkMax = max;
            // TransDigit is called without a digit count here, so its own default precision
            // applies rather than kDbcValidDigit.
            StrParse.TransDigit(wkMax, ref wkMax);

            m_InputTbl.Rows[no][m_ColDispMax] = wkMax;
        }
        public static string GetDispMaxStr(double target)
        {
            return (
                StrParse.GetDigitStr(target));
        }

        //DispMin
        public double GetDispMin(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColDispMin];
        }
        public void SetDispMin(int no, double min)
        {
            Double wkMin = min;
            StrParse.TransDigit(wkMin, ref wkMin);

            m_InputTbl.Rows[no][m_ColDispMin] = wkMin;
        }
        public static string GetDispMinStr(double target)
        {
            return (
                StrParse.GetDigitStr(target));
        }
        public int GetDigit(int no)
        {
            return (int)m_InputTbl.Rows[no][m_ColDigit];
        }
        public void SetDigit(int no, int digit)
        {
            m_InputTbl.Rows[no][m_ColDigit] = digit;
        }
        public static string GetDigitStr(int target)
        {
            return (target.ToString());
        }

        // Store display format.
        public ConfigBase.DispFormat GetDispFormat(int no)
        {
            return (ConfigBase.DispFormat)m_InputTbl.Rows[no][m_ColDispFormatCh];
        }

        // Select display format.
        public void SetDispFormat(int no, ConfigBase.DispFormat dispFormat)
        {
            // A DispFormat above ConfigBase.DispFormat.Max falls back to Decimal, so the column
            // never holds a format past Max.
            if (((byte)dispFormat < 0) ||
                ((byte)ConfigBase.DispFormat.Max < (byte)dispFormat))
            {
                dispFormat = ConfigBase.DispFormat.Decimal;
            }

            m_InputTbl.Rows[no][m_ColDispFormatCh] = dispFormat;
        }

        public static string GetDispFormatStr(ConfigBase.DispFormat dispFormat)
        {
            return ConfigBase.GetDispFormat(dispFormat);
        }

        // Factor and Offset convert to Max and Min.
        public static void FactorOffsetToMaxMin(int bitLen, EValType type, double factor, double offset,
            ref double dstMax, ref double dstMin)
        {
            double pow;
            double wkFactor;
            double wkMax = 0.0;
            double wkMin = 0.0;

            switch (type)
            {
                case EValType.Unsigned://Unsigned
                    pow = Math.Pow(2.0, bitLen);
                    wkFactor = factor;
                    wkMin = offset;
                    wkMax = wkMin + (pow - 1) * wkFactor;
                    break;
                case EValType.Signed://Signed
                    pow = Math.Pow(2.0, bitLen);
                    wkFactor = factor;
                    wkMin = offset - pow / 2 * wkFactor;
                    wkMax = wkMin + (pow - 1) * wkFactor;
                    break;
                case EValType.Float://Float
                    wkFactor = factor;
                    wkMin = Single.MinValue * wkFactor + offset;
                    wkMax = Single.MaxValue * wkFactor + offset;
                    break;
                case EValType.Double://Double
                    wkFactor = factor;
                    wkMin = Double.MinValue * wkFactor + offset;
                    wkMax = Double.MaxValue * wkFactor + offset;
                    break;
            }
            dstMax = wkMax;
            dstMin = wkMin;

        }

        // Max and Min convert to Factor and Offset.
        public static void MaxMinToFactorOffset(int bitLen, EValType type, double max, double min,
            ref double dstFactor, ref double dstOffset)
        {
            double pow;
            double wkFactor = 0.0;
            double wkOffset = 0.0;

            switch (type)
            {
                case EValType.Unsigned://Unsigned
                    pow = Math.Pow(2.0, bitLen);
                    wkFactor = (max - min) / (pow - 1);
                    wkOffset = min;
                    break;
                case EValType.Signed://Signed
                    pow = Math.Pow(2.0, bitLen);
                    wkFactor = (max - min) / (pow - 1);
                    wkOffset = min + wkFactor * (pow / 2);
                    break;
                case EValType.Float://Float
                    // For Float and Double the offset is the midpoint of the range. The factor is
                    // the half-span divided by the type's largest value, so max 100 and min -100
                    // gives offset 0 and factor 100 / Single.MaxValue.
                    wkOffset = (max + min) / 2;
                    wkFactor =
                        (Math.Abs(max - wkOffset) / Single.MaxValue);
                    break;
                case EValType.Double://Double
                    wkOffset = (max + min) / 2;
                    // For Double the factor is capped at 1.0.
                    wkFactor =
                        Math.Min(
                            Math.Abs(max - wkOffset) / Double.MaxValue
                            , 1.0);
                    break;
            }
            dstFactor = wkFactor;
            dstOffset = wkOffset;
        }

        public EDispColor GetDispColor(int no)
        {
            return (EDispColor)m_InputTbl.Rows[no][m_ColColor];
        }

        public void SetDispColor(int no, EDispColor dispColor)
        {
            m_InputTbl.Rows[no][m_ColColor] = dispColor;
        }

        /// <summary>
        /// Walks rows from index 0 and stops at the first row whose Enable is Off, so later rows
        /// keep their colours. Among the enabled rows, only rows with Store true are recoloured,
        /// numbered without gaps. Example: row 0 stored, row 1 not stored, row 2 stored gives Col1,
        /// unchanged, Col2.
        /// </summary>
        public void SetDefaultColorAll()
        {
            int maxCnt = m_InputTbl.Rows.Count;
            int setCnt = 0;
            for (int iCnt = 0; iCnt < maxCnt; iCnt++)
            {
                if (GetEnable(iCnt) == LgDt.OnOff.Off)
                {
                    break;
                }
                if (true == GetStore(iCnt))
                {
                    SetDispColor(iCnt, GetDispColorDefault(setCnt));
                    setCnt++;
                }
            }
        }
        /// <summary>
        /// None, and any value outside Col1 to Col24, falls to the default branch and returns
        /// black.
        /// </summary>
        public static Color GetDispColorRGB(EDispColor dispColor)
        {
            Color ret = Color.Black;
            switch (dispColor)
            {
                case EDispColor.None:
                default:
                    ret = Color.FromArgb(000, 000, 000);
                    break;
                case EDispColor.Col1:
                    ret = Color.FromArgb(000, 167, 255);
                    break;
                case EDispColor.Col2:
                    ret = Color.FromArgb(231, 000, 167);
                    break;
                case EDispColor.Col3:
                    ret = Color.FromArgb(255, 210, 000);
                    break;
                case EDispColor.Col4:
                    ret = Color.FromArgb(000, 239, 127);
                    break;
                case EDispColor.Col5:
                    ret = Color.FromArgb(255, 143, 000);
                    break;
                case EDispColor.Col6:
                    ret = Color.FromArgb(241, 241, 241);
                    break;
                case EDispColor.Col7:
                    ret = Color.FromArgb(063, 039, 255);
                    break;
                case EDispColor.Col8:
                    ret = Color.FromArgb(215, 000, 000);
                    break;
                case EDispColor.Col9:
                    ret = Color.FromArgb(000, 255, 255);
                    break;
                case EDispColor.Col10:
                    ret = Color.FromArgb(255, 000, 127);
                    break;
                case EDispColor.Col11:
                    ret = Color.FromArgb(255, 255, 000);
                    break;
                case EDispColor.Col12:
                    ret = Color.FromArgb(000, 255, 000);
                    break;
                case EDispColor.Col13:
                    ret = Color.FromArgb(255, 127, 000);
                    break;
                case EDispColor.Col14:
                    ret = Color.FromArgb(191, 191, 191);
                    break;
                case EDispColor.Col15:
                    ret = Color.FromArgb(000, 000, 255);
                    break;
                case EDispColor.Col16:
                    ret = Color.FromArgb(255, 000, 000);
                    break;
                case EDispColor.Col17:
                    ret = Color.FromArgb(000, 128, 255);
                    break;
                case EDispColor.Col18:
                    ret = Color.FromArgb(191, 000, 127);
                    break;
                case EDispColor.Col19:
                    ret = Color.FromArgb(159, 159, 000);
                    break;
                case EDispColor.Col20:
                    ret = Color.FromArgb(000, 188, 000);
                    break;
                case EDispColor.Col21:
                    ret = Color.FromArgb(223, 095, 000);
                    break;
                case EDispColor.Col22:
                    ret = Color.FromArgb(126, 126, 126);
                    break;
                case EDispColor.Col23:
                    ret = Color.FromArgb(000, 000, 191);
                    break;
                case EDispColor.Col24:
                    ret = Color.FromArgb(191, 000, 000);
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps an index onto Col1 to Col24 with (no % 24) + 1, so 0 gives Col1, 23 gives Col24 and
        /// 24 wraps to Col1. A negative index such as -1 gives -1 % 24 + 1 = 0, which is None.
        /// </summary>
        public static EDispColor GetDispColorDefault(int no)
        {
            return (EDispColor)((no % (int)EDispColor.Max) + 1);
        }

        //Threshold
        public double GetThreshold(int no)
        {
            return (double)m_InputTbl.Rows[no][m_ColThre];
        }
        /// <summary>
        /// The threshold is stored unchanged. GetThresholdStr formats it with plain double.ToString
        /// rather than through StrParse like the other double columns.
        /// </summary>
        public void SetThreshold(int no, double threshold)
        {
            m_InputTbl.Rows[no][m_ColThre] = threshold;
        }
        public static string GetThresholdStr(double threshold)
        {
            return (threshold.ToString());
        }
    }
}
