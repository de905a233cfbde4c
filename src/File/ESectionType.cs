using System;

namespace CanEditor.Src.File
{
    /// <summary>
    /// Type of section which is stored in the CES file.
    /// </summary>
    [Serializable]
    public enum ESectionType : Int16
    {
        /// <summary>
        /// Section Type : CAN data (in CES file)
        /// </summary>
        CanMainInCes = 0,
        /// <summary>
        /// CAN-UI data.
        /// </summary>
        CanApp = 1,
        /// <summary>
        /// Logger data
        /// </summary>
        DtMain = 2,
        /// <summary>
        /// Temporary file
        /// </summary>
        DtTemp = 3,
        /// <summary>
        /// Section Type : CAN main data (not in CES file)
        /// </summary>
        CanMain = 4,
        /// <summary>
        /// The members after CanMain have explicit values 5, 6 and 7. Inserting a member above them
        /// does not renumber them.
        /// </summary>
        CheckNum = 5,
        Unknown = 6,
        Ces = 7,
    }
}
