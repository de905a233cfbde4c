using CanEditor.Src.CustomTool;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    partial class WarningDialog
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningDialog));
            this.ErrCodeLabel = new System.Windows.Forms.Label();
            this.ErrTextLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.grayTileCustom1 = new GrayTileCustom();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ErrCodeLabel
            // 
            this.ErrCodeLabel.AutoSize = true;
            this.ErrCodeLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrCodeLabel.Location = new System.Drawing.Point(11, 13);
            this.ErrCodeLabel.Name = "ErrCodeLabel";
            this.ErrCodeLabel.Size = new System.Drawing.Size(117, 21);
            this.ErrCodeLabel.TabIndex = 1;
            this.ErrCodeLabel.Tag = "Title";
            this.ErrCodeLabel.Text = "エラーコード:123";
            // 
            // ErrTextLabel
            // 
            this.ErrTextLabel.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrTextLabel.Location = new System.Drawing.Point(66, 51);
            this.ErrTextLabel.Name = "ErrTextLabel";
            this.ErrTextLabel.Size = new System.Drawing.Size(411, 73);
            this.ErrTextLabel.TabIndex = 2;
            this.ErrTextLabel.Tag = "Scomment";
            this.ErrTextLabel.Text = "エラー本文";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(11, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(481, 148);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 73;
            // 
            // grayTileCustom1
            // 
            this.grayTileCustom1.ActiveControl = null;
            this.grayTileCustom1.BackColor = System.Drawing.Color.FromArgb(229, 229, 235);
            this.grayTileCustom1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.grayTileCustom1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grayTileCustom1.Location = new System.Drawing.Point(402, 127);
            this.grayTileCustom1.Name = "grayTileCustom1";
            this.grayTileCustom1.Size = new System.Drawing.Size(75, 40);
            this.grayTileCustom1.TabIndex = 75;
            this.grayTileCustom1.Text = "OK";
            this.grayTileCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grayTileCustom1.UseCustomBackColor = true;
            this.grayTileCustom1.UseCustomForeColor = true;
            this.grayTileCustom1.UseSelectable = true;
            this.grayTileCustom1.Click += new System.EventHandler(this.grayTileCustom1_Click);
            // 
            // WarningDialog
            // 
            this.AcceptButton = this.grayTileCustom1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.grayTileCustom1;
            this.ClientSize = new System.Drawing.Size(500, 180);
            this.Controls.Add(this.grayTileCustom1);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ErrTextLabel);
            this.Controls.Add(this.ErrCodeLabel);
            this.Font = new System.Drawing.Font(g_StandardFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 180);
            this.Name = "WarningDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Style = MetroFramework.MetroColorStyle.Yellow;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WarningDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label ErrCodeLabel;
        private System.Windows.Forms.Label ErrTextLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label SizeGripHideBox;
        private GrayTileCustom grayTileCustom1;
    }
}
