namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class EventOutOneFrameDataControl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxData8 = new System.Windows.Forms.TextBox();
            this.textBoxData7 = new System.Windows.Forms.TextBox();
            this.textBoxData6 = new System.Windows.Forms.TextBox();
            this.textBoxData5 = new System.Windows.Forms.TextBox();
            this.textBoxData4 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxData8
            // 
            this.textBoxData8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData8.Location = new System.Drawing.Point(268, 1);
            this.textBoxData8.Name = "textBoxData8";
            this.textBoxData8.Size = new System.Drawing.Size(36, 25);
            this.textBoxData8.TabIndex = 208;
            this.textBoxData8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData8.TextChanged += new System.EventHandler(this.textBoxData8_TextChanged);
            this.textBoxData8.Enter += new System.EventHandler(this.textBoxData8_Enter);
            this.textBoxData8.Leave += new System.EventHandler(this.textBoxData8_Leave);
            // 
            // textBoxData7
            // 
            this.textBoxData7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData7.Location = new System.Drawing.Point(230, 1);
            this.textBoxData7.Name = "textBoxData7";
            this.textBoxData7.Size = new System.Drawing.Size(36, 25);
            this.textBoxData7.TabIndex = 207;
            this.textBoxData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData7.TextChanged += new System.EventHandler(this.textBoxData7_TextChanged);
            this.textBoxData7.Enter += new System.EventHandler(this.textBoxData7_Enter);
            this.textBoxData7.Leave += new System.EventHandler(this.textBoxData7_Leave);
            // 
            // textBoxData6
            // 
            this.textBoxData6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData6.Location = new System.Drawing.Point(192, 1);
            this.textBoxData6.Name = "textBoxData6";
            this.textBoxData6.Size = new System.Drawing.Size(36, 25);
            this.textBoxData6.TabIndex = 206;
            this.textBoxData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData6.TextChanged += new System.EventHandler(this.textBoxData6_TextChanged);
            this.textBoxData6.Enter += new System.EventHandler(this.textBoxData6_Enter);
            this.textBoxData6.Leave += new System.EventHandler(this.textBoxData6_Leave);
            // 
            // textBoxData5
            // 
            this.textBoxData5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData5.Location = new System.Drawing.Point(154, 1);
            this.textBoxData5.Name = "textBoxData5";
            this.textBoxData5.Size = new System.Drawing.Size(36, 25);
            this.textBoxData5.TabIndex = 205;
            this.textBoxData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData5.TextChanged += new System.EventHandler(this.textBoxData5_TextChanged);
            this.textBoxData5.Enter += new System.EventHandler(this.textBoxData5_Enter);
            this.textBoxData5.Leave += new System.EventHandler(this.textBoxData5_Leave);
            // 
            // textBoxData4
            // 
            this.textBoxData4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData4.Location = new System.Drawing.Point(116, 1);
            this.textBoxData4.Name = "textBoxData4";
            this.textBoxData4.Size = new System.Drawing.Size(36, 25);
            this.textBoxData4.TabIndex = 204;
            this.textBoxData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData4.TextChanged += new System.EventHandler(this.textBoxData4_TextChanged);
            this.textBoxData4.Enter += new System.EventHandler(this.textBoxData4_Enter);
            this.textBoxData4.Leave += new System.EventHandler(this.textBoxData4_Leave);
            // 
            // textBoxData3
            // 
            this.textBoxData3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData3.Location = new System.Drawing.Point(78, 1);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(36, 25);
            this.textBoxData3.TabIndex = 203;
            this.textBoxData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData3.TextChanged += new System.EventHandler(this.textBoxData3_TextChanged);
            this.textBoxData3.Enter += new System.EventHandler(this.textBoxData3_Enter);
            this.textBoxData3.Leave += new System.EventHandler(this.textBoxData3_Leave);
            // 
            // textBoxData2
            // 
            this.textBoxData2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData2.Location = new System.Drawing.Point(40, 1);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(36, 25);
            this.textBoxData2.TabIndex = 202;
            this.textBoxData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData2.TextChanged += new System.EventHandler(this.textBoxData2_TextChanged);
            this.textBoxData2.Enter += new System.EventHandler(this.textBoxData2_Enter);
            this.textBoxData2.Leave += new System.EventHandler(this.textBoxData2_Leave);
            // 
            // textBoxData1
            // 
            this.textBoxData1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxData1.Location = new System.Drawing.Point(2, 1);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(36, 25);
            this.textBoxData1.TabIndex = 201;
            this.textBoxData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxData1.TextChanged += new System.EventHandler(this.textBoxData1_TextChanged);
            this.textBoxData1.Enter += new System.EventHandler(this.textBoxData1_Enter);
            this.textBoxData1.Leave += new System.EventHandler(this.textBoxData1_Leave);
            // 
            // EventOutOneFrameDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.textBoxData8);
            this.Controls.Add(this.textBoxData7);
            this.Controls.Add(this.textBoxData6);
            this.Controls.Add(this.textBoxData5);
            this.Controls.Add(this.textBoxData4);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EventOutOneFrameDataControl";
            this.Size = new System.Drawing.Size(309, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxData8;
        private System.Windows.Forms.TextBox textBoxData7;
        private System.Windows.Forms.TextBox textBoxData6;
        private System.Windows.Forms.TextBox textBoxData5;
        private System.Windows.Forms.TextBox textBoxData4;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData1;
    }
}
