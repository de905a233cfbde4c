/*
 * Holds one row of CAN output settings: a comment, output flag, port, ID, signal name and
 * expansion flag, set once in the constructor and only read afterwards.
 */
using CanEditor.Src.Config;
using System;

namespace CanEditor.Src.Items
{
    class OutputItem
    {
        private string m_Comment;
        private bool m_Output;
        private Constants.ECanPort m_Port;
        private UInt32 m_ID;
        private string m_SigName;
        private bool m_expansion;


        /// <summary>
        /// Stores each argument as given, with no checks; null strings and any ID value are kept.
        /// </summary>
        public OutputItem(string comment, bool output, Constants.ECanPort port, 
            UInt32 ID, string sigName, bool expansion)
        {
            m_Comment = comment;
            m_Output = output;
            m_Port = port;
            m_ID = ID;
            m_SigName = sigName;
            m_expansion = expansion;
        }

        public string GetComment()
        {
            return m_Comment;
        }
        public bool GetOutput()
        {
            return m_Output;
        }
        public Constants.ECanPort GetPort()
        {
            return m_Port;
        }
        public UInt32 GetID()
        {
            return m_ID;
        }
        public string GetSigName()
        {
            return m_SigName;
        }
        public bool GetExpansion()
        {
            return m_expansion;
        }

    }
}
