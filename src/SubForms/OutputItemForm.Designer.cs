using CanEditor.Src.CustomTool;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    partial class OutputItemForm
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputItemForm));
            this.checkBoxOutput = new System.Windows.Forms.CheckBox();
            this.radioButtonPort1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPort2 = new System.Windows.Forms.RadioButton();
            this.labelCh = new System.Windows.Forms.Label();
            this.labelMeas = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelID = new System.Windows.Forms.Label();
            this.labelSignalName = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.labelChNo = new System.Windows.Forms.Label();
            this.labelStore = new System.Windows.Forms.Label();
            this.labelModeStr = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.transLabel = new System.Windows.Forms.Label();
            this.SigNameLabel = new System.Windows.Forms.Label();
            this.CommntLabel = new System.Windows.Forms.Label();
            this.grayTileCustom1 = new GrayTileCustom();
            this.blueTileCutom1 = new BlueTileCutom();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.ConvRatio = new System.Windows.Forms.Label();
            this.Offset = new System.Windows.Forms.Label();
            this.ScaleUnit = new System.Windows.Forms.Label();
            this.ScalePanel = new System.Windows.Forms.Panel();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ScalePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxOutput
            // 
            this.checkBoxOutput.AutoSize = true;
            this.checkBoxOutput.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOutput.Location = new System.Drawing.Point(114, 180);
            this.checkBoxOutput.Name = "checkBoxOutput";
            this.checkBoxOutput.Size = new System.Drawing.Size(90, 25);
            this.checkBoxOutput.TabIndex = 2;
            this.checkBoxOutput.Tag = "On";
            this.checkBoxOutput.Text = "出力する";
            this.checkBoxOutput.UseVisualStyleBackColor = true;
            // 
            // radioButtonPort1
            // 
            this.radioButtonPort1.AutoSize = true;
            this.radioButtonPort1.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPort1.Location = new System.Drawing.Point(114, 218);
            this.radioButtonPort1.Name = "radioButtonPort1";
            this.radioButtonPort1.Size = new System.Drawing.Size(65, 25);
            this.radioButtonPort1.TabIndex = 3;
            this.radioButtonPort1.TabStop = true;
            this.radioButtonPort1.Tag = "Port1";
            this.radioButtonPort1.Text = "Port1";
            this.radioButtonPort1.UseVisualStyleBackColor = true;
            // 
            // radioButtonPort2
            // 
            this.radioButtonPort2.AutoSize = true;
            this.radioButtonPort2.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPort2.Location = new System.Drawing.Point(199, 218);
            this.radioButtonPort2.Name = "radioButtonPort2";
            this.radioButtonPort2.Size = new System.Drawing.Size(65, 25);
            this.radioButtonPort2.TabIndex = 4;
            this.radioButtonPort2.TabStop = true;
            this.radioButtonPort2.Tag = "Port2";
            this.radioButtonPort2.Text = "Port2";
            this.radioButtonPort2.UseVisualStyleBackColor = true;
            // 
            // labelCh
            // 
            this.labelCh.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh.Location = new System.Drawing.Point(9, 53);
            this.labelCh.Name = "labelCh";
            this.labelCh.Size = new System.Drawing.Size(91, 23);
            this.labelCh.TabIndex = 4;
            this.labelCh.Tag = "Ch";
            this.labelCh.Text = "Ch";
            this.labelCh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMeas
            // 
            this.labelMeas.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeas.Location = new System.Drawing.Point(9, 81);
            this.labelMeas.Name = "labelMeas";
            this.labelMeas.Size = new System.Drawing.Size(91, 23);
            this.labelMeas.TabIndex = 5;
            this.labelMeas.Tag = "OutTMeasure";
            this.labelMeas.Text = "Measure";
            this.labelMeas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMode
            // 
            this.labelMode.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMode.Location = new System.Drawing.Point(9, 112);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(91, 23);
            this.labelMode.TabIndex = 6;
            this.labelMode.Tag = "OutTMode";
            this.labelMode.Text = "Mode";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelComment
            // 
            this.labelComment.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComment.Location = new System.Drawing.Point(9, 145);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(91, 23);
            this.labelComment.TabIndex = 7;
            this.labelComment.Tag = "OutTComment";
            this.labelComment.Text = "Comment";
            this.labelComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelID
            // 
            this.labelID.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelID.Location = new System.Drawing.Point(20, 305);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(80, 23);
            this.labelID.TabIndex = 9;
            this.labelID.Tag = "SendID";
            this.labelID.Text = "ID";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSignalName
            // 
            this.labelSignalName.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSignalName.Location = new System.Drawing.Point(5, 349);
            this.labelSignalName.Name = "labelSignalName";
            this.labelSignalName.Size = new System.Drawing.Size(95, 23);
            this.labelSignalName.TabIndex = 10;
            this.labelSignalName.Tag = "OutTSigname";
            this.labelSignalName.Text = "SignalName";
            this.labelSignalName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxID
            // 
            this.textBoxID.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxID.Location = new System.Drawing.Point(116, 302);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(114, 29);
            this.textBoxID.TabIndex = 6;
            this.textBoxID.TextChanged += new System.EventHandler(this.textBoxID_TextChanged);
            this.textBoxID.Enter += new System.EventHandler(this.textBoxID_Enter);
            this.textBoxID.Leave += new System.EventHandler(this.textBoxID_Leave);
            // 
            // labelChNo
            // 
            this.labelChNo.AutoSize = true;
            this.labelChNo.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChNo.Location = new System.Drawing.Point(114, 53);
            this.labelChNo.Name = "labelChNo";
            this.labelChNo.Size = new System.Drawing.Size(45, 21);
            this.labelChNo.TabIndex = 15;
            this.labelChNo.Text = "U1-1";
            // 
            // labelStore
            // 
            this.labelStore.AutoSize = true;
            this.labelStore.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStore.Location = new System.Drawing.Point(114, 83);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(32, 21);
            this.labelStore.TabIndex = 16;
            this.labelStore.Text = "Off";
            // 
            // labelModeStr
            // 
            this.labelModeStr.AutoSize = true;
            this.labelModeStr.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModeStr.Location = new System.Drawing.Point(114, 114);
            this.labelModeStr.Name = "labelModeStr";
            this.labelModeStr.Size = new System.Drawing.Size(62, 21);
            this.labelModeStr.TabIndex = 17;
            this.labelModeStr.Text = "Voltage";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(407, 5);
            this.label5.TabIndex = 32;
            // 
            // transLabel
            // 
            this.transLabel.AutoSize = true;
            this.transLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transLabel.Location = new System.Drawing.Point(242, 306);
            this.transLabel.Name = "transLabel";
            this.transLabel.Size = new System.Drawing.Size(45, 21);
            this.transLabel.TabIndex = 35;
            this.transLabel.Text = "trans";
            this.transLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SigNameLabel
            // 
            this.SigNameLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SigNameLabel.Location = new System.Drawing.Point(117, 349);
            this.SigNameLabel.Name = "SigNameLabel";
            this.SigNameLabel.Size = new System.Drawing.Size(282, 20);
            this.SigNameLabel.TabIndex = 37;
            // 
            // CommntLabel
            // 
            this.CommntLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommntLabel.Location = new System.Drawing.Point(114, 146);
            this.CommntLabel.Name = "CommntLabel";
            this.CommntLabel.Size = new System.Drawing.Size(282, 23);
            this.CommntLabel.TabIndex = 38;
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(266, 477);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(75, 40);
            this.grayTileCustom1.TabIndex = 1;
            this.grayTileCustom1.Tag = "Cancel";
            this.grayTileCustom1.Text = "Cancel";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // blueTileCutom1
            // 
            this.blueTileCutom1.ActiveControl = null;
            this.blueTileCutom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.blueTileCutom1.ForeColor = System.Drawing.Color.White;
            this.blueTileCutom1.Location = new System.Drawing.Point(66, 477);
            this.blueTileCutom1.Name = "blueTileCutom1";
            this.blueTileCutom1.Size = new System.Drawing.Size(75, 40);
            this.blueTileCutom1.TabIndex = 0;
            this.blueTileCutom1.Tag = "Ok";
            this.blueTileCutom1.Text = "OK";
            this.blueTileCutom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.blueTileCutom1.UseCustomBackColor = true;
            this.blueTileCutom1.UseSelectable = true;
            this.blueTileCutom1.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 23);
            this.label1.TabIndex = 39;
            this.label1.Tag = "OutToutput";
            this.label1.Text = "出力";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 218);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 23);
            this.label2.TabIndex = 40;
            this.label2.Tag = "Port";
            this.label2.Text = "ポート";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 23);
            this.label3.TabIndex = 41;
            this.label3.Tag = "ChFormat";
            this.label3.Text = "拡張フレーム";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 23);
            this.label4.TabIndex = 42;
            this.label4.Tag = "OutTScale";
            this.label4.Text = "Scale";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleLabel.Location = new System.Drawing.Point(117, 388);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(75, 20);
            this.ScaleLabel.TabIndex = 43;
            this.ScaleLabel.Text = "有効";
            // 
            // ConvRatio
            // 
            this.ConvRatio.AutoSize = true;
            this.ConvRatio.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConvRatio.Location = new System.Drawing.Point(2, 2);
            this.ConvRatio.Name = "ConvRatio";
            this.ConvRatio.Size = new System.Drawing.Size(57, 20);
            this.ConvRatio.TabIndex = 72;
            this.ConvRatio.Tag = "ChInputKindFactor";
            this.ConvRatio.Text = "変換比";
            // 
            // Offset
            // 
            this.Offset.AutoSize = true;
            this.Offset.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Offset.Location = new System.Drawing.Point(2, 25);
            this.Offset.Name = "Offset";
            this.Offset.Size = new System.Drawing.Size(65, 20);
            this.Offset.TabIndex = 73;
            this.Offset.Tag = "OffSet";
            this.Offset.Text = "オフセット";
            // 
            // ScaleUnit
            // 
            this.ScaleUnit.AutoSize = true;
            this.ScaleUnit.Font = new System.Drawing.Font(g_StandardFont, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScaleUnit.Location = new System.Drawing.Point(2, 48);
            this.ScaleUnit.Name = "ScaleUnit";
            this.ScaleUnit.Size = new System.Drawing.Size(41, 20);
            this.ScaleUnit.TabIndex = 74;
            this.ScaleUnit.Tag = "ScaleUnit";
            this.ScaleUnit.Text = "単位";
            // 
            // ScalePanel
            // 
            this.ScalePanel.Controls.Add(this.ConvRatio);
            this.ScalePanel.Controls.Add(this.ScaleUnit);
            this.ScalePanel.Controls.Add(this.Offset);
            this.ScalePanel.Location = new System.Drawing.Point(181, 386);
            this.ScalePanel.Name = "ScalePanel";
            this.ScalePanel.Size = new System.Drawing.Size(218, 83);
            this.ScalePanel.TabIndex = 75;
            this.ScalePanel.Visible = false;
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(114, 256);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(114, 25);
            this.comboBoxFormat.TabIndex = 5;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.ExpantionBox_CheckedChanged);
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(387, 512);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 76;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(2, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 25);
            this.label6.TabIndex = 98;
            this.label6.Tag = "Edit";
            this.label6.Text = "title";
            // 
            // OutputItemForm
            // 
            this.AcceptButton = this.blueTileCutom1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.grayTileCustom1;
            this.ClientSize = new System.Drawing.Size(407, 532);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.comboBoxFormat);
            this.Controls.Add(this.ScalePanel);
            this.Controls.Add(this.ScaleLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CommntLabel);
            this.Controls.Add(this.SigNameLabel);
            this.Controls.Add(this.transLabel);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.blueTileCutom1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelModeStr);
            this.Controls.Add(this.labelStore);
            this.Controls.Add(this.labelChNo);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.labelSignalName);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.labelMeas);
            this.Controls.Add(this.labelCh);
            this.Controls.Add(this.radioButtonPort2);
            this.Controls.Add(this.radioButtonPort1);
            this.Controls.Add(this.checkBoxOutput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(407, 532);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(407, 532);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(407, 532);
            this.Name = "OutputItemForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.OutputItemForm_Load);
            this.ScalePanel.ResumeLayout(false);
            this.ScalePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxOutput;
        private System.Windows.Forms.RadioButton radioButtonPort1;
        private System.Windows.Forms.RadioButton radioButtonPort2;
        private System.Windows.Forms.Label labelCh;
        private System.Windows.Forms.Label labelMeas;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.Label labelSignalName;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label labelChNo;
        private System.Windows.Forms.Label labelStore;
        private System.Windows.Forms.Label labelModeStr;
        private System.Windows.Forms.Label label5;
        private GrayTileCustom grayTileCustom1;
        private BlueTileCutom blueTileCutom1;
        private System.Windows.Forms.Label transLabel;

    }
}
