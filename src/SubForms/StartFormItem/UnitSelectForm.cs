/*
 * Lets the user tick any of eleven units, four directly connected and seven wireless, for CAN
 * setup. The constructor gathers the check boxes in slot order, and getIsCANList reports their
 * ticked states by that order.
 */
using System.Windows.Forms;

namespace CanEditor.Src.SubForms.StartFormItem
{
    /// <summary>
    /// 新規設定: CAN設定を行うユニットの選択
    /// </summary>
    public partial class UnitSelectForm : CanEditorBaseForm
    {
        /// <summary>
        /// The index is the unit slot: 0-3 directly connected units, 4-10 wireless units.
        /// </summary>
        private readonly CheckBox[] m_CheckBoxes;

        public UnitSelectForm()
        {
            InitializeComponent();
            m_CheckBoxes = new CheckBox[] {
                checkBoxU1, checkBoxU2, checkBoxU3, checkBoxU4,
                checkBoxR1, checkBoxR2, checkBoxR3, checkBoxR4, checkBoxR5, checkBoxR6, checkBoxR7 };
        }

        /// <summary>
        /// Returns a new array on each call; e.g. with only R1 ticked, index 4 alone is true.
        /// </summary>
        public bool[] getIsCANList()
        {
            bool[] isCANList = new bool[m_CheckBoxes.Length];
            for (int i = 0; i < m_CheckBoxes.Length; i++)
            {
                isCANList[i] = m_CheckBoxes[i].Checked;
            }
            return isCANList;
        }
    }
}
