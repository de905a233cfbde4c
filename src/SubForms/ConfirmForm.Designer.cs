namespace CanEditor.Src.SubForms
{
    partial class ConfirmForm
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
            this.labelMessage = new System.Windows.Forms.Label();
            this.Button1 = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.Button2 = new CanEditor.Src.CustomTool.GrayTileCustom();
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
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new System.Drawing.Point(30, 30);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(474, 100);
            this.labelMessage.TabIndex = 10;
            this.labelMessage.Text = "message";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button1
            // 
            this.Button1.ActiveControl = null;
            this.Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button1.Location = new System.Drawing.Point(141, 144);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(92, 40);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "blueTileCutom1";
            this.Button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button1.UseCustomBackColor = true;
            this.Button1.UseSelectable = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.ActiveControl = null;
            this.Button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button2.Location = new System.Drawing.Point(301, 144);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(92, 40);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "grayTileCustom1";
            this.Button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Button2.UseCustomBackColor = true;
            this.Button2.UseCustomForeColor = true;
            this.Button2.UseSelectable = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(514, 188);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // ConfirmForm
            // 
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Button2;
            this.ClientSize = new System.Drawing.Size(534, 208);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 208);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 208);
            this.Name = "ConfirmForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelMessage;
        private CustomTool.BlueTileCutom Button1;
        private CustomTool.GrayTileCustom Button2;
        private System.Windows.Forms.Label SizeGripHideBox;
    }
}
