namespace CanEditor.Src.SubForms.StartFormItem
{
    partial class UnitSelectForm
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
            this.labelHeading = new System.Windows.Forms.Label();
            this.labelPlugin = new System.Windows.Forms.Label();
            this.labelRemote = new System.Windows.Forms.Label();
            this.checkBoxU1 = new System.Windows.Forms.CheckBox();
            this.checkBoxU2 = new System.Windows.Forms.CheckBox();
            this.checkBoxU3 = new System.Windows.Forms.CheckBox();
            this.checkBoxU4 = new System.Windows.Forms.CheckBox();
            this.checkBoxR1 = new System.Windows.Forms.CheckBox();
            this.checkBoxR2 = new System.Windows.Forms.CheckBox();
            this.checkBoxR3 = new System.Windows.Forms.CheckBox();
            this.checkBoxR4 = new System.Windows.Forms.CheckBox();
            this.checkBoxR5 = new System.Windows.Forms.CheckBox();
            this.checkBoxR6 = new System.Windows.Forms.CheckBox();
            this.checkBoxR7 = new System.Windows.Forms.CheckBox();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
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
            this.labelTitle.Tag = "SelectUnit";
            this.labelTitle.Text = "Select a unit";
            // 
            // labelHeading
            // 
            this.labelHeading.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.Location = new System.Drawing.Point(20, 48);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(480, 25);
            this.labelHeading.TabIndex = 91;
            this.labelHeading.Tag = "SelectUseAsCAN";
            this.labelHeading.Text = "Select the unit";
            // 
            // labelPlugin
            // 
            this.labelPlugin.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlugin.Location = new System.Drawing.Point(20, 78);
            this.labelPlugin.Name = "labelPlugin";
            this.labelPlugin.Size = new System.Drawing.Size(400, 25);
            this.labelPlugin.TabIndex = 92;
            this.labelPlugin.Tag = "PluginU";
            this.labelPlugin.Text = "Directly connected unit";
            // 
            // labelRemote
            // 
            this.labelRemote.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemote.Location = new System.Drawing.Point(20, 148);
            this.labelRemote.Name = "labelRemote";
            this.labelRemote.Size = new System.Drawing.Size(400, 25);
            this.labelRemote.TabIndex = 93;
            this.labelRemote.Tag = "RemoteU";
            this.labelRemote.Text = "Wireless unit";
            // 
            // checkBoxU1
            // 
            this.checkBoxU1.AutoSize = true;
            this.checkBoxU1.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxU1.Location = new System.Drawing.Point(40, 105);
            this.checkBoxU1.Name = "checkBoxU1";
            this.checkBoxU1.Size = new System.Drawing.Size(50, 25);
            this.checkBoxU1.TabIndex = 2;
            this.checkBoxU1.Text = "U1";
            this.checkBoxU1.UseVisualStyleBackColor = true;
            // 
            // checkBoxU2
            // 
            this.checkBoxU2.AutoSize = true;
            this.checkBoxU2.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxU2.Location = new System.Drawing.Point(115, 105);
            this.checkBoxU2.Name = "checkBoxU2";
            this.checkBoxU2.Size = new System.Drawing.Size(50, 25);
            this.checkBoxU2.TabIndex = 3;
            this.checkBoxU2.Text = "U2";
            this.checkBoxU2.UseVisualStyleBackColor = true;
            // 
            // checkBoxU3
            // 
            this.checkBoxU3.AutoSize = true;
            this.checkBoxU3.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxU3.Location = new System.Drawing.Point(190, 105);
            this.checkBoxU3.Name = "checkBoxU3";
            this.checkBoxU3.Size = new System.Drawing.Size(50, 25);
            this.checkBoxU3.TabIndex = 4;
            this.checkBoxU3.Text = "U3";
            this.checkBoxU3.UseVisualStyleBackColor = true;
            // 
            // checkBoxU4
            // 
            this.checkBoxU4.AutoSize = true;
            this.checkBoxU4.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxU4.Location = new System.Drawing.Point(265, 105);
            this.checkBoxU4.Name = "checkBoxU4";
            this.checkBoxU4.Size = new System.Drawing.Size(50, 25);
            this.checkBoxU4.TabIndex = 5;
            this.checkBoxU4.Text = "U4";
            this.checkBoxU4.UseVisualStyleBackColor = true;
            // 
            // checkBoxR1
            // 
            this.checkBoxR1.AutoSize = true;
            this.checkBoxR1.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR1.Location = new System.Drawing.Point(40, 175);
            this.checkBoxR1.Name = "checkBoxR1";
            this.checkBoxR1.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR1.TabIndex = 6;
            this.checkBoxR1.Text = "R1";
            this.checkBoxR1.UseVisualStyleBackColor = true;
            // 
            // checkBoxR2
            // 
            this.checkBoxR2.AutoSize = true;
            this.checkBoxR2.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR2.Location = new System.Drawing.Point(115, 175);
            this.checkBoxR2.Name = "checkBoxR2";
            this.checkBoxR2.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR2.TabIndex = 7;
            this.checkBoxR2.Text = "R2";
            this.checkBoxR2.UseVisualStyleBackColor = true;
            // 
            // checkBoxR3
            // 
            this.checkBoxR3.AutoSize = true;
            this.checkBoxR3.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR3.Location = new System.Drawing.Point(190, 175);
            this.checkBoxR3.Name = "checkBoxR3";
            this.checkBoxR3.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR3.TabIndex = 8;
            this.checkBoxR3.Text = "R3";
            this.checkBoxR3.UseVisualStyleBackColor = true;
            // 
            // checkBoxR4
            // 
            this.checkBoxR4.AutoSize = true;
            this.checkBoxR4.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR4.Location = new System.Drawing.Point(265, 175);
            this.checkBoxR4.Name = "checkBoxR4";
            this.checkBoxR4.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR4.TabIndex = 9;
            this.checkBoxR4.Text = "R4";
            this.checkBoxR4.UseVisualStyleBackColor = true;
            // 
            // checkBoxR5
            // 
            this.checkBoxR5.AutoSize = true;
            this.checkBoxR5.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR5.Location = new System.Drawing.Point(40, 205);
            this.checkBoxR5.Name = "checkBoxR5";
            this.checkBoxR5.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR5.TabIndex = 10;
            this.checkBoxR5.Text = "R5";
            this.checkBoxR5.UseVisualStyleBackColor = true;
            // 
            // checkBoxR6
            // 
            this.checkBoxR6.AutoSize = true;
            this.checkBoxR6.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR6.Location = new System.Drawing.Point(115, 205);
            this.checkBoxR6.Name = "checkBoxR6";
            this.checkBoxR6.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR6.TabIndex = 11;
            this.checkBoxR6.Text = "R6";
            this.checkBoxR6.UseVisualStyleBackColor = true;
            // 
            // checkBoxR7
            // 
            this.checkBoxR7.AutoSize = true;
            this.checkBoxR7.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxR7.Location = new System.Drawing.Point(190, 205);
            this.checkBoxR7.Name = "checkBoxR7";
            this.checkBoxR7.Size = new System.Drawing.Size(50, 25);
            this.checkBoxR7.TabIndex = 12;
            this.checkBoxR7.Text = "R7";
            this.checkBoxR7.UseVisualStyleBackColor = true;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(141, 250);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 0;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "blueTileCutom1";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OkBtn.UseCustomBackColor = true;
            this.OkBtn.UseSelectable = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.ActiveControl = null;
            this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelBtn.Location = new System.Drawing.Point(301, 250);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(514, 290);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // UnitSelectForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(534, 310);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.checkBoxU1);
            this.Controls.Add(this.checkBoxU2);
            this.Controls.Add(this.checkBoxU3);
            this.Controls.Add(this.checkBoxU4);
            this.Controls.Add(this.checkBoxR1);
            this.Controls.Add(this.checkBoxR2);
            this.Controls.Add(this.checkBoxR3);
            this.Controls.Add(this.checkBoxR4);
            this.Controls.Add(this.checkBoxR5);
            this.Controls.Add(this.checkBoxR6);
            this.Controls.Add(this.checkBoxR7);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelHeading);
            this.Controls.Add(this.labelPlugin);
            this.Controls.Add(this.labelRemote);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 310);
            this.Name = "UnitSelectForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Label labelPlugin;
        private System.Windows.Forms.Label labelRemote;
        private System.Windows.Forms.CheckBox checkBoxU1;
        private System.Windows.Forms.CheckBox checkBoxU2;
        private System.Windows.Forms.CheckBox checkBoxU3;
        private System.Windows.Forms.CheckBox checkBoxU4;
        private System.Windows.Forms.CheckBox checkBoxR1;
        private System.Windows.Forms.CheckBox checkBoxR2;
        private System.Windows.Forms.CheckBox checkBoxR3;
        private System.Windows.Forms.CheckBox checkBoxR4;
        private System.Windows.Forms.CheckBox checkBoxR5;
        private System.Windows.Forms.CheckBox checkBoxR6;
        private System.Windows.Forms.CheckBox checkBoxR7;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private System.Windows.Forms.Label SizeGripHideBox;
    }
}
