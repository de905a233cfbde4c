/*
 * Turns a list index for an interval into its display label. The labels run in ascending steps
 * from "1 ms" at index 0 to "1 h" at index 21, and any other index gives "xxx".
 */
namespace CanEditor.Src.String
{
    internal class ConvertString
    {
        //  Listの値をstringに変換
        public static string ConvertInterval(int val)
        {
            // Declared without a value. The default branch makes sure it is assigned for every
            // possible int before the return.
            string setString;

            switch (val)
            {
                // Default is written first, but a C# switch matches by value whatever the order of
                // its sections. So this branch only catches values with no case below, such as -1
                // or 22.
                default:
                    setString = "xxx";
                    break;

                case 0:
                    setString = "1 ms";
                    break;
                case 1:
                    setString = "2 ms";
                    break;
                case 2:
                    setString = "5 ms";
                    break;
                case 3:
                    setString = "10 ms";
                    break;
                case 4:
                    setString = "20 ms";
                    break;
                case 5:
                    setString = "50 ms";
                    break;
                case 6:
                    setString = "100 ms";
                    break;
                case 7:
                    setString = "200 ms";
                    break;
                case 8:
                    setString = "500 ms";
                    break;
                // Index 9 is where the unit moves from milliseconds to seconds: 8 gives "500 ms"
                // and 9 gives "1 s".
                case 9:
                    setString = "1 s";
                    break;
                case 10:
                    setString = "2 s";
                    break;
                case 11:
                    setString = "5 s";
                    break;
                case 12:
                    setString = "10 s";
                    break;
                case 13:
                    setString = "20 s";
                    break;
                case 14:
                    setString = "30 s";
                    break;
                // Minutes start at 15 and hours at 21. For example, ConvertInterval(18) returns
                // "10 min".
                case 15:
                    setString = "1 min";
                    break;
                case 16:
                    setString = "2 min";
                    break;
                case 17:
                    setString = "5 min";
                    break;
                case 18:
                    setString = "10 min";
                    break;
                case 19:
                    setString = "20 min";
                    break;
                case 20:
                    setString = "30 min";
                    break;
                case 21:
                    setString = "1 h";
                    break;
            }

            return setString;
        }
    }
}
