/*
 * Shared helpers for the editor's forms: range checks that color a text box or label, sizing rules
 * that turn CAN channel settings into word counts and per-unit limits, labels for unit channels,
 * hexadecimal IDs with an h suffix, signal bit-position checks, and setup for fonts and grid
 * binding. The range checks parse through StrParse.ToNum and compare inclusively. The sizing
 * methods read the unit's settings from MainForm's configuration, so they reflect whatever is
 * loaded at call time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using MetroFramework.Controls;
using static CanEditor.Src.Config.ConfigCanUnitInput;

namespace CanEditor.Src.Lib
{
    public class LibControl
    {
        private const string kIdFooter = "h";

        /// <summary>
        /// Background given to a control whose value fails a range check; callers pass their own
        /// normal color to restore it.
        /// </summary>
        public static Color GetAlertColor()
        {
            return Color.FromArgb(238, 136, 136);
        }

        /// <summary>
        /// Validates the box's current text and sets its background to normalCol on success or the
        /// alert color on failure.
        /// </summary>
        public static bool IsRangeCheckTxtBox<T>(ref TextBox txtBox, Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable
        {
            var ok = RangeCompare(txtBox.Text, max, min, style);
            if (ok)
            {
                txtBox.BackColor = normalCol;
                return true;
            }
            else
            {
                txtBox.BackColor = GetAlertColor();
                return false;
            }
        }
        /// <summary>
        /// Validates txt instead of the box's text, for a value not yet shown in the box, but still
        /// colors the box.
        /// </summary>
        public static bool IsRangeCheckTxtBox<T>(ref TextBox txtBox, string txt, Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable
        {
            var ok = RangeCompare(txt, max, min, style);
            if (ok)
            {
                txtBox.BackColor = normalCol;
                return true;
            }
            else
            {
                txtBox.BackColor = GetAlertColor();
                return false;
            }
        }
        /// <summary>
        /// Same check for a label, coloring the label's background.
        /// </summary>
        public static bool IsRangeCheckLabel<T>(ref Label label, Color normalCol, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable
        {
            var ok = RangeCompare(label.Text, max, min, style);
            if (ok)
            {
                label.BackColor = normalCol;
                return true;
            }
            else
            {
                label.BackColor = GetAlertColor();
                return false;
            }
        }
        /// <summary>
        /// Uses default(T) as the minimum, which is 0 for numeric types, and the style None.
        /// </summary>
        public static bool RangeCompare<T>(string txt, T max) where T : IComparable
        {
            return RangeCompare(txt, max, default(T));
        }

        /// <summary>
        /// Inclusive at both ends; text that does not parse fails. Example with int, max 100, min
        /// 0: "100" passes, while "101" and "" fail. With style None an integer type rejects a sign
        /// or decimal point, so "-1" fails even when min is negative; ToNum adds sign, point and
        /// exponent only for double.
        /// </summary>
        public static bool RangeCompare<T>(string txt, T max, T min, NumberStyles style = NumberStyles.None) where T : IComparable
        {
            var ok = false;
            T num = default(T);
            if (StrParse.ToNum(txt, ref num, style))
            {
                if (0 <= num.CompareTo(min) && num.CompareTo(max) <= 0)
                {
                    ok = true;
                }
            }

            return ok;
        }

        public static int GetMaxWordSize(int unit)
        {
            var kind = MainForm.GetConfP().GetLr8450P().
                GetUnitP().GetUpdateRate(unit);
            

            return 0;
        }

        /// <summary>
        /// Words one channel takes: an ID-count channel 1; integer values 1 up to 16 bits, 2 up to
        /// 32 and 4 above; float 2; double 4; any other value type 0. Example: a 24-bit signed
        /// value takes 2.
        /// </summary>
        public static int GetChWordSize(int unit, int ch)
        {
            var rtn = 0;
            var canInp = MainForm.GetConfP().GetCanUnitP(unit).GetCanInput();

            if (canInp.GetChType(ch) == EChType.IdCount)
            {
                rtn = 1;
            }
            else if(canInp.GetValType(ch) == EValType.Unsigned || canInp.GetValType(ch) == EValType.Signed)
            {
                var dLen = canInp.GetDataLen(ch);
                if(dLen <= 16)
                {
                    rtn = 1;
                }
                else if(dLen <= 32)
                {
                    rtn = 2;
                }
                else
                {
                    rtn = 4;
                }
            }
            else if(canInp.GetValType(ch) == EValType.Float)
            {
                rtn = 2;
            }
            else if(canInp.GetValType(ch) == EValType.Double)
            {
                rtn = 4;
            }

            return rtn;
        }

        /// <summary>
        /// Size limit by update rate: up to 1 ms gives 50, up to 2 ms 100, up to 5 ms 250, and
        /// anything slower 500. The comparisons use the enum's numeric values, so they rely on
        /// those values following the order of the rates.
        /// </summary>
        public static int GetUnitMaxSize(int unit)
        {
            var maxSize = 500;
            var rate = (sbyte)(MainForm.GetConfP().GetLr8450P().GetUnitP().GetUpdateRate(unit));
            if (rate <= (sbyte)ConfigLoggerUnit.EUpdateRate.R_1ms)
            {
                maxSize = 50;
            }
            else if (rate <= (sbyte)ConfigLoggerUnit.EUpdateRate.R_2ms)
            {
                maxSize = 100;
            }
            else if (rate <= (sbyte)ConfigLoggerUnit.EUpdateRate.R_5ms)
            {
                maxSize = 250;
            }
            else if (rate <= (sbyte)ConfigLoggerUnit.EUpdateRate.R_10ms)
            {
                maxSize = 500;
            }
            else if(rate <= (sbyte)ConfigLoggerUnit.EUpdateRate.R_20ms)
            {
                maxSize = 500;
            }
            return maxSize;
        }

        /// <summary>
        /// Sums the word sizes of stored and enabled channels among the first checkCnt. overCnt is
        /// the first channel at which the running sum exceeds max, or -1 if it never does. Example:
        /// max 2 and channel sizes 1 then 2 give a size of 3 and overCnt 1.
        /// </summary>
        public static int GetUnitTotalWordSize(int unit, ref int overCnt, int max, int checkCnt = 500)
        {
            overCnt = -1;
            var size = 0;
            var canInp = MainForm.GetConfP().GetCanUnitP(unit).GetCanInput();
            for (var id= 0; id< checkCnt; id++)
            {
                if (canInp.GetStore(id))
                {
                    var enable = (sbyte)canInp.GetEnable(id);
                    if(enable != (sbyte)LgDt.OnOff.Off)
                    {
                        size +=  GetChWordSize(unit, id);
                        if(overCnt == -1)
                        {
                            if(max < size)
                            {
                                overCnt = id;
                            }
                        }
                    }
                }
            }
            return size;
        }

        public static string GetCanUnitStr(int unit, int ch)
        {
            var str = "";
            // 0-3 is Primary 4-7 is Recieve
            if (unit < LgDt.kMaxNumWiredUnit)
            {
                // Counts from 1 for display: unit 0, ch 0 gives "U1-1"; unit kMaxNumWiredUnit, ch
                // 2 gives "R1-3".
                str = "U" + (unit +1) + "-" + (ch + 1);
            }
            else
            {
                str = "R" + (unit - LgDt.kMaxNumWiredUnit + 1) + "-" + (ch + 1);
            }

            return str;
        }

        /// <summary>
        /// Strips one trailing lowercase h: "1A0h" gives "1A0", while "1A0H" comes back unchanged.
        /// </summary>
        public static string GetHexStr(string IdStr)
        {
            var hStr = IdStr;
            var len = IdStr.Length;
            if (0 < len && IdStr.Substring(len - 1).CompareTo(kIdFooter) == 0)
            {
                hStr = IdStr.Substring(0, len - 1);
            }
            return hStr;
        }

        /// <summary>
        /// Adds h unless it is already there: "1A0" gives "1A0h", and an empty string stays empty.
        /// </summary>
        public static string GetHexFooter(string idStr)
        {
            var hStr = idStr;
            var len = idStr.Length;
            if (0 < len && idStr.Substring(len - 1).CompareTo(kIdFooter) != 0)
            {
                hStr += "h";
            }
            return hStr;
        }

        /// <summary>
        /// Uses uppercase hex: 416 gives "1A0h".
        /// </summary>
        public static string GetHexFooter(uint id)
        {
            return id.ToString("X") + kIdFooter;
        }


        /// <summary>
        /// Keeps at most six significant digits and switches to exponent form when needed: 1234567
        /// gives "1.23457E+06".
        /// </summary>
        public static string GetExpString(double data)
        {
            return data.ToString("G6");
        }

        /// <summary>
        /// A little-endian signal fits when it starts at bit 0 or later and ends at or before bit
        /// 512.
        /// </summary>
        private static bool CheckBitPosLittle(int dataLen, int sttBit)
        {
            var ok = false;
            if(sttBit + dataLen <= 512 && 0 <= sttBit)
            {
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// For a start bit sttBit = k*n + r, with k = ConfigBase.kBitSize, the allowed length is
        /// k*n + k - r; any dataLen up to that passes.
        /// </summary>
        private static bool CheckBitPosBig(int dataLen, int sttBit)
        {
            var ok = false;
            var bitOfs = sttBit % ConfigBase.kBitSize;
            var remain = ConfigBase.kBitSize - bitOfs;
            var bytePos = (sttBit/ConfigBase.kBitSize )* ConfigBase.kBitSize + remain;
            if (dataLen <= bytePos)
            {
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Only Intel_Little uses the little-endian rule; every other endian value uses the
        /// big-endian one.
        /// </summary>
        public static bool CheckBitPos(int dataLen, int sttBit, ConfigCanUnitInput.EEndianType endian)
        {
            var ok = false;
            if(endian == ConfigCanUnitInput.EEndianType.Intel_Little)
            {
                ok = CheckBitPosLittle(dataLen, sttBit);
            }
            else
            {
                ok = CheckBitPosBig(dataLen, sttBit);
            }
            return ok;
        }

        /// <summary>
        /// Binds the grid to another table. Mono makes the bound columns anew for it; they keep
        /// the settings the grid gave them (hidden items, widths, headers, format, sorting).
        /// </summary>
        public static void SetDataSource(DataGridView grid, object source)
        {
            // Columns are remembered by their bound property name; unbound columns are left alone.
            var bound = new Dictionary<string, DataGridViewColumn>();
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.IsDataBound)
                {
                    bound[col.DataPropertyName] = col;
                }
            }
            grid.DataSource = source;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                DataGridViewColumn old;
                // A column that is still the same object already keeps its settings, so only
                // replaced columns are copied.
                if (col.IsDataBound && bound.TryGetValue(col.DataPropertyName, out old) && old != col)
                {
                    col.Visible = old.Visible;
                    col.Width = old.Width;
                    col.HeaderText = old.HeaderText;
                    col.DefaultCellStyle = old.DefaultCellStyle;
                    col.SortMode = old.SortMode;
                }
            }
        }

        /// <summary>
        /// Chinese gets one font family and every other language the other, each at the menu's
        /// current size.
        /// </summary>
        public static void SetFontContext(ref MetroContextMenu menu)
        {
            if(StrLib.GetLanguage() == ConfigBase.ELanguage.Chinese)
            {
                menu.Font = new System.Drawing.Font("Microsoft YaHei",
                    menu.Font.Size);
            }
            else
            {
                menu.Font = new System.Drawing.Font("Segoe UI",
                    menu.Font.Size);
            }
        }
    }
}
