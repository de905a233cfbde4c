/*
 * Declares the fixed byte layout of a file header: a Common block of fixed-size byte arrays
 * followed by eight Section entries, plus two header size constants. Every field is a raw byte
 * array, so readers must parse text or numbers from the bytes themselves.
 */
using System.Runtime.InteropServices;

namespace CanEditor.Src.File.DataForm
{
    public class FileHeader
    {

        private FormFileHeader m_FormHeader;

        public FileHeader()
        {
        }
        public struct FormFileHeader
        {
            /// <summary>
            /// Fields sum to 96 bytes: 8+8+16+8+8+16+16+8+4+4.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct Common
            {
                //ファイル情報
                public unsafe fixed byte m_id[8];
                public unsafe fixed byte m_check[8];
                public unsafe fixed byte m_checkInfo[16];
                public unsafe fixed byte m_fileVersion[8];
                public unsafe fixed byte m_model[8];
                public unsafe fixed byte m_firmVersion[16];
                public unsafe fixed byte m_serial[16];
                public unsafe fixed byte m_fileKind[8];
                public unsafe fixed byte m_sectionNum[4];
                public unsafe fixed byte m_reserve[4];
            };
            /// <summary>
            /// Three 16-byte fields make 48 bytes, equal to SectionHeaderSize; the eight entries in
            /// SectionAll take 384 bytes.
            /// </summary>
            public struct Section
            {
                public unsafe fixed byte m_id[16];
                public unsafe fixed byte m_startAdr[16];
                public unsafe fixed byte m_size[16];
            };
            public Common m_Common;
            public SectionAll m_SectionAll;
            public struct SectionAll
            {
                Section section1;
                Section section2;
                Section section3;
                Section section4;
                Section section5;
                Section section6;
                Section section7;
                Section section8;
            }

        };


        public const short CommonHeaderSize = 512;
        public const short SectionHeaderSize = 48;


    }
}
