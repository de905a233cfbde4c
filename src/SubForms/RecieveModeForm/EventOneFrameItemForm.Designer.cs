namespace CanEditor.Src.SubForms.RecieveModeForm
{
    partial class EventOneFrameItemForm
    {
        private System.ComponentModel.IContainer components = null;
        private CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameControl eventOutOneFrameControl1;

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
            this.eventOutOneFrameControl1 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameControl();
            this.label5 = new System.Windows.Forms.Label();
            this.blueTileCutom1 = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.grayTileCustom1 = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // eventOutOneFrameControl1
            // 
            this.eventOutOneFrameControl1.Location = new System.Drawing.Point(23, 42);
            this.eventOutOneFrameControl1.Name = "eventOutOneFrameControl1";
            this.eventOutOneFrameControl1.Size = new System.Drawing.Size(439, 369);
            this.eventOutOneFrameControl1.TabIndex = 14;
            this.eventOutOneFrameControl1.Tag = "";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(489, 5);
            this.label5.TabIndex = 73;
            // 
            // blueTileCutom1
            // 
            this.blueTileCutom1.ActiveControl = null;
            this.blueTileCutom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.blueTileCutom1.Location = new System.Drawing.Point(107, 421);
            this.blueTileCutom1.Name = "blueTileCutom1";
            this.blueTileCutom1.Size = new System.Drawing.Size(75, 40);
            this.blueTileCutom1.TabIndex = 0;
            this.blueTileCutom1.Tag = "Ok";
            this.blueTileCutom1.Text = "blueTileCutom1";
            this.blueTileCutom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.blueTileCutom1.UseCustomBackColor = true;
            this.blueTileCutom1.UseSelectable = true;
            this.blueTileCutom1.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.grayTileCustom1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(307, 421);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(75, 40);
            this.grayTileCustom1.TabIndex = 1;
            this.grayTileCustom1.Tag = "Cancel";
            this.grayTileCustom1.Text = "grayTileCustom1";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(469, 456);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 74;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 100;
            this.titleLabel.Tag = "FormEventFrame";
            this.titleLabel.Text = "title";
            // 
            // EventOneFrameItemForm
            // 
            this.AcceptButton = this.blueTileCutom1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.grayTileCustom1;
            this.ClientSize = new System.Drawing.Size(489, 476);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.blueTileCutom1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.eventOutOneFrameControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(489, 476);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(489, 476);
            this.Name = "EventOneFrameItemForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.EventOneFrameItemForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private CustomTool.BlueTileCutom blueTileCutom1;
        private CustomTool.GrayTileCustom grayTileCustom1;
        private System.Windows.Forms.Label SizeGripHideBox;
        private System.Windows.Forms.Label titleLabel;
    }
}
