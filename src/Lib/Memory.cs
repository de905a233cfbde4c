/*
 * Byte helpers for unmanaged memory: copies between pointers and managed arrays, byte comparison,
 * filling, and writing strings into fixed-size buffers. The copies stage through a new managed
 * array of the given size, and the string writers zero the whole buffer before copying in the
 * encoded bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CanEditor.Src.Lib
{
    class Memory
    {
        /// <summary>
        /// Stages through a managed array because Marshal.Copy has no pointer-to-pointer overload.
        /// </summary>
        public static void Copy(IntPtr dst, IntPtr src, int size)
        {
            var rd = new byte[size];
            Marshal.Copy(src, rd, 0, size);
            Marshal.Copy(rd, 0, dst, size);
        }
        public static void Copy(IntPtr dst, byte[] src, int ofsSrc, int size)
        {
            var rd = new byte[size];
            Array.Copy(src, ofsSrc, rd, 0, size);
            Marshal.Copy(rd, 0, dst, size);
        }
        public static void Copy(byte[] dst, IntPtr src, int ofsDst, int size)
        {
            var rd = new byte[size];
            Marshal.Copy(src, rd, 0, size);
            Array.Copy(rd, 0, dst, ofsDst, size);
        }

        /// <summary>
        /// Compares only as many bytes as the ASCII pattern has, so it is a prefix match: a buffer
        /// that starts with the pattern passes whatever follows it.
        /// </summary>
        public unsafe static bool Comp(byte* pSrc, string strASCII, int ofsSrc)
        {
            bool isComp = true;
            var pData = Encoding.ASCII.GetBytes(strASCII);
            int size = pData.Length;
            for (int id = 0; id < size; id++)
            {
                if (pSrc[ofsSrc + id] != pData[id])
                {
                    isComp = false;
                    break;
                }
            }
            return isComp;
        }

        /// <summary>
        /// With size 0 the loop does not run and the result is true.
        /// </summary>
        public unsafe static bool Comp(byte* pSrc1, byte* pSrc2, int ofsSrc1, int ofsSrc2, int size)
        {
            bool isComp = true;
            for (int id = 0; id < size; id++)
            {
                if (pSrc1[ofsSrc1 + id] != pSrc2[ofsSrc2 +id])
                {
                    isComp = false;
                    break;
                }
            }
            return isComp;
        }

        public unsafe static void Set(byte* pSrc, byte data, int size)
        {
            for (int id = 0; id < size; id++)
            {
                pSrc[id] = data;
            }
        }

        /// <summary>
        /// Encodes as UTF-16 little-endian, two bytes per char, so "AB" writes four bytes over the
        /// zeroed buffer.
        /// </summary>
        public unsafe static void StrCpyUtf16(string srcStr, byte* pDst, int byteSize)
        {
            var srcArray = Encoding.Unicode.GetBytes(srcStr);
            Memory.Set(pDst, 0, byteSize);
            Memory.Copy((IntPtr)pDst, srcArray, 0, srcArray.Length);
        }

        public unsafe static void StrCpyAscii(string srcStr, byte* pDst, int byteSize)
        {
            var srcArray = Encoding.ASCII.GetBytes(srcStr);
            Memory.Set(pDst, 0, byteSize);
            Memory.Copy((IntPtr)pDst, srcArray, 0, srcArray.Length);
        }
    }
}
