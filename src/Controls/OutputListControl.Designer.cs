namespace CanEditor.Src.Controls
{
    partial class OutputListControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.dataGrid1 = new CanEditor.Src.CustomTool.CustomGrid();
            this.CreateDbcTile = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.labelP1Load = new System.Windows.Forms.Label();
            this.labelP2Load = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.saveDbcFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelP1Load
            // 
            this.labelP1Load.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelP1Load.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1Load.Location = new System.Drawing.Point(3, 3);
            this.labelP1Load.Name = "labelP1Load";
            this.labelP1Load.Size = new System.Drawing.Size(200, 40);
            this.labelP1Load.TabIndex = 1;
            this.labelP1Load.Text = "Port 1 load rate";
            this.labelP1Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP2Load
            // 
            this.labelP2Load.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelP2Load.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2Load.Location = new System.Drawing.Point(209, 3);
            this.labelP2Load.Name = "labelP2Load";
            this.labelP2Load.Size = new System.Drawing.Size(200, 40);
            this.labelP2Load.TabIndex = 2;
            this.labelP2Load.Text = "Port 2 load rate";
            this.labelP2Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(415, 3);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(350, 40);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "Output enabled";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateDbcTile
            // 
            this.CreateDbcTile.ActiveControl = null;
            this.CreateDbcTile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateDbcTile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.CreateDbcTile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CreateDbcTile.Location = new System.Drawing.Point(771, 3);
            this.CreateDbcTile.Name = "CreateDbcTile";
            this.CreateDbcTile.Size = new System.Drawing.Size(176, 40);
            this.CreateDbcTile.TabIndex = 0;
            this.CreateDbcTile.Tag = "CreateDBC";
            this.CreateDbcTile.Text = "Create DBC file";
            this.CreateDbcTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CreateDbcTile.UseCustomBackColor = true;
            this.CreateDbcTile.UseCustomForeColor = true;
            this.CreateDbcTile.UseSelectable = true;
            this.CreateDbcTile.Click += new System.EventHandler(this.CreateDbcTile_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowUserToAddRows = false;
            this.dataGrid1.AllowUserToDeleteRows = false;
            this.dataGrid1.AllowUserToResizeRows = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid1.Location = new System.Drawing.Point(3, 49);
            this.dataGrid1.MultiSelect = false;
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid1.Size = new System.Drawing.Size(944, 386);
            this.dataGrid1.TabIndex = 4;
            this.dataGrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid1_CellContentClick);
            // 
            // OutputListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.CreateDbcTile);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelP2Load);
            this.Controls.Add(this.labelP1Load);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OutputListControl";
            this.Size = new System.Drawing.Size(950, 438);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomTool.CustomGrid dataGrid1;
        private CustomTool.GrayTileCustom CreateDbcTile;
        private System.Windows.Forms.Label labelP1Load;
        private System.Windows.Forms.Label labelP2Load;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.SaveFileDialog saveDbcFileDialog;
    }
}
