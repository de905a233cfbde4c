/*
 * String and number helpers: decoding zero-terminated byte buffers, cutting text to a display
 * width, building size captions, and culture-aware parsing and rounding to significant digits.
 * ToNum is the parsing core: it turns any '.', ',' or ''' into the current culture's decimal
 * separator and calls the type's TryParse by reflection. CheckValidNum, TransDigit and GetDigitStr
 * round by printing in exponent form and parsing back.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace CanEditor.Src.Lib
{
    public class StrParse
    {
        /// <summary>
        /// Code points that TruncateString counts as one width unit: the printable ASCII range, the
        /// halfwidth katakana range and a few single symbols; everything else counts as two.
        /// </summary>
        public const ushort kHalfSpace = 0x0020;
        public const ushort kHalfTilde = 0x007E;
        public const ushort kHalfPhrasePoint = 0xFF61;
        public const ushort kHalfCloudPoint = 0xFF9F;
        public const ushort kHalfYen = 0x00A5;
        public const ushort kHalfSquare = 0x00B2;
        public const ushort kHalfCube = 0x00B3;
        public const ushort kHalfMicro = 0x00B5;
        public const ushort kHalfOhm = 0x2126;
        /// <summary>
        /// Significant digits of TransDigit and GetDigitStr when the caller gives none.
        /// </summary>
        public const int kDefaultDigit = (int)LgDt.NumDigits.Max;

        /// <summary>
        /// Reads byteSize bytes and decodes up to the first terminator; fewer than 2 bytes or an
        /// unknown code name give an empty string. UTF16 example: 41 00 42 00 00 00 gives "AB".
        /// </summary>
        public static string BinToStr(IntPtr pData, int byteSize, string code = "UTF16")
        {
            var str = "";
            var rd = new byte[byteSize];
            if (byteSize >= 2)
            {
                Memory.Copy(rd, pData, 0, byteSize);

                switch (code)
                {
                    case "UTF16":
                        {
                            // With no terminator, mid stays at the largest even size. This drops an
                            // odd trailing byte, so it is never decoded as half a character.
                            var endP = byteSize - 1;
                            var mid = byteSize & ~1;
                            for(var id = 0; id < endP; id+=2)
                            {
                                if(rd[id] == 0x00 && rd[id + 1] == 0x00)
                                {
                                    mid = id;
                                    break;
                                }
                            }
                            var searchBuf = new byte[mid];
                            Array.Copy(rd, searchBuf, mid);
                            str = Encoding.Unicode.GetString(searchBuf);
                            break;
                        }
                    case "SJIS":
                        {
                            // One zero byte ends the text, since no Shift-JIS multibyte character
                            // contains 0x00.
                            int byte_size = rd.Length;
                            int end_p = byte_size;
                            for (int i = 0; i < byte_size; i++)
                            {
                                if (rd[i] == 0x00)
                                {
                                    end_p = i;
                                    break;
                                }
                            }
                            var buf_end = new byte[end_p];
                            Array.Copy(rd, buf_end, end_p);
                            str = Encoding.GetEncoding("shift_jis").GetString(buf_end); //テキストファイルがSJIS版の場合
                            break;
                        }
                    case "ASCII":
                        {
                            int byte_size = rd.Length;
                            int end_p = byte_size;
                            for (int i = 0; i < byte_size; i++)
                            {
                                if (rd[i] == 0x00)
                                {
                                    end_p = i;
                                    break;
                                }
                            }
                            var buf_end = new byte[end_p];
                            Array.Copy(rd, buf_end, end_p);
                            str = Encoding.ASCII.GetString(buf_end);
                            break;
                        }
                }
            }

            return str;
        }

        /// <summary>
        /// Keeps characters from the start while their summed width stays within limit, looking at
        /// most at limit characters. Example: limit 3 and "aあb" count 1, 3, then 4, so dest is "aあ"
        /// and the result is true. Returns true whenever dest differs from src.
        /// </summary>
        public static bool TruncateString(ref string dest, string src, int limit)
        {
            var buffer = "";
            var count = 0;
            var isModify = false;
            var len = src.Length;
            var num = Math.Min(limit, len);
            for (int ch = 0; ch < num; ch++)
            {
                var cStr = src.Substring(ch, 1);
                var uniText = Encoding.Unicode.GetBytes(cStr);
                if(1 < uniText.Length)
                {
                    // Builds the UTF-16 code unit from the little-endian byte pair.
                    var chr = (ushort)((uniText[1] << 8) | uniText[0]);
                    if( 
                        kHalfSpace <= chr && chr <= kHalfTilde || 
                        kHalfPhrasePoint <= chr && chr <= kHalfCloudPoint ||
                        chr == kHalfYen || 
                        chr == kHalfSquare || 
                        chr == kHalfCube || 
                        chr == kHalfMicro ||
                        chr == kHalfOhm)
                    {
                        count += 1;
                    }
                    else
                    {
                        count += 2;
                    }
                    if (limit < count)
                    {
                        isModify = true;
                        break;
                    }
                    buffer += cStr;
                }
                else
                {
                    break;
                }
            }

            dest = buffer;

            if (src.CompareTo(dest) != 0)
            {
                isModify = true;
            }

            return isModify;
        }

        public static string UnitPossibleChString(int now, int max)
        {
            return "Recieve CH:" + now.ToString() + "/" + max.ToString();
        }
        public static string UnitPossibleSizeString(int now, int max)
        {
            return StrLib.GetStr(StrTblID.ReceiveSize) + ": " + now.ToString() + "/" + max.ToString();
        }

        /// <summary>
        /// Under a culture with ',' as the separator, "1.5" becomes "1,5"; all three marks map to
        /// the same separator.
        /// </summary>
        private static string TransSeparator(string s)
        {
            var sep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return s.Replace(".", sep).Replace(",", sep).Replace("'", sep);
        }
        /// <summary>
        /// Finds T's TryParse(string, NumberStyles, IFormatProvider, out T) and calls it with a
        /// null provider, so the current culture applies; def changes only on success. For double
        /// the sign, decimal-point and exponent flags are added; other types parse with the given
        /// style alone, None by default.
        /// </summary>
        public static bool ToNum<T>(string s, ref T def, NumberStyles style = NumberStyles.None)
        {
            string txt = TransSeparator(s);
            var type = typeof(T);
            if (type.Name.CompareTo("Double") == 0)
            {
                style |= ToDoubleStyle;
            }
            var argTypes = new Type[] {
                typeof(string),
                typeof(NumberStyles),
                typeof(IFormatProvider),
                typeof(T).MakeByRefType()
            };
            var args = new object[]{
                txt,
                style,
                null,
                null
            };
            var parseMethod = type.GetMethod("TryParse", argTypes);
            bool rs = (bool)parseMethod.Invoke(null, args);
            if (rs)
            {
                // After Invoke, the out argument's value sits in the args array.
                def = (T)args[3];
            }
            return rs;
        }

        /// <summary>
        /// Valid when the parsed number already fits within digit significant digits. Example with
        /// digit 3: "1.23" passes, while "1.234" rounds to 1.23 and fails; a digit of 0 or less
        /// always fails.
        /// </summary>
        public static bool CheckValidNum(string data1, int digit)
        {
            var isValid = false;
            if(0 < digit)
            {
                var num1 = (double)0;
                if(StrParse.ToNum(data1, ref num1))
                {
                    var num2 = (double)0;
                    if(StrParse.TransDigit(num1, ref num2, digit))
                    {
                        if(num1 == num2)
                        {
                            isValid = true;
                        }
                    }
                }
            }

            return isValid;
        }


        /// <summary>
        /// Rounds to digit significant digits by printing in exponent form and parsing back.
        /// Example with digit 3: 1234.5 prints as "1.23E+003" and parses to 1230.
        /// </summary>
        public static bool TransDigit(double src, ref double dst, int digit = kDefaultDigit)
        {
            bool rs = false;
            if(0 < digit)
            {
                if (ToNum(GetExpStr(src, digit), ref dst))
                {
                    rs = true;
                }
            }
            return rs;
        }

        /// <summary>
        /// E format with digit - 1 decimals leaves digit significant digits in the mantissa.
        /// </summary>
        private static string GetExpStr(double data, int digit)
        {
            digit = digit - 1;
            var format = "E" + digit;
            return data.ToString(format);
        }

        /// <summary>
        /// Counts integer digits by dividing by 10 and uses exponent form when they exceed digit.
        /// Otherwise it formats with digit - intDigit + 1 optional decimals and falls back to
        /// exponent form if the text does not parse back to data. Example with digit 4: 12.345
        /// gives "12.345", while 12.3456 gives "12.346", which differs, so the result is
        /// "1.235E+001".
        /// </summary>
        public static string GetDigitStr(double data, int digit = kDefaultDigit)
        {
            var dst = "";
            if (0 < digit)
            {
                var tmp = Math.Abs(data);
                var intDigit = 0;
                
                // Infinity fails the test at once instead of looping; NaN also fails it and counts
                // as 0 integer digits.
                while (1 <= tmp && !double.IsInfinity(tmp))
                {
                    tmp = tmp / 10;
                    intDigit++;
                }


                if (digit < intDigit)
                {
                    dst = GetExpStr(data, digit);
                }
                else
                {
                    dst = string.Format(GetDecFormat(digit - intDigit), data);
                    double i = 0;
                    if (ToNum(dst, ref i))
                    {
                        if (data != i)
                        {
                            dst = GetExpStr(data, digit);
                        }
                    }

                }
            }
            return dst;
        }
        /// <summary>
        /// Writes decDigit + 1 '#' marks: decDigit 2 gives "{0:0.###}".
        /// </summary>
        private static string GetDecFormat(int decDigit)
        {
            var ret = "{0:0.";
            for(var d = 0; d <= decDigit; d++)
            {
                ret += "#";
            }
            ret += "}";
            return ret;
        }

        /// <summary>
        /// Flags that ToNum adds to the caller's style when parsing double.
        /// </summary>
        public static NumberStyles ToDoubleStyle = NumberStyles.AllowLeadingSign |
            NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent;
    }

}
