namespace CanEditor.Src.SubForms
{
    partial class ImportForm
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.importControl1 = new CanEditor.Src.Controls.RecieveModeItem.ImportControl();
            this.labelDbcNum = new System.Windows.Forms.Label();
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
            this.label5.Size = new System.Drawing.Size(1129, 5);
            this.label5.TabIndex = 73;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 99;
            this.titleLabel.Tag = "FormDbcImport";
            this.titleLabel.Text = "title";
            // 
            // importControl1
            // 
            this.importControl1.Location = new System.Drawing.Point(14, 39);
            this.importControl1.Name = "importControl1";
            this.importControl1.Size = new System.Drawing.Size(1101, 590);
            this.importControl1.TabIndex = 2;
            // 
            // labelDbcNum
            // 
            this.labelDbcNum.AutoSize = true;
            this.labelDbcNum.Font = new System.Drawing.Font(g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDbcNum.Location = new System.Drawing.Point(27, 636);
            this.labelDbcNum.Name = "labelDbcNum";
            this.labelDbcNum.Size = new System.Drawing.Size(60, 15);
            this.labelDbcNum.TabIndex = 3;
            this.labelDbcNum.Visible = false;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.Location = new System.Drawing.Point(426, 640);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(92, 40);
            this.OkBtn.TabIndex = 0;
            this.OkBtn.Tag = "Ok";
            this.OkBtn.Text = "blueTileCutom1";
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
            this.CancelBtn.Location = new System.Drawing.Point(612, 640);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(92, 40);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Tag = "Cancel";
            this.CancelBtn.Text = "grayTileCustom1";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelBtn.UseCustomBackColor = true;
            this.CancelBtn.UseCustomForeColor = true;
            this.CancelBtn.UseSelectable = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(1109, 680);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // ImportForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(1129, 700);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.labelDbcNum);
            this.Controls.Add(this.importControl1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1129, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1129, 700);
            this.Name = "ImportForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label titleLabel;
        private CanEditor.Src.Controls.RecieveModeItem.ImportControl importControl1;
        private System.Windows.Forms.Label labelDbcNum;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private System.Windows.Forms.Label SizeGripHideBox;
    }
}
