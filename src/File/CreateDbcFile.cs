/*
 * Builds the text of a CAN database (DBC) file from the current logger configuration and writes it
 * to disk in the configured text encoding. SaveDbcFile checks the path first, and the constructor
 * then does all the building in a fixed order. It writes a fixed header, then one BO_ line with
 * its SG_ lines for each enabled send message, then the signal comments, then a footer of
 * attribute definitions followed by BA_ values and SIG_VALTYPE_ lines. Message lines go straight
 * into m_DbcStr, while comments, attribute values and value types are gathered in separate buffers
 * and appended at the end. Nearly every step branches on whether the logger series is LR8100s and
 * reads channel data from MainForm's shared configuration.
 */
using System;
using System.IO;
using System.Text;
using CanEditor.Src.Lib;
using CanEditor.Src.Config;
using static CanEditor.Src.Config.LgDt;
using LgDtLR8100 = CanEditor.Src.Config.LgDtLR8100;
using System.Globalization;

namespace CanEditor.Src.File
{
    /// <summary>
    /// Each instance builds one file's text in its constructor and never clears its buffers
    /// afterwards, so one instance holds exactly one document.
    /// </summary>
    internal class CreateDbcFile
    {
        /// <summary>
        /// When CheckWrite reports an error, that error is returned unchanged and nothing is built
        /// or written; otherwise the whole document is built in memory, encoded and handed to
        /// WriteBin.
        /// </summary>
        public static FileIo.EFileErr SaveDbcFile(string path, Constants.ECanPort port)
        {
            FileIo.EFileErr result = FileIo.CheckWrite(path);
            if(FileIo.EFileErr.NoErr != result) {
                return result;
            }

            // The constructor performs the full build, so GetDbcData can be called right after it
            // returns.
            CreateDbcFile dbc = new CreateDbcFile(port, path);
            FileIo.WriteBin(path, dbc.GetDbcData(), false);

            return FileIo.EFileErr.NoErr;
        }


        #region "プライベート変数"

        /// <summary>
        /// Read from the base configuration at the start of CreateDbc. When on, unscaled channels
        /// whose maximum is below 1 are written in milli-units (see GetChInfoStr).
        /// </summary>
        private bool m_ChRng;
        /// <summary>
        /// Whole output text; BO_ and SG_ lines are appended here directly as each message is
        /// processed.
        /// </summary>
        private string m_DbcStr;
        /// <summary>
        /// CM_ SG_ lines collected during signal creation and copied into m_DbcStr only after every
        /// message has been written.
        /// </summary>
        private string m_CommentStr;
        /// <summary>
        /// BA_ value lines (DBName and VFrameFormat), filled only for non-Can interfaces and
        /// written after the footer's BA_DEF_ lines that define those attributes.
        /// </summary>
        private string m_InfoStr;
        /// <summary>
        /// SIG_VALTYPE_ lines for floating-point signals, written at the very end of the document.
        /// </summary>
        private string m_SigType;
        /// <summary>
        /// Interface of the target unit on the chosen port. It decides the footer, whether BA_
        /// lines are produced and how DLC codes map to byte counts. It keeps its default value when
        /// no target unit exists.
        /// </summary>
        private ConfigCanUnitPort.EInterface m_Type;


        /// <summary>
        /// Fixed opening of every output: an empty VERSION, the NS_ symbol list, and empty BS_ and
        /// BU_ sections.
        /// </summary>
        private string m_TemplateHeader =
@"VERSION """"


NS_ : 
	NS_DESC_
	CM_
	BA_DEF_
	BA_
	VAL_
	CAT_DEF_
	CAT_
	FILTER
	BA_DEF_DEF_
	EV_DATA_
	ENVVAR_DATA_
	SGTYPE_
	SGTYPE_VAL_
	BA_DEF_SGTYPE_
	BA_SGTYPE_
	SIG_TYPE_REF_
	VAL_TABLE_
	SIG_GROUP_
	SIG_VALTYPE_
	SIGTYPE_VALTYPE_
	BO_TX_BU_
	BA_DEF_REL_
	BA_REL_
	BA_DEF_DEF_REL_
	BU_SG_REL_
	BU_EV_REL_
	BU_BO_REL_
	SG_MUL_VAL_

BS_:

BU_:


";

        /// <summary>
        /// Footer for classic CAN: it defines only the BusType attribute, with CAN as its default.
        /// </summary>
        private string m_TemplateFooterCan =
@"BA_DEF_  ""BusType"" STRING ;
BA_DEF_DEF_  ""BusType"" ""CAN"";

";

        /// <summary>
        /// Footer for CAN FD interfaces. Its VFrameFormat enum lists StandardCAN_FD at index 14 and
        /// ExtendedCAN_FD at index 15, which are the numbers AppendBA writes.
        /// </summary>
        private string m_TemplateFooterCanFd =
@"BA_DEF_ BO_  ""CANFD_BRS"" ENUM  ""0"",""1"";
BA_DEF_  ""DBName"" STRING ;
BA_DEF_  ""BusType"" STRING ;
BA_DEF_ BU_  ""NodeLayerModules"" STRING ;
BA_DEF_ BU_  ""ECU"" STRING ;
BA_DEF_ BU_  ""CANoeJitterMax"" INT 0 0;
BA_DEF_ BU_  ""CANoeJitterMin"" INT 0 0;
BA_DEF_ BU_  ""CANoeDrift"" INT 0 0;
BA_DEF_ BU_  ""CANoeStartDelay"" INT 0 0;
BA_DEF_ BO_  ""VFrameFormat"" ENUM  ""StandardCAN"",""ExtendedCAN"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""reserved"",""StandardCAN_FD"",""ExtendedCAN_FD"";
BA_DEF_DEF_  ""CANFD_BRS"" ""1"";
BA_DEF_DEF_  ""DBName"" """";
BA_DEF_DEF_  ""BusType"" """";
BA_DEF_DEF_  ""NodeLayerModules"" """";
BA_DEF_DEF_  ""ECU"" """";
BA_DEF_DEF_  ""CANoeJitterMax"" 0;
BA_DEF_DEF_  ""CANoeJitterMin"" 0;
BA_DEF_DEF_  ""CANoeDrift"" 0;
BA_DEF_DEF_  ""CANoeStartDelay"" 0;
BA_DEF_DEF_  ""VFrameFormat"" ""StandardCAN"";
BA_ ""BusType"" ""CAN FD"";
";

        #endregion


        #region "public"

        /// <summary>
        /// Clears the four text buffers and then builds the entire document.
        /// </summary>
        public CreateDbcFile(Constants.ECanPort port, string path)
        {
            m_DbcStr = "";
            m_CommentStr = "";
            m_InfoStr = "";
            m_SigType = "";

            CreateDbc(port, path);
        }

        /// <summary>
        /// Maps the configured DBC code to an encoding name; any value not listed keeps shift_jis.
        /// </summary>
        private string GetEncodingStr()
        {
            string code = "shift_jis";

            switch (MainForm.GetConfP().GetBaseP().GetDbcCode()) {
            case ConfigBase.DbcCode.SJIS:
                code = "shift_jis"; break;
            case ConfigBase.DbcCode.UTF8:
                code = "utf-8"; break;
            case ConfigBase.DbcCode.UTF16:
                code = "utf-16"; break;
            default:
                break;
            }

            return code;
        }

        /// <summary>
        /// Encodes the finished text. Encoding.GetBytes emits no byte order mark, so UTF-8 and
        /// UTF-16 output carry none.
        /// </summary>
        public byte[] GetDbcData()
        {
            return System.Text.Encoding.GetEncoding(GetEncodingStr()).GetBytes(m_DbcStr);
        }

        /// <summary>
        /// Must run after all messages are processed, because m_InfoStr and m_SigType are only
        /// complete then. The footer's BA_DEF_ lines come before the BA_ values that use them. Each
        /// non-empty buffer goes through Append, which adds one more line break after the buffer's
        /// own trailing one.
        /// </summary>
        private void SetFooter()
        {
            if (ConfigCanUnitPort.EInterface.Can == m_Type) {
                m_DbcStr += m_TemplateFooterCan;
            } else {
                m_DbcStr += m_TemplateFooterCanFd;
            }

            if (0 != m_InfoStr.Length) {
                Append(m_InfoStr);
            }

            if(0 != m_SigType.Length) {
                Append(m_SigType);
            }
        }

        /// <summary>
        /// m_ChRng must be set before CreateMessageSignalList, because the signal ranges read it.
        /// </summary>
        private void CreateDbc(Constants.ECanPort port, string path)
        {
            m_ChRng = (OnOff.On == MainForm.GetConfP().GetBaseP().GetDbcChRng());

            m_DbcStr += m_TemplateHeader;
            CreateMessageSignalList(port, path);
            // Two blank lines separate the last message block from the CM_ section.
            Append("\r\n\r\n");
            Append(m_CommentStr);
            SetFooter();
        }

        /// <summary>
        /// Appends text plus CRLF to the main output, so Append("") yields an empty line.
        /// </summary>
        private void Append(string str)
        {
            m_DbcStr += str;
            m_DbcStr += "\r\n";
        }

        private void AppendComment(string str)
        {
            m_CommentStr += str;
            m_CommentStr += "\r\n";
        }

        private void AppendSigType(string str)
        {
            m_SigType += str;
            m_SigType += "\r\n";
        }

        /// <summary>
        /// For non-Can interfaces, records the file name without folder or extension as the DBName
        /// value; a path ending in bus1.dbc gives BA_ "DBName" "bus1";.
        /// </summary>
        private void AppendDBName(string path)
        {
            if(ConfigCanUnitPort.EInterface.Can != m_Type) {
                string name = Path.GetFileNameWithoutExtension(path);
                m_InfoStr += ("BA_ \"DBName\" \"" + name + "\";\r\n");
            }
        }

        /// <summary>
        /// For non-Can interfaces, adds a VFrameFormat value for the message: 14 for a standard ID
        /// and 15 for any other format, matching the CAN FD enum in the footer. idStr is the ID the
        /// caller has already marked for extended frames.
        /// </summary>
        private void AppendBA(string idStr, ConfigCanUnit.FrameFormat frameFormat)
        {
            if(ConfigCanUnitPort.EInterface.Can != m_Type) {
                const int STANDARD = 14;
                const int EXTENDED = 15;

                m_InfoStr += ("BA_ \"VFrameFormat\" BO_ " + idStr + " ");

                if (ConfigCanUnit.FrameFormat.StandardID == frameFormat) {
                    m_InfoStr += (STANDARD.ToString());
                } else {
                    m_InfoStr += (EXTENDED.ToString());
                }

                m_InfoStr += (";\r\n");
            }
        }

        /// <summary>
        /// Formats in scientific notation with the invariant culture, so the decimal separator is
        /// always a period. With digit 5, 1.5 becomes 1.50000E+000 and -32.768 becomes
        /// -3.27680E+001.
        /// </summary>
        private string ToStrDbc(double data, int digit = 5)
        {
            NumberFormatInfo nfi = CultureInfo.InvariantCulture.NumberFormat; //数値書式情報
            return data.ToString("E" + digit.ToString(), nfi);
        }

        /// <summary>
        /// Returns 0 for LR8100s, where one shared CAN configuration is used. Otherwise it returns
        /// the first unit index that has CAN in use and is in Send mode, or -1 when no unit
        /// qualifies.
        /// </summary>
        private int GetTargetUnit()
        {
            int unit = -1;

            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                unit = 0;
            } else {
                for (int no = 0; no < LgDt.kMaxNumCanUnit; no++) {
                    ConfigCanUnit canUnit = GetCanUnit(no);

                    if (OnOff.On == canUnit.GetUseCan() && ConfigCanUnit.EMode.Send == canUnit.GetMode()) {
                        unit = no;
                        break;
                    }
                }
            }

            return unit;
        }

        /// <summary>
        /// With no target unit, nothing is written between header and footer and m_Type is never
        /// set. Otherwise m_Type is fixed first, because AppendDBName and every message writer
        /// consult it.
        /// </summary>
        private void CreateMessageSignalList(Constants.ECanPort port, string path)
        {
            int unit = GetTargetUnit();

            if(-1 < unit) {
                m_Type = GetCanUnit(unit).GetCanPort().GetInterface(port);

                AppendDBName(path);

                ConfigCanUnitOutput output = GetCanUnit(unit).GetCanOutput();
                ConfigCanUnitOutMsg msg = GetCanUnit(unit).GetCanOutMsg();

                int maxNum = GetMaxSendNum();
                for (int msgNo = 0; msgNo < maxNum; msgNo++) {
                    // Disabled slots are skipped, so gaps between enabled message indices are
                    // allowed; output follows index order.
                    if (msg.GetEnable(port, msgNo)) {
                        CreateMessageSignal(ref output, ref msg, unit, msgNo, port);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the BO_ line, then its SG_ lines, then one blank line to separate message blocks.
        /// </summary>
        private void CreateMessageSignal(ref ConfigCanUnitOutput conf, ref ConfigCanUnitOutMsg msg, int unitNo, int msgNo, Constants.ECanPort port)
        {
            CreateMsg(ref msg, unitNo, msgNo, port);
            CreateSignal(ref conf, ref msg, msgNo, port);
            Append("");
        }

        /// <summary>
        /// True only for the two CAN FD interfaces, the only ones allowed payloads above 8 bytes.
        /// </summary>
        private static bool IsDlcMax64Byte(ConfigCanUnitPort.EInterface type)
        {
            bool max64 = false;

            switch (type) {
            case ConfigCanUnitPort.EInterface.CanFd:
            case ConfigCanUnitPort.EInterface.CanFd_nonISO:
                max64 = true;
                break;
            default:
                max64 = false;
                break;
            }

            return max64;
        }

        /// <summary>
        /// Converts a DLC code to a byte count. Codes up to 8 pass through unchanged, and classic
        /// CAN clamps larger codes to 8. For CAN FD, codes 9 to 12 give 8 + (dlc - 8) * 4, so 9
        /// gives 12 and 12 gives 24, while 13, 14 and 15 give 32, 48 and 64. Any other code above 8
        /// gives 0.
        /// </summary>
        private static int GetDlcByte(ConfigCanUnitPort.EInterface type, int dlc)
        {
            int dataLength = 0;
            int normalCanMax = 8;
            if (dlc <= normalCanMax) {
                dataLength = dlc;
            } else {
                if (IsDlcMax64Byte(type)) {
                    switch (dlc) {
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        dataLength = normalCanMax + ((dlc - normalCanMax) * 4);
                        break;
                    case 13:
                        dataLength = 32;
                        break;
                    case 14:
                        dataLength = 48;
                        break;
                    case 15:
                        dataLength = 64;
                        break;
                    default:
                        dataLength = 0;
                        break;
                    }
                } else {
                    dataLength = normalCanMax;
                }
            }

            return dataLength;
        }

        private void CreateMsgLR8100(ref ConfigCanUnitOutMsg msg, int unitNo, int no, Constants.ECanPort port)
        {
            uint id = msg.GetId(port, no);
            ConfigCanUnit.FrameFormat format = msg.GetFormat(port, no);
            // Extended frames get bit 31 set, which is how DBC marks extended IDs; ID 0x100
            // becomes 2147483904.
            id = ((ConfigCanUnit.FrameFormat.ExtendedID == format) ? (id | 0x80000000) : id);

            int src = msg.GetSrc(port, no);
            // One-based unit number used in message names; source 0 gives 1.
            string srcNo = (src + 1).ToString();

            string dstChs = msg.GetDstChString(port, no);

            int startPos = -1;
            int endPos = -1;

            // dstChs must hold at least 500 characters, or Substring throws. Character (499 - i)
            // stands for channel i, so the string is read left to right from channel 499 down to
            // channel 0. The first set channel met is the highest (endPos), and the last one met
            // is the lowest (startPos).
            int finds = 499;
            for (int i = finds; 0 <= i; i--) {
                string dstCh = dstChs.Substring((finds - i), 1);
                if (dstCh.Equals("1")) {
                    if (-1 == endPos) {
                        endPos = i;

                    }
                    startPos = i;
                }
            }
            // Converts both to one-based numbers for the name. Channels 2 and 5 set give startPos
            // 3 and endPos 6; with no channel set, both become 0.
            startPos++;
            endPos++;

            string msgName = "";
            // The source index chooses the name. Pulse reads mode 0 of the pulse channel settings.
            // WCalc yields for example LR8102WCALC_W03toW06, and a single channel omits the toW
            // part.
            switch ((LgDtLR8100.ModuleTypeIndex)src) {
            case LgDtLR8100.ModuleTypeIndex.Pulse:
                msgName = (2 == MainForm.GetConfP().GetLr8100P().GetPlsChP().GetMode(0) ? ("LOGIC_L1") : ("PALSE_P1"));
                break;
            case LgDtLR8100.ModuleTypeIndex.Alarm:
                msgName = ("LR8102ALARM_ALL");
                break;
            case LgDtLR8100.ModuleTypeIndex.WCalc:
                msgName = ("LR8102WCALC_W" + startPos.ToString("D2") );
                if(startPos != endPos) {
                    msgName += ("toW" + endPos.ToString("D2"));
                }
                break;
            case LgDtLR8100.ModuleTypeIndex.Time:
                msgName = ("TIME_STAMP");
                break;
            default:
                {
                    // M7103 units build the name from the power calculation names of the first and
                    // last channels, which take zero-based indices, hence the - 1. Other units use
                    // CH numbers, for example <kind>_U2CH03toU2CH06.
                    string kind = GetUnitKind(src);
                    if(ConfigLoggerUnit.EKindLR8100.M7103 == MainForm.GetConfP().GetLr8100P().GetUnitP().GetKindLR8100(src)) {
                        msgName = (kind + "_U" + srcNo + AmpInfoLR8100.GetPowerCalcName(src, startPos- 1));
                        if (startPos != endPos) {
                            msgName += ("toU" + srcNo + AmpInfoLR8100.GetPowerCalcName(src, endPos - 1));
                        }
                    } else {
                        msgName = (kind + "_U" + srcNo + "CH" + (startPos).ToString("D2"));
                        if (startPos != endPos) {
                            msgName += ("toU" + srcNo + "CH" + (endPos).ToString("D2"));
                        }
                    }
                }
                break;
            }

            string idStr = id.ToString();

            // The byte count depends on m_Type, so the same DLC code can give different lengths on
            // CAN and CAN FD.
            int dataLength = GetDlcByte(m_Type, msg.GetDlc(port, no));

            // The transmitter is a fixed placeholder name, since the header's BU_ list declares no
            // nodes.
            this.Append("BO_ " + idStr + " " + msgName + ": " + dataLength.ToString() + " Vector__XXX");

            AppendBA(idStr, format);

        }

        /// <summary>
        /// Produces the same BO_ line as CreateMsgLR8100, but reads the channels from a bit mask
        /// instead of a character string.
        /// </summary>
        private void CreateMsgLR8450(ref ConfigCanUnitOutMsg msg, int unitNo, int no, Constants.ECanPort port)
        {
            uint id = msg.GetId(port, no);
            ConfigCanUnit.FrameFormat format = msg.GetFormat(port, no);
            id = ((ConfigCanUnit.FrameFormat.ExtendedID == format) ? (id | 0x80000000) : id);

            int src = msg.GetSrc(port, no);
            string srcNo = (src + 1).ToString();

            uint dstCh = msg.GetDstCh(port, no);

            int startPos = -1;
            int endPos = -1;
            // Only bits 0 to 29 are scanned, so at most 30 channels per source. startPos is the
            // lowest set bit and endPos the highest.
            for (int i = 0; i < LgDt.kMaxNumUnitCh; i++) {
                if ((1 << i & dstCh) != 0) {
                    if (startPos == -1) {
                        startPos = i;
                    }
                    if (endPos < i) {
                        endPos = i;
                    }
                }
            }
            // Mask 0x24 (bits 2 and 5) gives startPos 3 and endPos 6; an empty mask gives 0 and 0.
            startPos++;
            endPos++;

            string msgName;
            // A source index above 12 is taken as the time stamp message. Indices 0 to 12 are
            // channel units.
            if (12 < src) {
                msgName = ("TIME_STAMP");
            } else {
                string kind = GetUnitKind(src);
                msgName = (kind + "_U" + srcNo + "CH" + (startPos).ToString("D2"));
                if(startPos != endPos) {
                    msgName += ("toU" + srcNo + "CH" + (endPos).ToString("D2"));
                }
            }

            string idStr = id.ToString();

            int dataLength = GetDlcByte(m_Type, msg.GetDlc(port, no));

            this.Append("BO_ " + idStr + " " + msgName + ": " + dataLength.ToString() + " Vector__XXX");

            AppendBA(idStr, format);

        }

        /// <summary>
        /// Dispatches on the logger series, which is read from the configuration again for each
        /// message.
        /// </summary>
        private void CreateMsg(ref ConfigCanUnitOutMsg msg, int unitNo, int no, Constants.ECanPort port)
        {
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                CreateMsgLR8100(ref msg, unitNo, no, port);
            } else {
                CreateMsgLR8450(ref msg, unitNo, no, port);
            }
        }

        /// <summary>
        /// Counts set bits among the low kMaxNumUnitCh bits, so mask 0x24 gives 2. Callers multiply
        /// the count by the channel width to get the total signal bit span.
        /// </summary>
        private int GetChNumInMsg(uint chBits)
        {
            int chNum = 0;
            for (int i = 0; i < LgDt.kMaxNumUnitCh; i++) {
                if ((1 << i & chBits) != 0) {
                    chNum++;
                }
            }
            return chNum;

        }

        /// <summary>
        /// Counts '1' characters in the first 500 positions; a shorter string makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private int GetChNumInMsg(string chBits)
        {
            int chNum = 0;
            for (int i = 0; i < 500; i++) {
                string dstCh = chBits.Substring(i, 1);
                if (dstCh.Equals("1")) {
                    chNum++;
                }
            }

            return chNum;

        }

        private void CreateSignalTime(ref ConfigCanUnitOutput conf)
        {
            string name;

            int[] bitLen = new int[7] { 12, 4, 8, 8, 8, 8, 16 };

            int sgOffset;
            int bitOffset = 64;


            int top;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                top = LgDtLR8100.kPosTimeStamp;
            } else {
                top = LgDt.kPosTimeStamp;
            }

            for (int i = bitLen.Length -1; 0 <= i; i--) {
                sgOffset = top + i;

                name = conf.GetSigName(sgOffset);

                bitOffset -= bitLen[i];
                this.Append(" SG_ " + name + " : " + bitOffset.ToString() + "|" + bitLen[i].ToString() + "@1+ (1,0) [0|0] \"\" Vector__XXX");

            }
        }


        /// <summary>
        /// Gives the base index into channel settings for the message source. Sources 0 to 9 give
        /// src * 500 for U8553 units and src * 30 for other units; source 16 gives 5100, and every
        /// other source gives 0. For example, source 3 on a non-U8553 unit gives 90.
        /// </summary>
        private int CountChOffsetStrgLR8100(ref ConfigCanUnitOutput conf, ref ConfigCanUnitOutMsg msg, int no, Constants.ECanPort port)
        {
            int offset = 0;

            int src = msg.GetSrc(port, no);
            if(src < 10) {
                // CH
                if(MainForm.GetConfP().GetLr8100P().GetUnitP().GetKind(src) == ConfigLoggerUnit.EKind.U8553) {
                    offset = (src * 500);
                } else {
                    offset = (src * 30);
                }
            } else if (16 == src)
	        {
                offset = 5100;
            }


            return offset;
        }

        private void CreateSignalLR8100AnalogPls(ref ConfigCanUnitOutput conf, string strID, int chSize, int chOfs, string chBits, int offset, int ofsEdt, int chBitLen, bool isPls)
        {
            string sigName;

            int finds = 499;

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName(ofsEdt + i);
                    if (isPls) {
                        this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0+ " + GetChInfoPlsStr(chOfs+i, 10) + " Vector__XXX");
                    } else {
                        this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0+ " + GetChInfoStr(chOfs+i, 10) + " Vector__XXX");
                    }
                    offset -= chBitLen;
                }
            }

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName(ofsEdt + i);
                    if (isPls) {
                        AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + MainForm.GetConfP().GetLr8100P().GetPlsChP().GetComment(0) + "\";");
                    } else {
                        AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + GetChP().GetComment(chOfs + i) + "\";");
                    }
                    offset -= chSize;
                }
            }
        }

        /// <summary>
        /// Logic-mode pulse output: each set channel becomes an unsigned signal with factor 1,
        /// offset 0 and range 0 to 1. Its name is looked up at ofsEdt, and its comment comes from
        /// pulse entry 0.
        /// </summary>
        private void CreateSignalLR8100AnalogLogic(ref ConfigCanUnitOutput conf, string strID, int chSize, int chOfs, string chBits, int offset, int ofsEdt, int chBitLen)
        {
            string sigName;
            int finds = 499;

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName(ofsEdt);
                    this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0+ (1, 0)[0.0E+000 | 1.0E+000] \"\" Vector__XXX");
                    offset -= chBitLen;
                }
            }

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName(ofsEdt);
                    AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + MainForm.GetConfP().GetLr8100P().GetPlsChP().GetComment(0) + "\";");
                    offset -= chSize;
                }
            }
        }

        /// <summary>
        /// Alarm channels: unsigned signals with range 0 to 15 and names from ofsEdt + i. Every
        /// comment is taken from alarm entry 0.
        /// </summary>
        private void CreateSignalLR8100Alarm(ref ConfigCanUnitOutput conf, string strID, int chSize, int chOfs, string chBits, int offset, int ofsEdt, int chBitLen)
        {
            string sigName;
            int finds = 499;

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName((ofsEdt + i));
                    this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0+ (1, 0)[0.0E+000 | 15.0E+000] \"\" Vector__XXX");

                    offset -= chBitLen;
                }
            }

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName((ofsEdt + i));
                    AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + MainForm.GetConfP().GetLr8100P().GetAlmChP().GetComment(0) + "\";");
                    offset -= chSize;
                }
            }
        }

        /// <summary>
        /// WCalc channels: each set channel becomes a signed signal whose unit and comment come
        /// from entry i of the WCalc settings. Each also gets SIG_VALTYPE_ 2, which in DBC declares
        /// a 64-bit IEEE double.
        /// </summary>
        private void CreateSignalLR8100WCalc(ref ConfigCanUnitOutput conf, string strID, int chSize, int chOfs, string chBits, int offset, int ofsEdt, int chBitLen)
        {
            string sigName;
            int finds = 499;

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName((ofsEdt + i));
                    this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0- (1, 0)[-1.0E+000 | 1.0E+000] \"" + MainForm.GetConfP().GetLr8100P().GetWCalcChP().GetScaleUnit(i) + "\" Vector__XXX");
                    offset -= chBitLen;
                    AppendSigType("SIG_VALTYPE_ " + strID + " " + sigName + ": 2;");
                }
            }

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    sigName = conf.GetSigName((ofsEdt + i));
                    AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + MainForm.GetConfP().GetLr8100P().GetWCalcChP().GetComment(i) + "\";");
                    offset -= chSize;
                }
            }
        }

        /// <summary>
        /// Linear search of PowerStatusCh; returns true when ch equals one of its entries.
        /// </summary>
        private bool IsStatusCh(int ch)
        {
            bool result = false;
            int len = PowerStatusCh.Length;
            for (int i = 0; i < len; i++) {
                if(PowerStatusCh[i] == ch) {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// chOfs is the unit base from CountChOffsetStrgLR8100 (src * 500), so dividing by 500
        /// recovers the unit index, while names and comments use a stride of 400; unit 2, channel 5
        /// gives chNo 805. Channels listed in PowerStatusCh are written unsigned. All others are
        /// signed and get SIG_VALTYPE_ 1, which declares a 32-bit IEEE float. Range and unit come
        /// from GetPowerChInfoStr for channel i of that unit.
        /// </summary>
        private void CreateSignalLR8100Power(ref ConfigCanUnitOutput conf, string strID, int chSize, int chOfs, string chBits, int offset, int ofsEdt, int chBitLen)
        {
            string sigName;

            int moduleNo = (chOfs / 500);

            int finds = 499;
            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    int chNo = i + (moduleNo * 400);
                    sigName = conf.GetSigName(chNo);
                    if (IsStatusCh(i)) {
                        this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0+ " + GetPowerChInfoStr(i, moduleNo) + " Vector__XXX");
                        offset -= chBitLen;
                    } else {
                        this.Append(" SG_ " + sigName + " : " + offset.ToString() + "|" + chBitLen.ToString() + "@0- " + GetPowerChInfoStr(i, moduleNo) + " Vector__XXX");
                        offset -= chBitLen;
                        AppendSigType("SIG_VALTYPE_ " + strID + " " + sigName + ": 1;");
                    }
                }
            }

            for (int i = finds; 0 <= i; i--) {
                string disp = chBits.Substring((finds - i), 1);
                if (disp.Equals("1")) {
                    int chNo = i + (moduleNo * 400);
                    sigName = conf.GetSigName(chNo);
                    AppendComment("CM_ SG_ " + strID + " " + sigName + " \"" + MainForm.GetConfP().GetLr8100P().GetExpChP().GetComment(chNo) + "\";");
                    offset -= chSize;
                }
            }
        }



        /// <summary>
        /// Base index for signal names of an analog unit: units 0 to 3 step by 400, and later units
        /// start at 1600 and step by 30. Unit 5 gives 1600 + 1 * 30 = 1630.
        /// </summary>
        private int GetEditAnalogChTop(int unitPos)
        {
            int top = 0;

            if (unitPos < 4) {
                top = (unitPos * 400);
            } else {
                unitPos -= 4;
                top = (1600 + unitPos * 30);
            }


            return top;
        }

        /// <summary>
        /// Works out the inputs shared by all LR8100 signal writers, then branches on the message
        /// source.
        /// </summary>
        private void CreateSignalLR8100(ref ConfigCanUnitOutput conf, ref ConfigCanUnitOutMsg msg, int no, Constants.ECanPort port)
        {
            string dstChs = msg.GetDstChString(port, no);

            // Base index for the channel settings (scale, comment) of this source.
            int ofsEdt = CountChOffsetStrgLR8100(ref conf, ref msg, no, port);

            uint id = msg.GetId(port, no);
            // Uses the same extended-ID marking as the BO_ line, so the CM_ and SIG_VALTYPE_ lines
            // refer to the same message ID.
            id = ((ConfigCanUnit.FrameFormat.ExtendedID == msg.GetFormat(port, no)) ? (id | 0x80000000) : id);
            string strID = id.ToString();

            int chSize = msg.GetChSize(port, no);

            int chBitLen = chSize * 8;

            // Total bits of all selected channels; each branch subtracts its own constant to get
            // the start bit of the first signal. For example, 4 channels of 4 bytes give 128, and
            // the analog branch then starts at 103.
            int bitOffset = GetChNumInMsg(dstChs) * chBitLen;

            int ofs = 0;

            LgDtLR8100.ModuleTypeIndex unit = (LgDtLR8100.ModuleTypeIndex)msg.GetSrc(port, no);
            switch (unit) {
            case LgDtLR8100.ModuleTypeIndex.Pulse:
                // Pulse mode 2 writes logic signals, and any other mode writes pulse values. Both
                // pass kMaxNumAnalog as the settings base and kTopPulseEdit as the name base.
                if(2 == MainForm.GetConfP().GetLr8100P().GetPlsChP().GetMode(0)) {
                    bitOffset--;
                    CreateSignalLR8100AnalogLogic(ref conf, strID, chSize, LgDtLR8100.kMaxNumAnalog, dstChs, bitOffset, LgDtLR8100.kTopPulseEdit, chBitLen);
                } else {
                    bitOffset -= 25;
                    CreateSignalLR8100AnalogPls(ref conf, strID, chSize, LgDtLR8100.kMaxNumAnalog, dstChs, bitOffset, LgDtLR8100.kTopPulseEdit, chBitLen, true);
                }
                break;
            case LgDtLR8100.ModuleTypeIndex.Alarm:
                bitOffset -= 1;
                CreateSignalLR8100Alarm(ref conf, strID, chSize, ofsEdt, dstChs, bitOffset, LgDtLR8100.kTopAlmEdit, chBitLen);
                break;
            case LgDtLR8100.ModuleTypeIndex.WCalc:
                bitOffset -= 57;
                CreateSignalLR8100WCalc(ref conf, strID, chSize, ofsEdt, dstChs, bitOffset, LgDtLR8100.kTopWCalcEdit, chBitLen);
                break;
            case LgDtLR8100.ModuleTypeIndex.Time:
                // The time stamp layout is fixed and does not read the channel string.
                CreateSignalTime(ref conf);
                break;
            default:
                bitOffset -= 25;
                // U8553 units take their names from the power layout inside
                // CreateSignalLR8100Power, so ofs stays 0 there; other units use the analog name
                // base from GetEditAnalogChTop.
                if(ConfigLoggerUnit.EKind.U8553 == MainForm.GetConfP().GetLr8100P().GetUnitP().GetKind((int)unit)) {
                    CreateSignalLR8100Power(ref conf, strID, chSize, ofsEdt, dstChs, bitOffset, ofs, chBitLen);
                } else {
                    ofs = GetEditAnalogChTop((int)unit);
                    CreateSignalLR8100AnalogPls(ref conf, strID, chSize, ofsEdt, dstChs, bitOffset, ofs, chBitLen, false);
                }

                break;
            }

        }

        /// <summary>
        /// The source index times the channels per unit gives the channel base, and a base above
        /// 360 is written as the time stamp. Each set bit becomes a 16-bit big-endian unsigned
        /// signal, highest bit first. The first start bit is channel count * chBitSize - 9, and
        /// each later one is chBitSize lower: 3 channels of 2 bytes give 39, 23 and 7. Comments
        /// follow in a second pass, from the lowest channel up.
        /// </summary>
        private void CreateSignalLR8450(ref ConfigCanUnitOutput conf, ref ConfigCanUnitOutMsg msg, int no, Constants.ECanPort port)
        {
            string name;
            uint dstCh = msg.GetDstCh(port, no);
            int ofs = msg.GetSrc(port, no) * LgDt.kMaxNumUnitCh;
            if (360 < ofs) {
                CreateSignalTime(ref conf);
            } else {
                int chNo;
                uint id = msg.GetId(port, no);
                id = ((ConfigCanUnit.FrameFormat.ExtendedID == msg.GetFormat(port, no)) ? (id | 0x80000000) : id);
                string sID = id.ToString();

                int chSize = msg.GetChSize(port, no);
                int chBitSize = chSize * 8;

                int bitOffset = GetChNumInMsg(msg.GetDstCh(port, no)) * chBitSize - 9;
                for (int i = 30; 0 <= i; i--) {
                    chNo = ofs + i;
                    if ((1 << i & dstCh) != 0) {
                        name = conf.GetSigName(chNo);
                        this.Append(" SG_ " + name + " : " + bitOffset.ToString() + "|16@0+ " + GetChInfoStr(chNo, 5) + " Vector__XXX");
                        bitOffset -= chBitSize;
                    }
                }

                ofs = msg.GetSrc(port, no) * LgDt.kMaxNumUnitCh;

                for (int i = 0; i < LgDt.kMaxNumUnitCh; i++) {
                    chNo = ofs + i;
                    if ((1 << i & dstCh) != 0) {
                        name = conf.GetSigName(chNo);
                        AppendComment("CM_ SG_ " + sID + " " + name + " \"" + GetChP().GetComment(chNo) + "\";");
                        bitOffset -= chSize;
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the logger series, in the same way as CreateMsg.
        /// </summary>
        private void CreateSignal(ref ConfigCanUnitOutput conf, ref ConfigCanUnitOutMsg msg, int no, Constants.ECanPort port)
        {
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                CreateSignalLR8100(ref conf, ref msg, no, port);
            } else {
                CreateSignalLR8450(ref conf, ref msg, no, port);
            }

        }

        /// <summary>
        /// 拡張ファイル用変換式情報の付与
        /// </summary>
        private string GetChInfoStr(int no, int digit = 5)
        {
            // Builds the "(factor,offset) [min|max] "unit"" part of an SG_ line for channel no.
            // The raw factor and offset are multiplied by the scaling ratio, and the scaling
            // offset is added, so raw * factor + offset includes user scaling. Example: LR8450
            // factor 0.001 with scaling off gives offset -32.768. If m_ChRng is on and max is 0.5,
            // the ratio becomes 1000, giving factor 1, offset -32768, max 500 and a unit prefixed
            // with m.
            ConfigLoggerCh conf = GetChP();

            double factor = GetFactor(no);
            double offset = GetOffset(no, factor);
            double max = GetMax(ref conf, no);
            double min = GetMin(ref conf, no);

            ConfigLoggerCh.EScale scale = conf.GetScale(no);
            double ratio = ((ConfigLoggerCh.EScale.Off == scale) ? 1.0f : conf.GetScaleRatio(no));
            double scOfs = ((ConfigLoggerCh.EScale.Off == scale) ? 0.0f : conf.GetScaleOffset(no));

            string modChar = "";
            // The milli conversion applies only when scaling is off, so it is never combined with
            // user scaling.
            if(ConfigLoggerCh.EScale.Off == scale && m_ChRng) {
                if (max < 1) {
                    ratio = 1000;
                    modChar = ("m");
                }
            }

            factor = (factor * ratio);
            offset = ((ratio * offset) + scOfs);

            string scaleStr = "(" + ToStrDbc(factor, 5) + "," + ToStrDbc(offset, digit) + ")";

            max = ((ratio * max) + scOfs);
            min = ((ratio * min) + scOfs);


            // An exact zero is written as 0 rather than in E notation.
            string maxStr = (0 == max ? "0" : ToStrDbc(max, 5));
            string minStr = (0 == min ? "0" : ToStrDbc(min, 5));

            string rangeStr = "[" + minStr + "|" + maxStr + "]";

            return scaleStr + " " + rangeStr + " \"" + modChar + GetUnitStr(no, scale, ref conf) + "\"";
        }


        /// <summary>
        /// Produces the same output shape as GetChInfoStr for the pulse channel. Scaling from pulse
        /// entry 0 is applied to factor 1, offset 0 and range 0 to 5000. For example, ratio 2 with
        /// scaling offset 1 gives factor 2, offset 1 and range [1.00000E+000|1.00010E+004].
        /// </summary>
        private string GetChInfoPlsStr(int no, int digit = 5)
        {
            ConfigLoggerCh conf = GetChP();

            double factor = 1.0;
            double offset = 0.0;
            double max = 5000.0;
            double min = 0.0;

            ConfigLoggerCh.EScale scale = MainForm.GetConfP().GetLr8100P().GetPlsChP().GetScale(0);
            double ratio = ((ConfigLoggerCh.EScale.Off == scale) ? 1.0f : MainForm.GetConfP().GetLr8100P().GetPlsChP().GetScaleRatio(0));
            double scOfs = ((ConfigLoggerCh.EScale.Off == scale) ? 0.0f : MainForm.GetConfP().GetLr8100P().GetPlsChP().GetScaleOffset(0));

            string modChar = "";
            if (ConfigLoggerCh.EScale.Off == scale && m_ChRng) {
                if (max < 1) {
                    ratio = 1000;
                    modChar = ("m");
                }
            }

            factor *= ratio;
            offset = ((ratio * offset) + scOfs);

            string scaleStr = "(" + ToStrDbc(factor, 5) + "," + ToStrDbc(offset, digit) + ")";

            max = ((ratio * max) + scOfs);
            min = ((ratio * min) + scOfs);


            string maxStr = (0 == max ? "0" : ToStrDbc(max, 5));
            string minStr = (0 == min ? "0" : ToStrDbc(min, 5));

            string rangeStr = "[" + minStr + "|" + maxStr + "]";

            return scaleStr + " " + rangeStr + " \"" + modChar + GetUnitPlsStr(scale) + "\"";
        }

        /// <summary>
        /// Power channel text: factor 1 and offset 0 are fixed, and the range and unit come from
        /// the power tables for channel no of unit moduleNo. No scaling or milli conversion is
        /// applied.
        /// </summary>
        private string GetPowerChInfoStr(int no, int moduleNo)
        {
            GetChP();

            double factor = 1.0;
            double offset = 0.0;
            double max = AmpInfoLR8100.GetPowerUpper(no);
            double min = AmpInfoLR8100.GetPowerLower(no);

            string modChar = "";
            string scaleStr = "(" + ToStrDbc(factor, 5) + "," + ToStrDbc(offset, 5) + ")";

            string maxStr = (0 == max ? "0" : ToStrDbc(max, 5));
            string minStr = (0 == min ? "0" : ToStrDbc(min, 5));

            string rangeStr = "[" + minStr + "|" + maxStr + "]";

            return scaleStr + " " + rangeStr + " \"" + modChar + AmpInfoLR8100.GetPowerUnit(no, moduleNo) + "\"";
        }

        /// <summary>
        /// The unit text is the amplifier unit when scaling is off and the user scaling unit
        /// otherwise. For Shift JIS output it is passed through ConvOutputSpecialChar.
        /// </summary>
        private string GetUnitStr(int no, ConfigLoggerCh.EScale scale, ref ConfigLoggerCh conf)
        {
            string unit;

            if (ConfigLoggerCh.EScale.Off == scale) {
                unit = GetUnit(no);
            } else {
                unit = conf.GetScaleUnit(no);
            }

            if (MainForm.GetConfP().GetBaseP().GetDbcCode() == ConfigBase.DbcCode.SJIS) {
                unit = ConvOutputSpecialChar(unit);
            }

            return unit;
        }

        /// <summary>
        /// Scaling off gives an empty unit, and Shift JIS conversion is still applied afterwards.
        /// </summary>
        private string GetUnitPlsStr(ConfigLoggerCh.EScale scale)
        {
            string unit;

            if (ConfigLoggerCh.EScale.Off == scale) {
                unit = "";
            } else {
                unit = MainForm.GetConfP().GetLr8100P().GetPlsChP().GetScaleUnit(0);
            }

            if (MainForm.GetConfP().GetBaseP().GetDbcCode() == ConfigBase.DbcCode.SJIS) {
                unit = ConvOutputSpecialChar(unit);
            }

            return unit;
        }

        /// <summary>
        /// LR8100s has a single CAN configuration, so the unit index is ignored there.
        /// </summary>
        private ConfigCanUnit GetCanUnit(int unit)
        {
            ConfigCanUnit conf;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                conf = MainForm.GetConfP().GetCanUnitLR8100P();
            } else {
                conf = MainForm.GetConfP().GetCanUnitP(unit);
            }

            return conf;
        }

        /// <summary>
        /// Returns the kind label that prefixes channel message names.
        /// </summary>
        private string GetUnitKind(int unit)
        {
            string kind;

            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                kind = ConfigLoggerUnit.GetKindStrLR8100(MainForm.GetConfP().GetLr8100P().GetUnitP().GetKindLR8100(unit));
            } else {
                kind = ConfigLoggerUnit.GetKindStr(MainForm.GetConfP().GetLr8450P().GetUnitP().GetKind(unit));
            }

            return kind;
        }

        private ConfigLoggerCh GetChP()
        {
            ConfigLoggerCh conf;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                conf = MainForm.GetConfP().GetLr8100P().GetChP();
            } else {
                conf = MainForm.GetConfP().GetLr8450P().GetChP();
            }

            return conf;
        }

        private double GetFactor(int no)
        {
            double value = 0.0f;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                value = AmpInfoLR8100.GetFactor(no);
            } else {
                value = AmpInfoLR8450.GetFactor(no);
            }

            return value;
        }

        /// <summary>
        /// LR8100 analog channels get an offset of factor * 2^31 subtracted, LR8450 channels factor
        /// * 2^15, and LR8100 channels at or above kMaxNumAnalog get 0. For example, factor 0.001
        /// on LR8450 gives -32.768, so raw 32768 decodes to 0.
        /// </summary>
        private double GetOffset(int no, double factor)
        {
            double value = 0.0f;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                if (LgDtLR8100.kMaxNumAnalog > no) {
                    value = -1 * factor * 2147483648;
                } else {
                    value = 0.0f;   // パルス
                }
            } else {
                value = -1 * factor * 32768.0f;
            }

            return value;
        }

        private string GetUnit(int no)
        {
            string infoStr = "";
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                infoStr = AmpInfoLR8100.GetUnit(no);
            } else {
                infoStr = AmpInfoLR8450.GetUnit(no);
            }

            return infoStr;
        }

        private string ConvOutputSpecialChar(string check)
        {
            string infoStr = "";
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                infoStr = AmpInfoLR8100.ConvOutputSpecialChar(check);
            } else {
                infoStr = AmpInfoLR8450.ConvOutputSpecialChar(check);
            }

            return infoStr;
        }

        /// <summary>
        /// LR8100 channels at or above kMaxNumAnalog use a fixed maximum of 5000, the same as
        /// GetChInfoPlsStr; GetMin pairs this with 0.
        /// </summary>
        private double GetMax(ref ConfigLoggerCh conf, int no)
        {
            double value = 0.0f;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                if (no < LgDtLR8100.kMaxNumAnalog) {
                    value = AmpInfoLR8100.GetMax(ref conf, no);
                } else {
                    value = 5000;
                }
            } else {
                value = AmpInfoLR8450.GetMax(ref conf, no);
            }


            return value;
        }

        private double GetMin(ref ConfigLoggerCh conf, int no)
        {
            double value = 0.0f;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                if (no < LgDtLR8100.kMaxNumAnalog) {
                    value = AmpInfoLR8100.GetMin(ref conf, no);
                } else {
                    value = 0;
                }
            } else {
                value = AmpInfoLR8450.GetMin(ref conf, no);
            }

            return value;
        }

        /// <summary>
        /// Number of message slots scanned on each port.
        /// </summary>
        private int GetMaxSendNum()
        {
            int num = LgDt.kMaxNumCanMeasOutput;
            if (MainForm.GetConfP().GetBaseP().GetLoggerSeries() == ConfigBase.ELoggerSeries.LR8100s) {
                num = LgDtLR8100.kMaxNumCanMeasOutputEdit;
            } else {
                num = LgDt.kMaxNumCanMeasOutput;
            }

            return num;
        }

        /// <summary>
        /// Channel indices within a power unit that CreateSignalLR8100Power writes as unsigned
        /// signals, without a SIG_VALTYPE_ entry.
        /// </summary>
        private static int[] PowerStatusCh = new int[] {
            196,
            197,
            198,
            199,
            397,
            398,
            399
        };
        #endregion

    }
}
