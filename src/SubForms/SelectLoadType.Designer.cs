namespace CanEditor.Src.SubForms
{
    partial class SelectLoadType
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
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.checkBoxCAN = new System.Windows.Forms.CheckBox();
            this.checkBoxExceptCAN = new System.Windows.Forms.CheckBox();
            this.checkBoxApp = new System.Windows.Forms.CheckBox();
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
            this.labelTitle.Tag = "ImportSetting";
            this.labelTitle.Text = "Import settings";
            // 
            // labelHeading
            // 
            this.labelHeading.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.Location = new System.Drawing.Point(20, 48);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(500, 44);
            this.labelHeading.TabIndex = 91;
            this.labelHeading.Tag = "SelectHeading";
            this.labelHeading.Text = "The unit configuration will be loaded.";
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAll.Location = new System.Drawing.Point(40, 95);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new System.Drawing.Size(200, 25);
            this.checkBoxAll.TabIndex = 2;
            this.checkBoxAll.Tag = "SelectAll";
            this.checkBoxAll.Text = "All";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // checkBoxCAN
            // 
            this.checkBoxCAN.AutoSize = true;
            this.checkBoxCAN.Checked = true;
            this.checkBoxCAN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCAN.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCAN.Location = new System.Drawing.Point(60, 125);
            this.checkBoxCAN.Name = "checkBoxCAN";
            this.checkBoxCAN.Size = new System.Drawing.Size(200, 25);
            this.checkBoxCAN.TabIndex = 3;
            this.checkBoxCAN.Tag = "SelectCAN";
            this.checkBoxCAN.Text = "CAN Unit settings";
            this.checkBoxCAN.UseVisualStyleBackColor = true;
            // 
            // checkBoxExceptCAN
            // 
            this.checkBoxExceptCAN.AutoSize = true;
            this.checkBoxExceptCAN.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxExceptCAN.Location = new System.Drawing.Point(60, 155);
            this.checkBoxExceptCAN.Name = "checkBoxExceptCAN";
            this.checkBoxExceptCAN.Size = new System.Drawing.Size(200, 25);
            this.checkBoxExceptCAN.TabIndex = 4;
            this.checkBoxExceptCAN.Tag = "SelectExceptCAN";
            this.checkBoxExceptCAN.Text = "Other settings";
            this.checkBoxExceptCAN.UseVisualStyleBackColor = true;
            // 
            // checkBoxApp
            // 
            this.checkBoxApp.AutoSize = true;
            this.checkBoxApp.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxApp.Location = new System.Drawing.Point(60, 185);
            this.checkBoxApp.Name = "checkBoxApp";
            this.checkBoxApp.Size = new System.Drawing.Size(200, 25);
            this.checkBoxApp.TabIndex = 5;
            this.checkBoxApp.Tag = "SelectApp";
            this.checkBoxApp.Text = "CAN Editor settings";
            this.checkBoxApp.UseVisualStyleBackColor = true;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(141, 230);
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
            this.CancelBtn.Location = new System.Drawing.Point(301, 230);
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
            this.SizeGripHideBox.Location = new System.Drawing.Point(514, 270);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // SelectLoadType
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(534, 290);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.checkBoxAll);
            this.Controls.Add(this.checkBoxCAN);
            this.Controls.Add(this.checkBoxExceptCAN);
            this.Controls.Add(this.checkBoxApp);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelHeading);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 290);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 290);
            this.Name = "SelectLoadType";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.CheckBox checkBoxAll;
        private System.Windows.Forms.CheckBox checkBoxCAN;
        private System.Windows.Forms.CheckBox checkBoxExceptCAN;
        private System.Windows.Forms.CheckBox checkBoxApp;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private System.Windows.Forms.Label SizeGripHideBox;
    }
}
