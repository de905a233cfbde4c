/*
 * Runs a device search through MainForm.g_Connect when the form is first shown and again on
 * Research, and shows the result table in a read-only grid with localized column headers. The user
 * either picks one grid row or switches to a manual panel that takes a LAN address and port
 * prefix, or a COM port from the serial devices Windows reports through WMI. Regist_Click_1 checks
 * the choice, probes the connection for manual input, writes interface, address, ports and series
 * into the shared configuration from MainForm.GetConfP(), and closes with DialogResult.OK. The
 * isSelf flag decides which of the two paths Regist_Click_1 takes.
 */
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;
using CanEditor.Src.String.Table;
using MetroFramework.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static CanEditor.Src.Config.ConfigBase;

namespace CanEditor.Src.SubForms
{
    internal class SearchForm : CanEditorBaseForm
    {
        private MetroFramework.Controls.MetroPanel SelfSettingPnel;
        private MetroFramework.Controls.MetroPanel LANPanel;
        private MetroFramework.Controls.MetroPanel USBPanel;
        private System.Windows.Forms.Label label5;
        private CanEditor.Src.CustomTool.CustomGrid dataGridView1;
        private System.Windows.Forms.RadioButton USBRadio;
        private System.Windows.Forms.RadioButton LANRadio;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label LanPortLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox IpAddressBox;
        private System.Windows.Forms.Label SizeGripHideBox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown PortNumBox;
        private System.Windows.Forms.Label PNumWith2;
        private System.Windows.Forms.Label titleLabel;
        private CanEditor.Src.CustomTool.GrayTileCustom BackBtn;
        private CanEditor.Src.CustomTool.BlueTileCutom blueTileCutom1;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileCustom1;
        private CanEditor.Src.CustomTool.GrayTileCustom SelfRegistbtn;
        private CanEditor.Src.CustomTool.GrayTileCustom grayTileCustom2;
        /// <summary>
        /// True while the manual panel is shown. SelfRegist_Click sets it and BackBtn_Click clears
        /// it.
        /// </summary>
        bool isSelf=false;
        public SearchForm()
        {
            InitializeComponent();
            PortNumBox.Text = "880";
            // GetDeviceNames returns null when no COM device is found. The combo then stays empty,
            // its Text is empty, and the USB path of Regist_Click_1 reports ConnectFail because
            // "(COM" is not found.
            string[] device_names = GetDeviceNames();
            if (device_names != null)
            {
                foreach (string device_name in device_names)
                {
                    comboBox1.Items.Add(device_name);
                }
                // Runs only on a non-empty list, since SelectedIndex 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                comboBox1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The grid and SelfSettingPnel share location (24,35), and BackBtn and the Research tile
        /// share (24,185). The click handlers switch between them by visibility. PortNumBox is
        /// limited to 102..6553, so the appended "2" later gives 1022..65532, inside the ushort
        /// range.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.SelfSettingPnel = new MetroFramework.Controls.MetroPanel();
            this.USBRadio = new System.Windows.Forms.RadioButton();
            this.LANRadio = new System.Windows.Forms.RadioButton();
            this.LANPanel = new MetroFramework.Controls.MetroPanel();
            this.PortNumBox = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.IpAddressBox = new System.Windows.Forms.TextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.LanPortLabel = new System.Windows.Forms.Label();
            this.USBPanel = new MetroFramework.Controls.MetroPanel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.PNumWith2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridView1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.BackBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.blueTileCutom1 = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.grayTileCustom1 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SelfRegistbtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.grayTileCustom2 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SelfSettingPnel.SuspendLayout();
            this.LANPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortNumBox)).BeginInit();
            this.USBPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // SelfSettingPnel
            // 
            this.SelfSettingPnel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.SelfSettingPnel.BackColor = System.Drawing.SystemColors.Control;
            this.SelfSettingPnel.Controls.Add(this.USBRadio);
            this.SelfSettingPnel.Controls.Add(this.LANRadio);
            this.SelfSettingPnel.Controls.Add(this.LANPanel);
            this.SelfSettingPnel.Controls.Add(this.USBPanel);
            this.SelfSettingPnel.HorizontalScrollbarBarColor = true;
            this.SelfSettingPnel.HorizontalScrollbarHighlightOnWheel = false;
            this.SelfSettingPnel.HorizontalScrollbarSize = 10;
            this.SelfSettingPnel.Location = new System.Drawing.Point(24, 35);
            this.SelfSettingPnel.Name = "SelfSettingPnel";
            this.SelfSettingPnel.Size = new System.Drawing.Size(724, 141);
            this.SelfSettingPnel.TabIndex = 8;
            this.SelfSettingPnel.UseCustomBackColor = true;
            this.SelfSettingPnel.VerticalScrollbarBarColor = true;
            this.SelfSettingPnel.VerticalScrollbarHighlightOnWheel = false;
            this.SelfSettingPnel.VerticalScrollbarSize = 10;
            this.SelfSettingPnel.Visible = false;
            // 
            // USBRadio
            // 
            this.USBRadio.AutoSize = true;
            this.USBRadio.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBRadio.Location = new System.Drawing.Point(387, 3);
            this.USBRadio.Name = "USBRadio";
            this.USBRadio.Size = new System.Drawing.Size(54, 24);
            this.USBRadio.TabIndex = 5;
            this.USBRadio.Text = "USB";
            this.USBRadio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.USBRadio.UseVisualStyleBackColor = true;
            this.USBRadio.CheckedChanged += new System.EventHandler(this.USBRadio_CheckedChanged);
            // 
            // LANRadio
            // 
            this.LANRadio.AutoSize = true;
            this.LANRadio.Checked = true;
            this.LANRadio.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LANRadio.Location = new System.Drawing.Point(119, 3);
            this.LANRadio.Name = "LANRadio";
            this.LANRadio.Size = new System.Drawing.Size(55, 24);
            this.LANRadio.TabIndex = 4;
            this.LANRadio.TabStop = true;
            this.LANRadio.Text = "LAN";
            this.LANRadio.UseVisualStyleBackColor = true;
            this.LANRadio.CheckedChanged += new System.EventHandler(this.LANRadio_CheckedChanged);
            // 
            // LANPanel
            // 
            this.LANPanel.Controls.Add(this.PortNumBox);
            this.LANPanel.Controls.Add(this.label2);
            this.LANPanel.Controls.Add(this.IpAddressBox);
            this.LANPanel.Controls.Add(this.AddressLabel);
            this.LANPanel.Controls.Add(this.LanPortLabel);
            this.LANPanel.HorizontalScrollbarBarColor = true;
            this.LANPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.LANPanel.HorizontalScrollbarSize = 10;
            this.LANPanel.Location = new System.Drawing.Point(17, 33);
            this.LANPanel.Name = "LANPanel";
            this.LANPanel.Size = new System.Drawing.Size(264, 100);
            this.LANPanel.TabIndex = 11;
            this.LANPanel.UseCustomBackColor = true;
            this.LANPanel.VerticalScrollbarBarColor = true;
            this.LANPanel.VerticalScrollbarHighlightOnWheel = false;
            this.LANPanel.VerticalScrollbarSize = 10;
            // 
            // PortNumBox
            // 
            this.PortNumBox.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortNumBox.Location = new System.Drawing.Point(111, 58);
            this.PortNumBox.Maximum = new decimal(new int[] {
            6553,
            0,
            0,
            0});
            this.PortNumBox.Minimum = new decimal(new int[] {
            102,
            0,
            0,
            0});
            this.PortNumBox.Name = "PortNumBox";
            this.PortNumBox.Size = new System.Drawing.Size(55, 25);
            this.PortNumBox.TabIndex = 12;
            this.PortNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PortNumBox.Value = new decimal(new int[] {
            880,
            0,
            0,
            0});
            this.PortNumBox.ValueChanged += new System.EventHandler(this.PortNumBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(176, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "(880X)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddressBox
            // 
            this.IpAddressBox.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IpAddressBox.Location = new System.Drawing.Point(111, 12);
            this.IpAddressBox.Name = "IpAddressBox";
            this.IpAddressBox.Size = new System.Drawing.Size(115, 25);
            this.IpAddressBox.TabIndex = 6;
            this.IpAddressBox.Text = Properties.Settings.Default.DefaultIp;
            // 
            // AddressLabel
            // 
            this.AddressLabel.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddressLabel.Location = new System.Drawing.Point(21, 15);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(69, 19);
            this.AddressLabel.TabIndex = 11;
            this.AddressLabel.Tag = "Saddress";
            this.AddressLabel.Text = "portNum";
            // 
            // LanPortLabel
            // 
            this.LanPortLabel.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanPortLabel.Location = new System.Drawing.Point(21, 62);
            this.LanPortLabel.Name = "LanPortLabel";
            this.LanPortLabel.Size = new System.Drawing.Size(84, 19);
            this.LanPortLabel.TabIndex = 12;
            this.LanPortLabel.Tag = "Sportnumber";
            this.LanPortLabel.Text = "portNum";
            // 
            // USBPanel
            // 
            this.USBPanel.Controls.Add(this.comboBox1);
            this.USBPanel.Controls.Add(this.PNumWith2);
            this.USBPanel.Controls.Add(this.label1);
            this.USBPanel.Enabled = false;
            this.USBPanel.HorizontalScrollbarBarColor = true;
            this.USBPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.USBPanel.HorizontalScrollbarSize = 10;
            this.USBPanel.Location = new System.Drawing.Point(287, 33);
            this.USBPanel.Name = "USBPanel";
            this.USBPanel.Size = new System.Drawing.Size(434, 100);
            this.USBPanel.TabIndex = 10;
            this.USBPanel.UseCustomBackColor = true;
            this.USBPanel.VerticalScrollbarBarColor = true;
            this.USBPanel.VerticalScrollbarHighlightOnWheel = false;
            this.USBPanel.VerticalScrollbarSize = 10;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(93, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(338, 25);
            this.comboBox1.TabIndex = 11;
            // 
            // PNumWith2
            // 
            this.PNumWith2.BackColor = System.Drawing.Color.Transparent;
            this.PNumWith2.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PNumWith2.Location = new System.Drawing.Point(3, 62);
            this.PNumWith2.Name = "PNumWith2";
            this.PNumWith2.Size = new System.Drawing.Size(90, 25);
            this.PNumWith2.TabIndex = 13;
            this.PNumWith2.Text = "(102X-6553X)";
            this.PNumWith2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PNumWith2.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 19);
            this.label1.TabIndex = 10;
            this.label1.Tag = "ComPort";
            this.label1.Text = "portNum";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(772, 5);
            this.label5.TabIndex = 32;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(24, 35);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(725, 141);
            this.dataGridView1.TabIndex = 4;
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor=System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(752, 219);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 73;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 101;
            this.titleLabel.Tag = "Search";
            this.titleLabel.Text = "title";
            // 
            // BackBtn
            // 
            this.BackBtn.ActiveControl = null;
            this.BackBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.BackBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BackBtn.Location = new System.Drawing.Point(24, 185);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(86, 40);
            this.BackBtn.TabIndex = 102;
            this.BackBtn.Tag = "Sback";
            this.BackBtn.Text = "Back";
            this.BackBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BackBtn.UseCustomBackColor = true;
            this.BackBtn.UseCustomForeColor = true;
            this.BackBtn.UseSelectable = true;
            this.BackBtn.Visible = false;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // blueTileCutom1
            // 
            this.blueTileCutom1.ActiveControl = null;
            this.blueTileCutom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.blueTileCutom1.ForeColor = System.Drawing.Color.White;
            this.blueTileCutom1.Location = new System.Drawing.Point(249, 185);
            this.blueTileCutom1.Name = "blueTileCutom1";
            this.blueTileCutom1.Size = new System.Drawing.Size(86, 40);
            this.blueTileCutom1.TabIndex = 0;
            this.blueTileCutom1.Tag = "Sregist";
            this.blueTileCutom1.Text = "Regist";
            this.blueTileCutom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.blueTileCutom1.UseCustomBackColor = true;
            this.blueTileCutom1.UseSelectable = true;
            this.blueTileCutom1.Click += new System.EventHandler(this.Regist_Click_1);
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(449, 185);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(86, 40);
            this.grayTileCustom1.TabIndex = 1;
            this.grayTileCustom1.Tag = "Cancel";
            this.grayTileCustom1.Text = "Cancel";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // SelfRegistbtn
            // 
            this.SelfRegistbtn.ActiveControl = null;
            this.SelfRegistbtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SelfRegistbtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelfRegistbtn.Location = new System.Drawing.Point(662, 185);
            this.SelfRegistbtn.Name = "SelfRegistbtn";
            this.SelfRegistbtn.Size = new System.Drawing.Size(86, 40);
            this.SelfRegistbtn.TabIndex = 2;
            this.SelfRegistbtn.Tag = "Sself";
            this.SelfRegistbtn.Text = "Self Setting";
            this.SelfRegistbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SelfRegistbtn.UseCustomBackColor = true;
            this.SelfRegistbtn.UseCustomForeColor = true;
            this.SelfRegistbtn.UseSelectable = true;
            this.SelfRegistbtn.Click += new System.EventHandler(this.SelfRegist_Click);
            // 
            // grayTileCustom2
            // 
            this.grayTileCustom2.ActiveControl = null;
            this.grayTileCustom2.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.grayTileCustom2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom2.Location = new System.Drawing.Point(24, 185);
            this.grayTileCustom2.Name = "grayTileCustom2";
            this.grayTileCustom2.Size = new System.Drawing.Size(86, 40);
            this.grayTileCustom2.TabIndex = 103;
            this.grayTileCustom2.Tag = "Sresearch";
            this.grayTileCustom2.Text = "Research";
            this.grayTileCustom2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom2.UseCustomBackColor = true;
            this.grayTileCustom2.UseCustomForeColor = true;
            this.grayTileCustom2.UseSelectable = true;
            this.grayTileCustom2.Click += new System.EventHandler(this.Research_Click_1);
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(772, 239);
            this.Controls.Add(this.SelfRegistbtn);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.blueTileCutom1);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SelfSettingPnel);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.grayTileCustom2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(772, 239);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(772, 239);
            this.Name = "SearchForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.SearchForm_Shown);
            this.SelfSettingPnel.ResumeLayout(false);
            this.SelfSettingPnel.PerformLayout();
            this.LANPanel.ResumeLayout(false);
            this.LANPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortNumBox)).EndInit();
            this.USBPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Sets the display options, then binds the search table. setColumns must run after binding
        /// so that the generated columns exist to be renamed.
        /// </summary>
        private void UpdateSearchList()
        {
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ReadOnly = true;

            dataGridView1.DataSource = MainForm.g_Connect.GetSearchTbl();
            setColumns();
        }
        /// <summary>
        /// Only HeaderText changes, and column names stay as in the table. Regist_Click_1 looks up
        /// cells by those names ("Kind", "Serial", ...), so it is unaffected. Headers not listed
        /// keep their text.
        /// </summary>
        private void setColumns()
        {
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                switch (dataGridView1.Columns[i].HeaderText)
                {
                    case "Kind":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Model);
                        break;
                    case "Comment":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Scomment);
                        break;
                    case "Serial":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Sserial);
                        break;
                    case "Interface":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.PortIf);
                        break;
                    case "Address":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Saddress);
                        break;
                    case "LanPort":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Slanport);
                        break;
                    case "UsbPort":
                        dataGridView1.Columns[i].HeaderText = StrLib.GetStr(StrTblID.Susbport);
                        break;
                }
            }
        }
        /// <summary>
        /// The search is started before the modal ProcessingForm opens. The grid is refilled only
        /// after that dialog closes, because ShowDialog blocks until then.
        /// </summary>
        private void ExecSearch()
        {
            MainForm.g_Connect.ExecSearch();
            using (var frm = new ProcessingForm())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
            UpdateSearchList();
            this.Refresh();
        }
        /// <summary>
        /// The first search runs on Shown, so the form is already visible as the parent of the
        /// processing dialog.
        /// </summary>
        private void SearchForm_Shown(object sender, EventArgs e)
        {
            ExecSearch();
        }

        private void Research_Click_1(object sender, EventArgs e)
        {
            ExecSearch();
        }

        private void Regist_Click_1(object sender, EventArgs e)
        { 
            //Regist Logger by selected or self input

            bool isSelected = false;
            string modelName;
            // Every later Set call writes into this shared configuration object, so changes
            // persist after the form closes.
            ConfigBase configP = MainForm.GetConfP().GetBaseP();
            if (isSelf)
            {
                if (LANRadio.Checked)
                {
                    // The box value is a prefix with "2" appended as text, e.g. 880 gives "8802"
                    // and so port 8802, and 6553 gives 65532. Text that is non-numeric or above
                    // 65535 fails TryParse.
                    if(!UInt16.TryParse((PortNumBox.Text + "2"),out ushort lanPort))
                    {
                        WarningDialog warningDialog = new WarningDialog(StrTblIDErr.InvalidPortNum);
                        warningDialog.ShowDialog(this);
                        return;
                    }
                    // The smallest allowed prefix, 102, yields 1022. Any result under 1020 is
                    // rejected.
                    if(lanPort < 1020)
                    {
                        WarningDialog warningDialog = new WarningDialog(StrTblIDErr.InvalidPortNum);
                        warningDialog.ShowDialog(this);
                        return;
                    }
                    // The configuration is written only after the LAN probe succeeds, so a failed
                    // probe leaves it unchanged.
                    if (MainForm.g_Connect.ConnectCheckLAN(IpAddressBox.Text, lanPort))
                    {
                        configP.SetInterface(EIfTypes.LAN);
                        configP.SetIp(IpAddressBox.Text);
                        configP.SetLanPort(lanPort);
                        isSelected = true;
                    }
                    else
                    {
                        WarningDialog warningDialog = new WarningDialog(StrTblIDErr.ConnectFail);
                        warningDialog.ShowDialog(this);
                        return;
                    }
                }
                else
                {
                    // The port number follows "(COM". For example "Device (COM12)" gives
                    // firstIndex at "(", then Substring yields "12)" and Replace leaves "12".
                    int firstIndex = comboBox1.Text.IndexOf("(COM");
                    if (firstIndex >= 0)
                    {
                        string portStr = comboBox1.Text.Substring(firstIndex + 4).Replace(")", "");
                        // Accepts 1 to 999 without a leading zero, so ushort.Parse below cannot
                        // fail or overflow. Trailing text after ")" makes the match fail.
                        Regex reg = new Regex(@"^[1-9][0-9]?[0-9]?$");
                        if (!reg.IsMatch(portStr))
                        {
                            WarningDialog warningDialog = new WarningDialog(StrTblIDErr.InvalidPortNum);
                            warningDialog.ShowDialog(this);
                            return;
                        }
                        ushort sPort = ushort.Parse(portStr);
                        if (!MainForm.g_Connect.ConnectCheckUSB(sPort))
                        {
                            WarningDialog warningDialog = new WarningDialog(StrTblIDErr.ConnectFail);
                            warningDialog.ShowDialog(this);
                            return;
                        }
                        configP.SetInterface(EIfTypes.USB);
                        configP.SetUsbPort(sPort);
                        isSelected = true;
                        // Manual USB registration sets the LR8450 series. The manual LAN path
                        // leaves the series as it was.
                        MainForm.GetConfP().GetBaseP().SetLoggerSeries(ELoggerSeries.LR8450s);
                    }
                    else
                    {
                        WarningDialog warningDialog = new WarningDialog(StrTblIDErr.ConnectFail);
                        warningDialog.ShowDialog(this);
                        return;
                    }
                }
            }
            else
            {
                // MultiSelect is false, so at most one row is handled. With no selection the loop
                // is skipped and isSelected stays false, which leads to the NotSelected warning.
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    modelName = row.Cells["Kind"].Value.ToString();
                    // A substring match: any model name containing "LR8450" uses the LR8450
                    // config, and every other name uses the LR8100 config.
                    if (modelName.Contains("LR8450"))
                    {
                        MainForm.GetConfP().GetBaseP().SetLoggerSeries(ELoggerSeries.LR8450s);
                        ConfigLr8450Base cfgP = MainForm.GetConfP().GetLr8450P();
                        cfgP.SetName(modelName);
                        cfgP.SetTitle(row.Cells["Comment"].Value.ToString());
                        cfgP.SetSerial(row.Cells["Serial"].Value.ToString());
                    }
                    else
                    {
                        MainForm.GetConfP().GetBaseP().SetLoggerSeries(ELoggerSeries.LR8100s);
                        ConfigLr8100Base cfgP = MainForm.GetConfP().GetLr8100P();
                        cfgP.SetName(modelName);
                        cfgP.SetTitle(row.Cells["Comment"].Value.ToString());
                        cfgP.SetSerial(row.Cells["Serial"].Value.ToString());
                    }
                    configP.SetIp(row.Cells["Address"].Value.ToString());
                    // Only the exact string "LAN" selects LAN, and anything else is treated as
                    // USB. A null cell value makes Equals throw.
                    if (((string)row.Cells["Interface"].Value).Equals("LAN"))
                    {
                        configP.SetInterface(EIfTypes.LAN);
                    }
                    else
                    {
                        configP.SetInterface(EIfTypes.USB);
                    }
                    // Unboxing casts need the cells to hold UInt16 values exactly, or they throw
                    // InvalidCastException. Both ports are stored whatever the interface.
                    configP.SetLanPort((UInt16)row.Cells["LanPort"].Value);
                    configP.SetUsbPort((UInt16)row.Cells["UsbPort"].Value);

                    isSelected = true;
                }
            }
            if (isSelected == false)
            {
                WarningDialog warningDialog = new WarningDialog(StrTblIDErr.NotSelected);
                warningDialog.ShowDialog(this);
                return;
            }
            // DialogResult is set before Close so the caller sees OK. Cancel and the close button
            // leave it unset by this code.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Swaps the grid for the manual panel. BackBtn appears in the Research tile's place.
        /// </summary>
        private void SelfRegist_Click(object sender, EventArgs e)
        {
            isSelf = true;
            BackBtn.Visible = true;
            SelfRegistbtn.Visible = false;
            dataGridView1.Visible = false;
            SelfSettingPnel.Visible = true;
        }

        /// <summary>
        /// Both radios sit in SelfSettingPnel, so checking one unchecks the other and both handlers
        /// fire, leaving only the matching panel enabled.
        /// </summary>
        private void LANRadio_CheckedChanged(object sender, EventArgs e)
        {
            LANPanel.Enabled = LANRadio.Checked;
        }

        private void USBRadio_CheckedChanged(object sender, EventArgs e)
        {
            USBPanel.Enabled = USBRadio.Checked;
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            isSelf = false;
            BackBtn.Visible = false;
            SelfRegistbtn.Visible = true;
            dataGridView1.Visible = true;
            SelfSettingPnel.Visible = false;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to ValueChanged, not TextChanged. It applies the same append-"2" rule as
        /// Regist_Click_1, e.g. 880 shows "(880X)", and shows the correctID message when the rule
        /// fails.
        /// </summary>
        private void PortNumBox_TextChanged(object sender, EventArgs e)
        {
            decimal portNum = PortNumBox.Value;
            if (!UInt16.TryParse((portNum.ToString() + "2"), out ushort port))
            {
                label2.Text = StrLib.GetStr(StrTblID.correctID);
            }
            else
            {
                if(port < 1020)
                {
                    label2.Text = StrLib.GetStr(StrTblID.correctID);
                }
                else
                {
                    label2.Text = string.Format("({0}X)", portNum);
                }
            }
        }

        /// <summary>
        /// Queries WMI Win32_PnPEntity and keeps every device whose Name contains COM1 to COM999.
        /// These names fill the USB combo.
        /// </summary>
        private string[] GetDeviceNames()
        {
            ArrayList arr = new ArrayList();

            Regex reg = new Regex(@"(COM[1-9][0-9]?[0-9]?)");

            string deviceName;

            ManagementClass mc = new ManagementClass("Win32_PnPEntity");
            foreach (ManagementObject device in mc.GetInstances())
            {
                object nameValue = device.GetPropertyValue("Name");
                if (nameValue != null)
                {
                    deviceName = nameValue.ToString();
                    if (reg.IsMatch(deviceName))
                    {
                        arr.Add(deviceName);
                    }
                }
            }

            // Copies the ArrayList into a string array. It returns null rather than an empty array
            // when nothing matched, which the constructor checks for.
            if (arr.Count > 0)
            {
                string[] device_name = new string[arr.Count];

                int i = 0;

                foreach (var str in arr)
                {
                    device_name[i++] = str.ToString();
                }

                return device_name;

            }
            return null;
        }
    }
}
