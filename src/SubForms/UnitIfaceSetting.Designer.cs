namespace CanEditor.Src.SubForms
{
    partial class UnitIfaceSetting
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
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPort1 = new System.Windows.Forms.Label();
            this.labelPort2 = new System.Windows.Forms.Label();
            this.labelIface = new System.Windows.Forms.Label();
            this.labelAck = new System.Windows.Forms.Label();
            this.labelRetry = new System.Windows.Forms.Label();
            this.labelTerm = new System.Windows.Forms.Label();
            this.labelBaud = new System.Windows.Forms.Label();
            this.labelPoint = new System.Windows.Forms.Label();
            this.labelSjw = new System.Windows.Forms.Label();
            this.labelDBaud = new System.Windows.Forms.Label();
            this.labelDPoint = new System.Windows.Forms.Label();
            this.labelDSjw = new System.Windows.Forms.Label();
            this.labelOptimal = new System.Windows.Forms.Label();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(600, 5);
            this.label5.TabIndex = 73;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.Controls.Add(this.labelPort1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPort2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelIface, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelAck, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRetry, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTerm, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelBaud, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelPoint, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelSjw, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelDBaud, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelDPoint, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelDSjw, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelOptimal, 0, 11);
            this.tableLayoutPanel1.Font = new System.Drawing.Font(g_StandardFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 45);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 360);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelPort1
            // 
            this.labelPort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort1.Name = "labelPort1";
            this.labelPort1.Tag = "Port1";
            this.labelPort1.Text = "Port1";
            this.labelPort1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPort2
            // 
            this.labelPort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort2.Name = "labelPort2";
            this.labelPort2.Tag = "Port2";
            this.labelPort2.Text = "Port2";
            this.labelPort2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIface
            // 
            this.labelIface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIface.Name = "labelIface";
            this.labelIface.Tag = "PortIf";
            this.labelIface.Text = "Interface";
            this.labelIface.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAck
            // 
            this.labelAck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAck.Name = "labelAck";
            this.labelAck.Text = "ACK";
            this.labelAck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRetry
            // 
            this.labelRetry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRetry.Name = "labelRetry";
            this.labelRetry.Tag = "PortRetry";
            this.labelRetry.Text = "Retry";
            this.labelRetry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTerm
            // 
            this.labelTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTerm.Name = "labelTerm";
            this.labelTerm.Tag = "PortTerminator";
            this.labelTerm.Text = "Terminator";
            this.labelTerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBaud
            // 
            this.labelBaud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Tag = "PorBitRate";
            this.labelBaud.Text = "Baud rate";
            this.labelBaud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPoint
            // 
            this.labelPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPoint.Name = "labelPoint";
            this.labelPoint.Tag = "PortPoint";
            this.labelPoint.Text = "Sampling point";
            this.labelPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSjw
            // 
            this.labelSjw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSjw.Name = "labelSjw";
            this.labelSjw.Text = "SJW";
            this.labelSjw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDBaud
            // 
            this.labelDBaud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDBaud.Name = "labelDBaud";
            this.labelDBaud.Tag = "PortDBitRate";
            this.labelDBaud.Text = "Data rate";
            this.labelDBaud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDPoint
            // 
            this.labelDPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDPoint.Name = "labelDPoint";
            this.labelDPoint.Tag = "PortDPoint";
            this.labelDPoint.Text = "Data sampling point";
            this.labelDPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDSjw
            // 
            this.labelDSjw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDSjw.Name = "labelDSjw";
            this.labelDSjw.Text = "Data SJW";
            this.labelDSjw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOptimal
            // 
            this.labelOptimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOptimal.Name = "labelOptimal";
            this.labelOptimal.Tag = "OptimalValue";
            this.labelOptimal.Text = "Optimal value";
            this.labelOptimal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.Location = new System.Drawing.Point(184, 420);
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
            this.CancelBtn.Location = new System.Drawing.Point(324, 420);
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
            this.SizeGripHideBox.Location = new System.Drawing.Point(580, 460);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(2, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(44, 25);
            this.titleLabel.TabIndex = 99;
            this.titleLabel.Tag = "ComIf";
            this.titleLabel.Text = "title";
            // 
            // UnitIfaceSetting
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "UnitIfaceSetting";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelPort1;
        private System.Windows.Forms.Label labelPort2;
        private System.Windows.Forms.Label labelIface;
        private System.Windows.Forms.Label labelAck;
        private System.Windows.Forms.Label labelRetry;
        private System.Windows.Forms.Label labelTerm;
        private System.Windows.Forms.Label labelBaud;
        private System.Windows.Forms.Label labelPoint;
        private System.Windows.Forms.Label labelSjw;
        private System.Windows.Forms.Label labelDBaud;
        private System.Windows.Forms.Label labelDPoint;
        private System.Windows.Forms.Label labelDSjw;
        private System.Windows.Forms.Label labelOptimal;
        private System.Windows.Forms.Label SizeGripHideBox;
        private System.Windows.Forms.Label titleLabel;
    }
}
