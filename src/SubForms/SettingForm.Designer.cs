namespace CanEditor.Src.SubForms
{
    partial class SettingForm
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.labelDispFormat = new System.Windows.Forms.Label();
            this.labelDigit = new System.Windows.Forms.Label();
            this.labelSendUpper = new System.Windows.Forms.Label();
            this.labelDbc = new System.Windows.Forms.Label();
            this.labelCharCode = new System.Windows.Forms.Label();
            this.labelIni = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.comboBoxDispFormat = new System.Windows.Forms.ComboBox();
            this.comboBoxDigit = new System.Windows.Forms.ComboBox();
            this.comboBoxCharCode = new System.Windows.Forms.ComboBox();
            this.numericUpDownSendUpper = new System.Windows.Forms.NumericUpDown();
            this.checkBoxChRng = new System.Windows.Forms.CheckBox();
            this.checkBoxNotDisp = new System.Windows.Forms.CheckBox();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.IniBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSendUpper)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(534, 5);
            this.label5.TabIndex = 73;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(400, 30);
            this.labelTitle.TabIndex = 90;
            this.labelTitle.Tag = "GlobalSetting";
            this.labelTitle.Text = "Global settings";
            // 
            // labelLanguage
            // 
            this.labelLanguage.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLanguage.Location = new System.Drawing.Point(40, 55);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(220, 25);
            this.labelLanguage.TabIndex = 91;
            this.labelLanguage.Tag = "Language";
            this.labelLanguage.Text = "Language";
            // 
            // labelDispFormat
            // 
            this.labelDispFormat.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDispFormat.Location = new System.Drawing.Point(40, 90);
            this.labelDispFormat.Name = "labelDispFormat";
            this.labelDispFormat.Size = new System.Drawing.Size(220, 25);
            this.labelDispFormat.TabIndex = 92;
            this.labelDispFormat.Tag = "DispFormat";
            this.labelDispFormat.Text = "Display format";
            // 
            // labelDigit
            // 
            this.labelDigit.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDigit.Location = new System.Drawing.Point(40, 125);
            this.labelDigit.Name = "labelDigit";
            this.labelDigit.Size = new System.Drawing.Size(220, 25);
            this.labelDigit.TabIndex = 93;
            this.labelDigit.Tag = "ChDispDigit";
            this.labelDigit.Text = "Digit";
            // 
            // labelSendUpper
            // 
            this.labelSendUpper.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendUpper.Location = new System.Drawing.Point(40, 160);
            this.labelSendUpper.Name = "labelSendUpper";
            this.labelSendUpper.Size = new System.Drawing.Size(220, 25);
            this.labelSendUpper.TabIndex = 94;
            this.labelSendUpper.Tag = "OutputWarning";
            this.labelSendUpper.Text = "Warning value upper limit";
            // 
            // labelDbc
            // 
            this.labelDbc.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDbc.Location = new System.Drawing.Point(20, 195);
            this.labelDbc.Name = "labelDbc";
            this.labelDbc.Size = new System.Drawing.Size(400, 25);
            this.labelDbc.TabIndex = 95;
            this.labelDbc.Tag = "DBCFile";
            this.labelDbc.Text = "DBC file";
            // 
            // labelCharCode
            // 
            this.labelCharCode.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCharCode.Location = new System.Drawing.Point(40, 225);
            this.labelCharCode.Name = "labelCharCode";
            this.labelCharCode.Size = new System.Drawing.Size(220, 25);
            this.labelCharCode.TabIndex = 96;
            this.labelCharCode.Tag = "CharCode";
            this.labelCharCode.Text = "Character code";
            // 
            // labelIni
            // 
            this.labelIni.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIni.Location = new System.Drawing.Point(20, 335);
            this.labelIni.Name = "labelIni";
            this.labelIni.Size = new System.Drawing.Size(300, 25);
            this.labelIni.TabIndex = 97;
            this.labelIni.Tag = "AppIni";
            this.labelIni.Text = "Initialize the CAN Editor";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLanguage.Location = new System.Drawing.Point(270, 53);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(200, 29);
            this.comboBoxLanguage.TabIndex = 2;
            // 
            // comboBoxDispFormat
            // 
            this.comboBoxDispFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDispFormat.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDispFormat.Location = new System.Drawing.Point(270, 88);
            this.comboBoxDispFormat.Name = "comboBoxDispFormat";
            this.comboBoxDispFormat.Size = new System.Drawing.Size(200, 29);
            this.comboBoxDispFormat.TabIndex = 3;
            // 
            // comboBoxDigit
            // 
            this.comboBoxDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDigit.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDigit.Location = new System.Drawing.Point(270, 123);
            this.comboBoxDigit.Name = "comboBoxDigit";
            this.comboBoxDigit.Size = new System.Drawing.Size(200, 29);
            this.comboBoxDigit.TabIndex = 4;
            // 
            // comboBoxCharCode
            // 
            this.comboBoxCharCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCharCode.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCharCode.Location = new System.Drawing.Point(270, 223);
            this.comboBoxCharCode.Name = "comboBoxCharCode";
            this.comboBoxCharCode.Size = new System.Drawing.Size(200, 29);
            this.comboBoxCharCode.TabIndex = 5;
            // 
            // numericUpDownSendUpper
            // 
            this.numericUpDownSendUpper.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSendUpper.Location = new System.Drawing.Point(270, 158);
            this.numericUpDownSendUpper.Name = "numericUpDownSendUpper";
            this.numericUpDownSendUpper.Size = new System.Drawing.Size(200, 29);
            this.numericUpDownSendUpper.TabIndex = 6;
            // 
            // checkBoxChRng
            // 
            this.checkBoxChRng.AutoSize = true;
            this.checkBoxChRng.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxChRng.Location = new System.Drawing.Point(40, 260);
            this.checkBoxChRng.Name = "checkBoxChRng";
            this.checkBoxChRng.Size = new System.Drawing.Size(300, 25);
            this.checkBoxChRng.TabIndex = 7;
            this.checkBoxChRng.Tag = "RangeAuxiliaryUnit";
            this.checkBoxChRng.Text = "Application of range auxiliary units";
            this.checkBoxChRng.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotDisp
            // 
            this.checkBoxNotDisp.AutoSize = true;
            this.checkBoxNotDisp.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNotDisp.Location = new System.Drawing.Point(20, 295);
            this.checkBoxNotDisp.Name = "checkBoxNotDisp";
            this.checkBoxNotDisp.Size = new System.Drawing.Size(300, 25);
            this.checkBoxNotDisp.TabIndex = 8;
            this.checkBoxNotDisp.Tag = "DontShowStart";
            this.checkBoxNotDisp.Text = "Do not display startup screen at startup";
            this.checkBoxNotDisp.UseVisualStyleBackColor = true;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.Location = new System.Drawing.Point(141, 395);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 0;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "Ok";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(301, 395);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            // 
            // IniBtn
            // 
            this.IniBtn.ActiveControl = null;
            this.IniBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.IniBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IniBtn.Location = new System.Drawing.Point(340, 328);
            this.IniBtn.Name = "IniBtn";
            this.IniBtn.Size = new System.Drawing.Size(130, 40);
            this.IniBtn.TabIndex = 9;
            this.IniBtn.Tag = "InitializeSettings";
            this.IniBtn.Text = "InitializeSettings";
            this.IniBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IniBtn.UseCustomBackColor = true;
            this.IniBtn.UseCustomForeColor = true;
            this.IniBtn.UseSelectable = true;
            this.IniBtn.Click += new System.EventHandler(this.IniBtn_Click);
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(514, 430);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // SettingForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(534, 450);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.IniBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.checkBoxNotDisp);
            this.Controls.Add(this.checkBoxChRng);
            this.Controls.Add(this.numericUpDownSendUpper);
            this.Controls.Add(this.comboBoxCharCode);
            this.Controls.Add(this.comboBoxDigit);
            this.Controls.Add(this.comboBoxDispFormat);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.labelIni);
            this.Controls.Add(this.labelCharCode);
            this.Controls.Add(this.labelDbc);
            this.Controls.Add(this.labelSendUpper);
            this.Controls.Add(this.labelDigit);
            this.Controls.Add(this.labelDispFormat);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 450);
            this.Name = "SettingForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSendUpper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label labelDispFormat;
        private System.Windows.Forms.Label labelDigit;
        private System.Windows.Forms.Label labelSendUpper;
        private System.Windows.Forms.Label labelDbc;
        private System.Windows.Forms.Label labelCharCode;
        private System.Windows.Forms.Label labelIni;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.ComboBox comboBoxDispFormat;
        private System.Windows.Forms.ComboBox comboBoxDigit;
        private System.Windows.Forms.ComboBox comboBoxCharCode;
        private System.Windows.Forms.NumericUpDown numericUpDownSendUpper;
        private System.Windows.Forms.CheckBox checkBoxChRng;
        private System.Windows.Forms.CheckBox checkBoxNotDisp;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private CustomTool.GrayTileCustom IniBtn;
        private System.Windows.Forms.Label SizeGripHideBox;
    }
}
