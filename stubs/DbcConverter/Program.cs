// Stand-in for the outside program DbcConverter.exe, which the real product ships and which can't
// be had here. The CAN Editor's DBC import (Controls/RecieveModeItem/ImportControl.cs, LoadDbcFile)
// runs it from the current folder as
//     DbcConverter.exe R "<dbc>" "<csv>" CONV
// waits for it, and on exit code 0 reads the CSV with ImportControl.ReadTransDbcFile: three header
// lines, then one record of 17 fields per signal in EConvItem order (Message, MessageLen, Sender,
// ID, Signal, Comment, Unit, Type, StartBit, BitLen, ByteOrder, Sign, ValueType, Factor, Offset,
// Max, Min), decoded as Shift_JIS. This program really parses the DBC text it is given:
// BO_ messages, SG_ signals (Intel @1 / Motorola @0, +/- sign, factor and offset, [min|max], unit,
// receivers, multiplexer marks), CM_ SG_ comments and SIG_VALTYPE_ float/double types.
// Exit codes: 0 converted, 1 the file is not a readable DBC, 2 wrong arguments or a file error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DbcConverter
{
    internal static class Program
    {
        private class Signal
        {
            public string Name, Mux, Unit, Comment = "";
            public int StartBit, BitLen, ByteOrder, Sign, ValueType;
            public double Factor, Offset, Min, Max;
        }

        private class Message
        {
            public uint Id;
            public string Name, Sender;
            public int Len;
            public readonly List<Signal> Signals = new List<Signal>();
        }

        private const string kQuoted = "\"((?:[^\"\\\\]|\\\\.)*)\"";
        private const string kNum = "([-+0-9.eE]+)";

        private static readonly Regex s_Bo = new Regex(@"^BO_\s+(\d+)\s+(\w+)\s*:\s*(\d+)\s+(\w+)\s*$");
        private static readonly Regex s_Sg = new Regex(@"^SG_\s+(\w+)\s*(M|m\d+M?)?\s*:\s*(\d+)\s*\|\s*(\d+)\s*@\s*([01])\s*([+-])\s*"
            + @"\(\s*" + kNum + @"\s*,\s*" + kNum + @"\s*\)\s*\[\s*" + kNum + @"\s*\|\s*" + kNum + @"\s*\]\s*"
            + kQuoted + @"\s*(.*)$");
        // Whole CM_ statements; their text may hold line breaks and escaped quotes.
        private static readonly Regex s_Cm = new Regex(@"(?<=^|\n)[ \t]*CM_\s+(?:SG_\s+(\d+)\s+(\w+)\s+|BO_\s+\d+\s+|BU_\s+\w+\s+|EV_\s+\w+\s+)?"
            + kQuoted + @"\s*;");
        private static readonly Regex s_ValType = new Regex(@"^SIG_VALTYPE_\s+(\d+)\s+(\w+)\s*:?\s*([0-3])\s*;");
        private static readonly Regex s_Keyword = new Regex(@"^(VERSION|NS_|BS_|BU_|BO_)(\s|:|$)");

        private static int Main(string[] args)
        {
            if (args.Length < 3 || args[0] != "R")
            {
                Console.Error.WriteLine("usage: DbcConverter.exe R \"<dbc>\" \"<csv>\" CONV");
                return 2;
            }
            Encoding sjis = Encoding.GetEncoding("shift_jis");
            string text;
            try
            {
                text = System.IO.File.ReadAllText(args[1], sjis);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }

            List<Message> messages;
            string err;
            try
            {
                err = Parse(text, out messages);
            }
            catch (FormatException e)
            {
                messages = null;
                err = e.Message;
            }
            if (err != null)
            {
                Console.Error.WriteLine(args[1] + ": " + err);
                return 1;
            }

            try
            {
                using (var w = new StreamWriter(args[2], false, sjis))
                {
                    w.NewLine = "\r\n";
                    w.WriteLine("DbcConverter,CONV");
                    w.WriteLine(Quote(args[1]));
                    w.WriteLine("Message,MessageLen,Sender,ID,Signal,Comment,Unit,Type,StartBit,BitLen,ByteOrder,Sign,ValueType,Factor,Offset,Max,Min");
                    foreach (Message m in messages)
                    {
                        foreach (Signal s in m.Signals)
                        {
                            w.WriteLine(string.Join(",", new[] {
                                Quote(m.Name), m.Len.ToString(), Quote(m.Sender), m.Id.ToString(),
                                Quote(s.Name), Quote(s.Comment), Quote(s.Unit), Quote(s.Mux),
                                s.StartBit.ToString(), s.BitLen.ToString(), s.ByteOrder.ToString(),
                                s.Sign.ToString(), s.ValueType.ToString(),
                                Num(s.Factor), Num(s.Offset), Num(s.Max), Num(s.Min) }));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Returns null when the text is a DBC, else what is wrong with it.
        /// </summary>
        private static string Parse(string text, out List<Message> messages)
        {
            messages = new List<Message>();
            var byKey = new Dictionary<string, Signal>();
            var comments = new List<Match>();

            // Comments are taken out first, so that their text can't be read as statements.
            text = s_Cm.Replace(text.Replace("\r\n", "\n"), m => { comments.Add(m); return ""; });

            bool isDbc = false;
            Message msg = null;
            int lineNo = 0;
            foreach (string raw in text.Split('\n'))
            {
                lineNo++;
                string line = raw.Trim();
                if (s_Keyword.IsMatch(line))
                {
                    isDbc = true;
                }
                if (line.StartsWith("BO_ "))
                {
                    Match m = s_Bo.Match(line);
                    if (!m.Success)
                    {
                        return "bad BO_ at line " + lineNo;
                    }
                    msg = new Message { Id = uint.Parse(m.Groups[1].Value), Name = m.Groups[2].Value,
                        Len = int.Parse(m.Groups[3].Value), Sender = m.Groups[4].Value };
                    messages.Add(msg);
                }
                else if (line.StartsWith("SG_ "))
                {
                    Match m = s_Sg.Match(line);
                    if (!m.Success || msg == null)
                    {
                        return "bad SG_ at line " + lineNo;
                    }
                    var s = new Signal
                    {
                        Name = m.Groups[1].Value,
                        Mux = m.Groups[2].Value,
                        StartBit = int.Parse(m.Groups[3].Value),
                        BitLen = int.Parse(m.Groups[4].Value),
                        // @1 Intel and @0 Motorola are also the editor's EEndianType values.
                        ByteOrder = m.Groups[5].Value == "1" ? 1 : 0,
                        Sign = m.Groups[6].Value == "-" ? 1 : 0,
                        Factor = ToDouble(m.Groups[7].Value),
                        Offset = ToDouble(m.Groups[8].Value),
                        Min = ToDouble(m.Groups[9].Value),
                        Max = ToDouble(m.Groups[10].Value),
                        Unit = Unescape(m.Groups[11].Value),
                        // m.Groups[12] holds the receivers, which the CSV has no field for.
                    };
                    msg.Signals.Add(s);
                    byKey[msg.Id + " " + s.Name] = s;
                }
                else if (line.StartsWith("SIG_VALTYPE_ "))
                {
                    Match m = s_ValType.Match(line);
                    Signal s;
                    if (m.Success && byKey.TryGetValue(m.Groups[1].Value + " " + m.Groups[2].Value, out s))
                    {
                        // 1 = IEEE float, 2 = IEEE double.
                        s.ValueType = int.Parse(m.Groups[3].Value);
                    }
                }
            }
            if (!isDbc)
            {
                return "no DBC statements";
            }
            foreach (Match m in comments)
            {
                Signal s;
                if (m.Groups[1].Success && byKey.TryGetValue(m.Groups[1].Value + " " + m.Groups[2].Value, out s))
                {
                    s.Comment = Unescape(m.Groups[3].Value);
                }
            }
            return null;
        }

        private static double ToDouble(string s)
        {
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string Unescape(string s)
        {
            return Regex.Replace(s, @"\\(.)", "$1");
        }

        /// <summary>
        /// ImportControl takes quotes off only at a field's ends and does not undo doubled
        /// quotes, so quotes inside the text are written as they are.
        /// </summary>
        private static string Quote(string s)
        {
            return "\"" + s + "\"";
        }

        private static string Num(double d)
        {
            return d.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
