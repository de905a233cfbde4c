namespace CanEditor.Src.Controls
{
    partial class EventListControl
    {
        /// <summary>
        /// designer components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing">dispose managed resources</param>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.LabelInvalid = new System.Windows.Forms.Label();
            this.LabelAckOff = new System.Windows.Forms.Label();
            this.dataGrid1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelInvalid
            // 
            this.LabelInvalid.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInvalid.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelInvalid.Location = new System.Drawing.Point(6, 8);
            this.LabelInvalid.Name = "LabelInvalid";
            this.LabelInvalid.Size = new System.Drawing.Size(782, 35);
            this.LabelInvalid.TabIndex = 81;
            this.LabelInvalid.Tag = "InvalidEventFrame";
            this.LabelInvalid.Text = "Comment";
            this.LabelInvalid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelAckOff
            // 
            this.LabelAckOff.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAckOff.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelAckOff.Location = new System.Drawing.Point(6, 8);
            this.LabelAckOff.Name = "LabelAckOff";
            this.LabelAckOff.Size = new System.Drawing.Size(782, 35);
            this.LabelAckOff.TabIndex = 82;
            this.LabelAckOff.Tag = "AckOffInvalid";
            this.LabelAckOff.Text = "AckOff";
            this.LabelAckOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowUserToResizeRows = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.AliceBlue;
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid1.ContextMenuStrip = this.metroContextMenu1;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid1.DefaultCellStyle = cellStyle;
            this.dataGrid1.EnableHeadersVisualStyles = false;
            this.dataGrid1.Location = new System.Drawing.Point(0, 52);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowTemplate.Height = 21;
            this.dataGrid1.Size = new System.Drawing.Size(939, 466);
            this.dataGrid1.TabIndex = 18;
            this.dataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGrid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid1_CellFormatting);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            // 
            // EventListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LabelAckOff);
            this.Controls.Add(this.LabelInvalid);
            this.Controls.Add(this.dataGrid1);
            this.Name = "EventListControl";
            this.Size = new System.Drawing.Size(942, 521);
            this.Load += new System.EventHandler(this.EventListControl_Load);
            this.VisibleChanged += new System.EventHandler(this.EventListControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        private CanEditor.Src.CustomTool.CustomGrid dataGrid1;
        private System.Windows.Forms.Label LabelInvalid;
        private System.Windows.Forms.Label LabelAckOff;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
    }
}
