/*
 * Reads localized text from two static tables. One is a general string table indexed by StrTblID;
 * the other is an error table indexed by StrTblIDErr, whose rows also carry an ID and a type. All
 * lookups share one static language column set through SetLanguage. Text lookups fall back to
 * column 1 when the chosen column is empty. IDs at or above MaxStrTblNum give "" or -1 instead of
 * reading a table.
 */
using System.Collections.Generic;
using System.Linq;

namespace CanEditor.Src.String.Table
{
    class StrLib
    {
        /// <summary>
        /// Column index used for every row in both tables. It is 0 until SetLanguage is called, and
        /// a change affects all later GetStr and GetStrErr calls.
        /// </summary>
        private static int m_TableLanguage = 0;

        public static void SetLanguage(CanEditor.Src.Config.ConfigBase.ELanguage lang)
        {
            // The enum value is narrowed to a byte before it is stored as the column index. For
            // example, an enum value of 2 selects column 2.
            m_TableLanguage = (byte)lang;
        }

        public static CanEditor.Src.Config.ConfigBase.ELanguage GetLanguage()
        {
            return (CanEditor.Src.Config.ConfigBase.ELanguage)m_TableLanguage;
        }

        public static string GetStr(StrTblID strId)
        {
            string str = "";
            int index = (int)strId;
            // Guard against IDs past the table end. The sentinel MaxStrTblNum itself also returns
            // "".
            if (index < (int)StrTblID.MaxStrTblNum)
            {
                str =
                    CanEditor.Src.String.Table.StrTbl.StringData
                        .ElementAt(index)
                        .ElementAt(m_TableLanguage);

                // If the current language has no text, column 1 is used. For example, with
                // language 0 and an empty column-0 entry, the column-1 text is returned. If that
                // is empty too, "" comes back.
                if (str.Length == 0)
                {
                    str =
                        CanEditor.Src.String.Table.StrTbl.StringData
                            .ElementAt(index)
                            .ElementAt(1);
                }
            }

            return str;
        }

        public static int GetIDErr(StrTblIDErr strID)
        {
            // -1 is the result when the ID is out of range.
            int id = -1;

            int index = (int)strID;

            if (index < (int)StrTblIDErr.MaxStrTblNum)
            {
                id = CanEditor.Src.String.Table.StrTblErr.StringData.ElementAt(index).ID;
            }

            return id;
        }

        public static int GetErrType(StrTblIDErr strID)
        {
            // -1 again marks an out-of-range ID, so callers cannot tell it apart from a stored
            // type of -1.
            int type = -1;

            int index = (int)strID;

            if (index < (int)StrTblIDErr.MaxStrTblNum)
            {
                type = CanEditor.Src.String.Table.StrTblErr.StringData.ElementAt(index).type;
            }

            return type;
        }

        public static string GetStrErr(StrTblIDErr strID)
        {
            string str = "";

            int index = (int)strID;

            if (index < (int)StrTblIDErr.MaxStrTblNum)
            {
                // Error rows keep their per-language text in List. The same column choice and the
                // same fallback to column 1 apply as in GetStr.
                str =
                    CanEditor.Src.String.Table.StrTblErr.StringData
                        .ElementAt(index).List
                        .ElementAt(m_TableLanguage);

                if (str.Length == 0)
                {
                    str =
                        CanEditor.Src.String.Table.StrTblErr.StringData
                            .ElementAt(index).List
                            .ElementAt(1);
                }
            }

            return str;
        }
    }
}
