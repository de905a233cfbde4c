using CanEditor.Src.Controls;
using CanEditor.Src.File;
using CanEditor.Src.Lib;
using CanEditor.Src.String.Table;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor
{
    partial class MainForm : CanEditor.Src.SubForms.CanEditorBaseForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        /// 
        private System.Windows.Forms.Timer t;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveSetFileDialog;
        private System.Windows.Forms.OpenFileDialog openSetFileDialog;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private CanEditor.Src.Controls.UnitTabControl unitTabControl2;
        private CanEditor.Src.Controls.UnitListControl unitListControl1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private ComboBox comboBoxDebugNum;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private TextBox textBox1;
        private Label FileTitleLabel;
        private MetroFramework.Controls.MetroPanel UnitListPanel;
        private Src.Controls.CheckBoxControl checkBoxControl1;
        private Label label2;
        private Label InfoLabel;
        private Panel InfoPanel;
        private Label CodeLabel;
        private Label labelLogger1;
        private Label labelIfInfo1;
        private Label labelInterface1;
        private Label labelSerial1;
        private Src.CustomTool.CustomTile SetingTile;
        private Src.CustomTool.CustomTile HelpTile;
        private Src.CustomTool.CustomTile SaveTile;
        private Src.CustomTool.CustomTile customTile2;
        private Src.CustomTool.CustomTile customTile1;
        private Src.CustomTool.CustomTile SearchTile;
        private Src.CustomTool.CustomTile customTile3;
        private Src.CustomTool.CustomTile customTile4;
        private Src.CustomTool.CustomTile customTile5;
        private ComboBox comboBox1;
        private Label label1;
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.saveSetFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openSetFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.labelIfInfo1 = new System.Windows.Forms.Label();
            this.labelInterface1 = new System.Windows.Forms.Label();
            this.labelSerial1 = new System.Windows.Forms.Label();
            this.labelLogger1 = new System.Windows.Forms.Label();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.comboBoxDebugNum = new System.Windows.Forms.ComboBox();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.FileTitleLabel = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.UnitListPanel = new MetroFramework.Controls.MetroPanel();
            this.unitListControl1 = new CanEditor.Src.Controls.UnitListControl();
            this.checkBoxControl1 = new CanEditor.Src.Controls.CheckBoxControl();
            this.label2 = new System.Windows.Forms.Label();
            this.unitTabControl2 = new CanEditor.Src.Controls.UnitTabControl();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SetingTile = new CanEditor.Src.CustomTool.CustomTile();
            this.HelpTile = new CanEditor.Src.CustomTool.CustomTile();
            this.SaveTile = new CanEditor.Src.CustomTool.CustomTile();
            this.customTile2 = new CanEditor.Src.CustomTool.CustomTile();
            this.customTile1 = new CanEditor.Src.CustomTool.CustomTile();
            this.SearchTile = new CanEditor.Src.CustomTool.CustomTile();
            this.customTile3 = new CanEditor.Src.CustomTool.CustomTile();
            this.customTile4 = new CanEditor.Src.CustomTool.CustomTile();
            this.customTile5 = new CanEditor.Src.CustomTool.CustomTile();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.UnitListPanel.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // openSetFileDialog
            // 
            this.openSetFileDialog.FileName = "openFileDialog1";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.metroPanel1.Controls.Add(this.labelIfInfo1);
            this.metroPanel1.Controls.Add(this.labelInterface1);
            this.metroPanel1.Controls.Add(this.labelSerial1);
            this.metroPanel1.Controls.Add(this.labelLogger1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(9, 89);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(125, 85);
            this.metroPanel1.TabIndex = 20;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.UseCustomForeColor = true;
            this.metroPanel1.UseStyleColors = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // labelIfInfo1
            // 
            this.labelIfInfo1.AutoSize = true;
            this.labelIfInfo1.Font = new Font(g_StandardFont, 9F);            
            this.labelIfInfo1.Location = new System.Drawing.Point(1, 64);
            this.labelIfInfo1.Name = "labelIfInfo1";
            this.labelIfInfo1.Size = new System.Drawing.Size(35, 15);
            this.labelIfInfo1.TabIndex = 9;
            this.labelIfInfo1.Text = "lfInfo";
            // 
            // labelInterface1
            // 
            this.labelInterface1.AutoSize = true;
            this.labelInterface1.Font = new Font(g_StandardFont, 9F);
            this.labelInterface1.Location = new System.Drawing.Point(1, 44);
            this.labelInterface1.Name = "labelInterface1";
            this.labelInterface1.Size = new System.Drawing.Size(53, 15);
            this.labelInterface1.TabIndex = 8;
            this.labelInterface1.Text = "Interface";
            // 
            // labelSerial1
            // 
            this.labelSerial1.AutoSize = true;
            this.labelSerial1.Font = new Font(g_StandardFont, 9F);
            this.labelSerial1.Location = new System.Drawing.Point(1, 24);
            this.labelSerial1.Name = "labelSerial1";
            this.labelSerial1.Size = new System.Drawing.Size(35, 15);
            this.labelSerial1.TabIndex = 7;
            this.labelSerial1.Text = "Serial";
            // 
            // labelLogger1
            // 
            this.labelLogger1.AutoSize = true;
            this.labelLogger1.Font = new Font(g_StandardFont, 9F);            
            this.labelLogger1.Location = new System.Drawing.Point(1, 3);
            this.labelLogger1.Name = "labelLogger1";
            this.labelLogger1.Size = new System.Drawing.Size(44, 15);
            this.labelLogger1.TabIndex = 6;
            this.labelLogger1.Text = "Logger";
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(879, 16);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(105, 47);
            this.metroButton2.TabIndex = 24;
            this.metroButton2.Text = "ハードtest用";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Visible = false;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click_1);
            // 
            // comboBoxDebugNum
            // 
            this.comboBoxDebugNum.FormattingEnabled = true;
            this.comboBoxDebugNum.Location = new System.Drawing.Point(803, 29);
            this.comboBoxDebugNum.Name = "comboBoxDebugNum";
            this.comboBoxDebugNum.Size = new System.Drawing.Size(70, 20);
            this.comboBoxDebugNum.TabIndex = 25;
            this.comboBoxDebugNum.Visible = false;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.FileTitleLabel);
            this.metroPanel2.Controls.Add(this.textBox1);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(425, 73);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(300, 45);
            this.metroPanel2.TabIndex = 8;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // FileTitleLabel
            // 
            this.FileTitleLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.FileTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileTitleLabel.Font = new Font(g_StandardFont, 9F);            
            this.FileTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.FileTitleLabel.Name = "FileTitleLabel";
            this.FileTitleLabel.Size = new System.Drawing.Size(300, 21);
            this.FileTitleLabel.TabIndex = 3;
            this.FileTitleLabel.Tag = "Title";
            this.FileTitleLabel.Text = "Title";
            this.FileTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font(g_StandardFont, 9F);
            this.textBox1.Location = new System.Drawing.Point(0, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 23);
            this.textBox1.TabIndex = 8;
            this.textBox1.TabStop = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // UnitListPanel
            // 
            this.UnitListPanel.Controls.Add(this.unitListControl1);
            this.UnitListPanel.Controls.Add(this.checkBoxControl1);
            this.UnitListPanel.HorizontalScrollbarBarColor = true;
            this.UnitListPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.UnitListPanel.HorizontalScrollbarSize = 10;
            this.UnitListPanel.Location = new System.Drawing.Point(9, 221);
            this.UnitListPanel.Name = "UnitListPanel";
            this.UnitListPanel.Size = new System.Drawing.Size(145, 385);
            this.UnitListPanel.TabIndex = 9;
            this.UnitListPanel.UseCustomBackColor = true;
            this.UnitListPanel.VerticalScrollbarBarColor = true;
            this.UnitListPanel.VerticalScrollbarHighlightOnWheel = false;
            this.UnitListPanel.VerticalScrollbarSize = 10;
            // 
            // unitListControl1
            // 
            this.unitListControl1.BackColor = System.Drawing.Color.White;
            this.unitListControl1.Dock = System.Windows.Forms.DockStyle.Fill;            
            this.unitListControl1.Location = new System.Drawing.Point(20, 0);
            this.unitListControl1.Name = "unitListControl1";
            this.unitListControl1.Size = new System.Drawing.Size(125, 385);
            this.unitListControl1.TabIndex = 22;
            this.unitListControl1.TabStop = false;
            // 
            // checkBoxControl1
            // 
            this.checkBoxControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxControl1.Location = new System.Drawing.Point(0, 0);
            this.checkBoxControl1.Name = "checkBoxControl1";
            this.checkBoxControl1.Size = new System.Drawing.Size(20, 385);
            this.checkBoxControl1.TabIndex = 23;
            this.checkBoxControl1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1130, 5);
            this.label2.TabIndex = 30;
            // 
            // unitTabControl2
            // 
            this.unitTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));            
            this.unitTabControl2.BackColor = System.Drawing.Color.White;
            this.unitTabControl2.Enabled = false;
            this.unitTabControl2.Font = new Font(g_StandardFont, 9F);                       
            this.unitTabControl2.Location = new System.Drawing.Point(150, 56);
            this.unitTabControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitTabControl2.Name = "unitTabControl2";
            this.unitTabControl2.Size = new System.Drawing.Size(972, 585);
            this.unitTabControl2.TabIndex = 5;
            this.unitTabControl2.UseCustomBackColor = true;
            this.unitTabControl2.UseCustomForeColor = true;
            this.unitTabControl2.UseSelectable = true;
            // 
            // InfoLabel
            // 
            this.InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.InfoLabel.Font = new Font(g_StandardFont, 12F);            
            this.InfoLabel.ForeColor = System.Drawing.Color.White;
            this.InfoLabel.Location = new System.Drawing.Point(0, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(317, 45);
            this.InfoLabel.TabIndex = 31;
            this.InfoLabel.Text = "test";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoPanel
            // 
            this.InfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoPanel.Controls.Add(this.CodeLabel);
            this.InfoPanel.Controls.Add(this.InfoLabel);
            this.InfoPanel.Location = new System.Drawing.Point(805, 608);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(317, 45);
            this.InfoPanel.TabIndex = 32;
            this.InfoPanel.Visible = false;
            // 
            // CodeLabel
            // 
            this.CodeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.CodeLabel.Font = new Font(g_StandardFont, 11.25F);            
            this.CodeLabel.ForeColor = System.Drawing.Color.White;
            this.CodeLabel.Location = new System.Drawing.Point(281, 0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(33, 45);
            this.CodeLabel.TabIndex = 32;
            this.CodeLabel.Text = "999";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.CodeLabel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font(g_StandardFont, 14.25F);            
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 25);
            this.label1.TabIndex = 33;
            this.label1.Tag = "AppTitle";
            this.label1.Text = "CANEditor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetingTile
            // 
            this.SetingTile.ActiveControl = null;
            this.SetingTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SetingTile.ForeColor = System.Drawing.Color.Black;
            this.SetingTile.Location = new System.Drawing.Point(621, 16);
            this.SetingTile.Name = "SetingTile";
            this.SetingTile.Size = new System.Drawing.Size(85, 40);
            this.SetingTile.TabIndex = 3;
            this.SetingTile.Tag = "Setting";
            this.SetingTile.Text = "Setting";
            this.SetingTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SetingTile.UseCustomBackColor = true;
            this.SetingTile.UseSelectable = true;
            this.SetingTile.Click += new System.EventHandler(this.Settings_Click);
            // 
            // HelpTile
            // 
            this.HelpTile.ActiveControl = null;
            this.HelpTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.HelpTile.ForeColor = System.Drawing.Color.Black;
            this.HelpTile.Location = new System.Drawing.Point(712, 16);
            this.HelpTile.Name = "HelpTile";
            this.HelpTile.Size = new System.Drawing.Size(85, 40);
            this.HelpTile.TabIndex = 4;
            this.HelpTile.Tag = "Help";
            this.HelpTile.Text = "Help";
            this.HelpTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpTile.UseCustomBackColor = true;
            this.HelpTile.UseSelectable = true;
            this.HelpTile.Click += new System.EventHandler(this.Help_Click);
            // 
            // SaveTile
            // 
            this.SaveTile.ActiveControl = null;
            this.SaveTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SaveTile.ForeColor = System.Drawing.Color.Black;
            this.SaveTile.Location = new System.Drawing.Point(530, 16);
            this.SaveTile.Name = "SaveTile";
            this.SaveTile.Size = new System.Drawing.Size(85, 40);
            this.SaveTile.TabIndex = 2;
            this.SaveTile.Tag = "Save";
            this.SaveTile.Text = "Save";
            this.SaveTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SaveTile.UseCustomBackColor = true;
            this.SaveTile.UseSelectable = true;
            this.SaveTile.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // customTile2
            // 
            this.customTile2.ActiveControl = null;
            this.customTile2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.customTile2.ForeColor = System.Drawing.Color.Black;
            this.customTile2.Location = new System.Drawing.Point(439, 16);
            this.customTile2.Name = "customTile2";
            this.customTile2.Size = new System.Drawing.Size(85, 40);
            this.customTile2.TabIndex = 1;
            this.customTile2.Tag = "Open";
            this.customTile2.Text = "Open";
            this.customTile2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customTile2.UseCustomBackColor = true;
            this.customTile2.UseSelectable = true;
            this.customTile2.Click += new System.EventHandler(this.Open_Click);
            // 
            // customTile1
            // 
            this.customTile1.ActiveControl = null;
            this.customTile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.customTile1.ForeColor = System.Drawing.Color.Black;
            this.customTile1.Location = new System.Drawing.Point(348, 16);
            this.customTile1.Name = "customTile1";
            this.customTile1.Size = new System.Drawing.Size(85, 40);
            this.customTile1.TabIndex = 0;
            this.customTile1.Tag = "New";
            this.customTile1.Text = "New";
            this.customTile1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customTile1.UseCustomBackColor = true;
            this.customTile1.UseSelectable = true;
            this.customTile1.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // SearchTile
            // 
            this.SearchTile.ActiveControl = null;
            this.SearchTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.SearchTile.ForeColor = System.Drawing.Color.Black;
            this.SearchTile.Location = new System.Drawing.Point(9, 48);
            this.SearchTile.Name = "SearchTile";
            this.SearchTile.Size = new System.Drawing.Size(125, 40);
            this.SearchTile.TabIndex = 6;
            this.SearchTile.Tag = "Search";
            this.SearchTile.Text = "Search";
            this.SearchTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SearchTile.UseCustomBackColor = true;
            this.SearchTile.UseSelectable = true;
            this.SearchTile.Click += new System.EventHandler(this.Search_Click);
            // 
            // customTile3
            // 
            this.customTile3.ActiveControl = null;
            this.customTile3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.customTile3.ForeColor = System.Drawing.Color.Black;
            this.customTile3.Location = new System.Drawing.Point(9, 177);
            this.customTile3.Name = "customTile3";
            this.customTile3.Size = new System.Drawing.Size(125, 40);
            this.customTile3.TabIndex = 7;
            this.customTile3.Tag = "Receive";
            this.customTile3.Text = "Recieve";
            this.customTile3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customTile3.UseCustomBackColor = true;
            this.customTile3.UseSelectable = true;
            this.customTile3.Click += new System.EventHandler(this.RcvBtn_Click);
            // 
            // customTile4
            // 
            this.customTile4.ActiveControl = null;
            this.customTile4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.customTile4.ForeColor = System.Drawing.Color.Black;
            this.customTile4.Location = new System.Drawing.Point(9, 611);
            this.customTile4.Name = "customTile4";
            this.customTile4.Size = new System.Drawing.Size(125, 40);
            this.customTile4.TabIndex = 8;
            this.customTile4.Tag = "Send";
            this.customTile4.Text = "Send";
            this.customTile4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customTile4.UseCustomBackColor = true;
            this.customTile4.UseSelectable = true;
            this.customTile4.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // customTile5
            // 
            this.customTile5.ActiveControl = null;
            this.customTile5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.customTile5.ForeColor = System.Drawing.Color.Black;
            this.customTile5.Location = new System.Drawing.Point(1034, 44);
            this.customTile5.Name = "customTile5";
            this.customTile5.Size = new System.Drawing.Size(85, 44);
            this.customTile5.TabIndex = 35;
            this.customTile5.Tag = "Switch";
            this.customTile5.Text = "Switch";
            this.customTile5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customTile5.UseCustomBackColor = true;
            this.customTile5.UseSelectable = true;
            this.customTile5.Visible = false;
            this.customTile5.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font(g_StandardFont, 12F);            
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(857, 84);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(191, 29);
            this.comboBox1.TabIndex = 36;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 660);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.customTile5);
            this.Controls.Add(this.customTile4);
            this.Controls.Add(this.customTile3);
            this.Controls.Add(this.SearchTile);
            this.Controls.Add(this.customTile1);
            this.Controls.Add(this.customTile2);
            this.Controls.Add(this.SaveTile);
            this.Controls.Add(this.HelpTile);
            this.Controls.Add(this.SetingTile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UnitListPanel);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.comboBoxDebugNum);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.unitTabControl2);
            this.Controls.Add(this.metroPanel1);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(5000, 5000);
            this.MinimumSize = new System.Drawing.Size(1130, 655);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Text = "CANEditor";
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.TransparencyKey = System.Drawing.SystemColors.ActiveBorder;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrom_Load);
            this.Shown += MainForm_Shown;            
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.UnitListPanel.ResumeLayout(false);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
