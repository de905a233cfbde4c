namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class SortControl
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.comboBoxOrder = new System.Windows.Forms.ComboBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.checkBoxDefaultColor = new System.Windows.Forms.CheckBox();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Location = new System.Drawing.Point(11, 28);
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Size = new System.Drawing.Size(237, 25);
            this.comboBoxItem.TabIndex = 96;
            this.comboBoxItem.SelectedIndexChanged += new System.EventHandler(this.comboBoxItem_SelectedIndexChanged);
            // 
            // comboBoxOrder
            // 
            this.comboBoxOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOrder.FormattingEnabled = true;
            this.comboBoxOrder.Location = new System.Drawing.Point(263, 28);
            this.comboBoxOrder.Name = "comboBoxOrder";
            this.comboBoxOrder.Size = new System.Drawing.Size(160, 25);
            this.comboBoxOrder.TabIndex = 97;
            this.comboBoxOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrder_SelectedIndexChanged);
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelFormat.Location = new System.Drawing.Point(9, 3);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(201, 23);
            this.labelFormat.TabIndex = 98;
            this.labelFormat.Tag = "RelocationCond";
            this.labelFormat.Text = "Conditions for relocation";
            this.labelFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxDefaultColor
            // 
            this.checkBoxDefaultColor.AutoSize = true;
            this.checkBoxDefaultColor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDefaultColor.Location = new System.Drawing.Point(13, 59);
            this.checkBoxDefaultColor.Name = "checkBoxDefaultColor";
            this.checkBoxDefaultColor.Size = new System.Drawing.Size(217, 25);
            this.checkBoxDefaultColor.TabIndex = 99;
            this.checkBoxDefaultColor.Tag = "InputMenuColor";
            this.checkBoxDefaultColor.Text = "Set display color to default ";
            this.checkBoxDefaultColor.UseVisualStyleBackColor = true;
            this.checkBoxDefaultColor.CheckedChanged += new System.EventHandler(this.checkBoxDefaultColor_CheckedChanged);
            // 
            // labelExplanation
            // 
            this.labelExplanation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExplanation.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelExplanation.Location = new System.Drawing.Point(5, 89);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(423, 50);
            this.labelExplanation.TabIndex = 103;
            this.labelExplanation.Tag = "";
            this.labelExplanation.Text = "explanation ";
            this.labelExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.checkBoxDefaultColor);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.comboBoxOrder);
            this.Controls.Add(this.comboBoxItem);
            this.Name = "SortControl";
            this.Size = new System.Drawing.Size(431, 139);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxItem;
        private System.Windows.Forms.ComboBox comboBoxOrder;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.CheckBox checkBoxDefaultColor;
        private System.Windows.Forms.Label labelExplanation;
    }
}
