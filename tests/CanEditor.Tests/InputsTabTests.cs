using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.Controls;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.CustomTool;
using CanEditor.Src.SubForms;
using CanEditor.Src.SubForms.RecieveModeForm;
using Xunit;
using static CanEditor.Tests.UnitTabTests;
using OnOff = CanEditor.Src.Config.LgDt.OnOff;

namespace CanEditor.Tests
{
    // Jobs of the inputs tab of unit 1, on an input list shown on a form.
    public class InputsTabTests : IDisposable
    {
        private static ConfigCanUnitInput Input => MainForm.GetConfP().GetCanUnitP(0).GetCanInput();
        private readonly InputListControl m_List = new InputListControl();
        private readonly Form m_Host;

        public InputsTabTests()
        {
            m_Host = Host(m_List);
        }

        public void Dispose()
        {
            m_Host.Dispose();
            MainForm.GetConfP().GetCanUnitP(0).ConfigReset();
        }

        private CustomGrid Grid => Find<CustomGrid>(m_List, "dataGrid1");

        // Channels 1.. stored with these IDs and an odd colour.
        private void SetChannels(params uint[] ids)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                Input.SetEnable(i, OnOff.On);
                Input.SetStore(i, true);
                Input.SetId(i, ids[i]);
                Input.SetDispColor(i, ConfigCanUnitInput.EDispColor.Col9);
            }
            m_List.UpdateItem();
        }

        private static uint[] Ids(int count) => Enumerable.Range(0, count).Select(i => Input.GetId(i)).ToArray();

        // As a click on the row: it becomes the current row too.
        private void Select(int row)
        {
            Grid.CurrentCell = Grid[1, row];
            Grid.ClearSelection();
            Grid.Rows[row].Selected = true;
        }

        // The named controls of a dialog that are cut off: not wholly inside their parent's client
        // area, or some parent of theirs not inside its own, up to the dialog.
        private static string[] Cut(Form dialog, params string[] names)
        {
            return names.Where(name =>
            {
                for (Control c = Find<Control>(dialog, name); c != dialog; c = c.Parent)
                {
                    if (!c.Parent.ClientRectangle.Contains(c.Bounds))
                        return true;
                }
                return false;
            }).ToArray();
        }

        // Picking another unit binds its table; the hidden items stay hidden and the headers keep
        // their text.
        [Fact]
        public void AnotherUnitKeepsTheColumns()
        {
            string header = Grid.Columns[(int)InputListControl.ItemID.Comment].HeaderText;
            UnitListControl.g_UnitNo = UnitListControl.EUnitNo.No2;
            try
            {
                m_List.UpdateItem();
                Assert.False(Grid.Columns[(int)InputListControl.ItemID.Enable].Visible);
                Assert.Equal(header, Grid.Columns[(int)InputListControl.ItemID.Comment].HeaderText);
            }
            finally
            {
                UnitListControl.g_UnitNo = UnitListControl.EUnitNo.No1;
            }
        }

        [Fact]
        public void AddedChannelPaintsInTheGridAndStoreTogglesTheSize()
        {
            Answer<InputItemForm>(f =>
            {
                Find<TextBox>(f, "IDTextBox").Text = "1AB";
                Call(f, "OkBtn_Click");
            }, () => Call(m_List, "AddTile_Click"));
            Assert.Equal(OnOff.On, Input.GetEnable(0));
            Assert.Equal(0x1ABu, Input.GetId(0));
            Assert.Equal(Constants.ECanPort.Port1, Input.GetPort(0));

            // Mono draws no children into a bitmap, so the grid is drawn itself.
            using (var shot = new Bitmap(Grid.Width, Grid.Height))
            {
                Grid.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
                Rectangle cell = Grid.GetCellDisplayRectangle((int)InputListControl.ItemID.Unit, 0, false);
                Assert.Equal(Color.White.ToArgb(), shot.GetPixel(cell.X + 2, cell.Y + cell.Height / 2).ToArgb());
            }
            Assert.Equal("U1-1", Grid[1, 0].Value);
            Assert.Equal("1", Grid[(int)InputListControl.ItemID.Port, 0].FormattedValue);
            Label size = Find<Label>(m_List, "LabelSize");
            Assert.EndsWith(": 1/500", size.Text);

            Call(m_List, "dataGrid1_CellContentClick", Grid, new DataGridViewCellEventArgs(0, 0));
            Assert.False(Input.GetStore(0));
            Assert.Equal("", Grid[1, 0].Value);
            Assert.EndsWith(": 0/500", size.Text);
        }

        // Under Mono the dialogs scale by their wider substitute font; their user control must
        // grow with its children, or its lower and right-hand controls are cut off.
        [Fact]
        public void InputItemDialogShowsItsBottomControls()
        {
            string[] cut = null;
            Answer<InputItemForm>(f =>
            {
                cut = Cut(f, "comboBoxColor", "textBoxThre", "labelErr", "buttonCalcRate", "buttonCalcMaxMin");
                Call(f, "CancelBtn_Click");
            }, () => Call(m_List, "AddTile_Click"));
            Assert.Empty(cut);
        }

        [Fact]
        public void CopyAndSortDialogsShowTheirRightmostControls()
        {
            SetChannels(1);
            Select(0);
            string[] cut = null;
            Answer<CopyChForm>(f =>
            {
                cut = Cut(f, "labelSource", "checkBoxThreshold", "labelExplanation");
                Call(f, "CancelBtn_Click");
            }, () => Call(m_List, "RightMenuItemPatch_Click"));
            Assert.Empty(cut);

            Answer<SortForm>(f =>
            {
                cut = Cut(f, "comboBoxOrder", "labelExplanation");
                Call(f, "buttonCancel_Click");
            }, () => Call(m_List, "RightMenuItemSort_Click"));
            Assert.Empty(cut);
        }

        // The last row selected: only that channel goes, though each delete moves the selection.
        [Fact]
        public void DeleteRemovesTheSelectedOrAllChannels()
        {
            SetChannels(1, 2, 3);
            Select(2);
            Answer<DeleteForm>(f => Call(f, "OkBtn_Click"), () => Call(m_List, "DelTile_Click_1"));
            Assert.Equal(new uint[] { 1, 2 }, Ids(2));
            Assert.Equal(OnOff.Off, Input.GetEnable(2));
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal(500, Input.GetTbl().Rows.Count);

            Answer<DeleteForm>(f =>
            {
                Find<RadioButton>(f, "radioButtonAll").Checked = true;
                Call(f, "OkBtn_Click");
            }, () => Call(m_List, "DelTile_Click_1"));
            Assert.Equal(OnOff.Off, Input.GetEnable(0));
        }

        [Fact]
        public void MoveSortAndDefaultColoursReorderTheChannels()
        {
            SetChannels(3, 1, 2);
            Select(0);
            Call(m_List, "RightMenuItemsDownside_Click");
            Assert.Equal(new uint[] { 1, 3, 2 }, Ids(3));
            Call(m_List, "RightMenuItemsUpside_Click");
            Assert.Equal(new uint[] { 3, 1, 2 }, Ids(3));

            Call(m_List, "RightMenuItemColor_Click");
            Assert.Equal(ConfigCanUnitInput.EDispColor.Col2, Input.GetDispColor(1));

            Answer<SortForm>(f =>
            {
                Find<ComboBox>(f, "comboBoxItem").SelectedIndex = (int)SortControl.EItemID.ID;
                Find<ComboBox>(f, "comboBoxOrder").SelectedIndex = (int)SortControl.EOrderID.Ascending;
                Call(f, "buttonExec_Click");
            }, () => Call(m_List, "RightMenuItemSort_Click"));
            Assert.Equal(new uint[] { 1, 2, 3 }, Ids(3));
            Assert.Equal(OnOff.Off, Input.GetEnable(3));
        }
    }
}
