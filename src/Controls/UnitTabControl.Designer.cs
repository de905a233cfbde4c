using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using CanEditor.Src;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;

namespace CanEditor.Src.Controls
{
    partial class UnitTabControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUpdate = new System.Windows.Forms.Label();
            this.comboBoxUpdate = new System.Windows.Forms.ComboBox();
            this.labelIdentifier = new System.Windows.Forms.Label();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.identifierLabel = new System.Windows.Forms.Label();
            this.dummyBox = new System.Windows.Forms.Label();
            this.Sendbtn = new System.Windows.Forms.Label();
            this.Recievebtn = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.inputListControl1 = new InputListControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.eventListControl1 = new EventListControl();
            this.EditButton = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.unitIfView1 = new UnitIfView();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.outputListControl1 = new OutputListControl();
            this.NotCanLabel = new System.Windows.Forms.Label();
            this.metroPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUpdate
            // 
            this.labelUpdate.BackColor = System.Drawing.Color.AliceBlue;
            this.labelUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdate.Location = new System.Drawing.Point(105, 0);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(85, 21);
            this.labelUpdate.TabIndex = 9;
            this.labelUpdate.Tag = "UpdateRate";
            this.labelUpdate.Text = "Update";
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxUpdate
            // 
            this.comboBoxUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUpdate.FormattingEnabled = true;
            this.comboBoxUpdate.Location = new System.Drawing.Point(105, 21);
            this.comboBoxUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxUpdate.Name = "comboBoxUpdate";
            this.comboBoxUpdate.Size = new System.Drawing.Size(85, 23);
            this.comboBoxUpdate.TabIndex = 10;
            this.comboBoxUpdate.TabStop = false;
            this.comboBoxUpdate.SelectedIndexChanged += new System.EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // labelIdentifier
            // 
            this.labelIdentifier.BackColor = System.Drawing.Color.AliceBlue;
            this.labelIdentifier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdentifier.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdentifier.Location = new System.Drawing.Point(0, 0);
            this.labelIdentifier.Name = "labelIdentifier";
            this.labelIdentifier.Size = new System.Drawing.Size(105, 21);
            this.labelIdentifier.TabIndex = 7;
            this.labelIdentifier.Tag = "UnitIdentifier";
            this.labelIdentifier.Text = "Unit Identifier";
            this.labelIdentifier.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.White;
            this.metroPanel1.Controls.Add(this.identifierLabel);
            this.metroPanel1.Controls.Add(this.labelUpdate);
            this.metroPanel1.Controls.Add(this.comboBoxUpdate);
            this.metroPanel1.Controls.Add(this.labelIdentifier);
            this.metroPanel1.Controls.Add(this.dummyBox);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(8, 87);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(192, 44);
            this.metroPanel1.TabIndex = 15;
            this.metroPanel1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 12;
            // 
            // identifierLabel
            // 
            this.identifierLabel.BackColor = System.Drawing.Color.White;
            this.identifierLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.identifierLabel.Location = new System.Drawing.Point(0, 21);
            this.identifierLabel.Name = "identifierLabel";
            this.identifierLabel.Size = new System.Drawing.Size(105, 23);
            this.identifierLabel.TabIndex = 31;
            this.identifierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dummyBox
            // 
            this.dummyBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dummyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dummyBox.Location = new System.Drawing.Point(105, 21);
            this.dummyBox.Name = "dummyBox";
            this.dummyBox.Size = new System.Drawing.Size(85, 23);
            this.dummyBox.TabIndex = 31;
            // 
            // Sendbtn
            // 
            this.Sendbtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(205)))));
            this.Sendbtn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sendbtn.ForeColor = System.Drawing.Color.White;
            this.Sendbtn.Location = new System.Drawing.Point(133, 16);
            this.Sendbtn.Name = "Sendbtn";
            this.Sendbtn.Size = new System.Drawing.Size(125, 45);
            this.Sendbtn.TabIndex = 28;
            this.Sendbtn.Tag = "OutputMode";
            this.Sendbtn.Text = "測定値出力モード";
            this.Sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Sendbtn.Click += new System.EventHandler(this.Sendbtn_Click);
            // 
            // Recievebtn
            // 
            this.Recievebtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.Recievebtn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Recievebtn.ForeColor = System.Drawing.Color.White;
            this.Recievebtn.Location = new System.Drawing.Point(8, 16);
            this.Recievebtn.Name = "Recievebtn";
            this.Recievebtn.Size = new System.Drawing.Size(125, 45);
            this.Recievebtn.TabIndex = 29;
            this.Recievebtn.Tag = "RecieveMode";
            this.Recievebtn.Text = "Recieve CAN Frame";
            this.Recievebtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Recievebtn.Click += new System.EventHandler(this.Recievebtn_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(8, 133);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(950, 438);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.inputListControl1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(942, 410);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Tag = "RecieveCANTab";
            this.tabPage3.Text = "CANデータ受信";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // inputListControl1
            // 
            this.inputListControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inputListControl1.BackColor = System.Drawing.Color.White;
            this.inputListControl1.Location = new System.Drawing.Point(0, 0);
            this.inputListControl1.Name = "inputListControl1";
            this.inputListControl1.Size = new System.Drawing.Size(942, 410);
            this.inputListControl1.TabIndex = 28;
            this.inputListControl1.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.eventListControl1);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(942, 410);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Tag = "SendFrameTab";
            this.tabPage4.Text = "任意フレーム送信";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // eventListControl1
            // 
            this.eventListControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventListControl1.BackColor = System.Drawing.Color.White;
            this.eventListControl1.Location = new System.Drawing.Point(0, 0);
            this.eventListControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eventListControl1.Name = "eventListControl1";
            this.eventListControl1.Size = new System.Drawing.Size(942, 408);
            this.eventListControl1.TabIndex = 28;
            this.eventListControl1.TabStop = false;
            // 
            // EditButton
            // 
            this.EditButton.ActiveControl = null;
            this.EditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.EditButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EditButton.Location = new System.Drawing.Point(900, 91);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(69, 41);
            this.EditButton.TabIndex = 0;
            this.EditButton.Tag = "Edit";
            this.EditButton.Text = "Edit";
            this.EditButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditButton.UseCustomBackColor = true;
            this.EditButton.UseCustomForeColor = true;
            this.EditButton.UseSelectable = true;
            this.EditButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // unitIfView1
            // 
            this.unitIfView1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.unitIfView1.Location = new System.Drawing.Point(202, 65);
            this.unitIfView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitIfView1.Name = "unitIfView1";
            this.unitIfView1.Size = new System.Drawing.Size(696, 67);
            this.unitIfView1.TabIndex = 14;
            this.unitIfView1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(205)))));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(248, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 45);
            this.label1.TabIndex = 31;
            this.label1.Tag = "";
            this.label1.Text = "ID Search Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(374, 39);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(130, 19);
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Tag = "AsSearchMode";
            this.checkBox1.Text = "検索モードとして扱う";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // outputListControl1
            // 
            this.outputListControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputListControl1.BackColor = System.Drawing.Color.White;
            this.outputListControl1.Location = new System.Drawing.Point(8, 138);
            this.outputListControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.outputListControl1.Name = "outputListControl1";
            this.outputListControl1.Size = new System.Drawing.Size(950, 438);
            this.outputListControl1.TabIndex = 17;
            this.outputListControl1.TabStop = false;
            // 
            // NotCanLabel
            // 
            this.NotCanLabel.AutoSize = true;
            this.NotCanLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NotCanLabel.Location = new System.Drawing.Point(8, 138);
            this.NotCanLabel.Name = "NotCanLabel";
            this.NotCanLabel.Size = new System.Drawing.Size(63, 25);
            this.NotCanLabel.TabIndex = 33;
            this.NotCanLabel.Tag = "CanNotSetting";
            this.NotCanLabel.Text = "label2";
            this.NotCanLabel.Visible = false;
            // 
            // UnitTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.NotCanLabel);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.unitIfView1);
            this.Controls.Add(this.Recievebtn);
            this.Controls.Add(this.Sendbtn);
            this.Controls.Add(this.outputListControl1);
            this.Controls.Add(this.metroPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UnitTabControl";
            this.Size = new System.Drawing.Size(972, 575);
            this.UseCustomBackColor = true;
            this.UseCustomForeColor = true;
            this.Load += new System.EventHandler(this.UnitTabControl_Load);
            this.metroPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.ComboBox comboBoxUpdate;
        private System.Windows.Forms.Label labelIdentifier;
        private OutputListControl outputListControl1;
        private EventListControl eventListControl1;
        private MetroPanel metroPanel1;
        private InputListControl inputListControl1;
        private System.Windows.Forms.Label Sendbtn;
        private System.Windows.Forms.Label Recievebtn;
        private UnitIfView unitIfView1;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label dummyBox;
        private Label identifierLabel;
        private CustomTool.GrayTileCustom EditButton;
        private Label label1;
        private CheckBox checkBox1;
        private Label NotCanLabel;
    }
}
