namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class CopyChControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelCondition = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.ComboBoxType = new System.Windows.Forms.ComboBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.groupBoxCustom2 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.checkBoxPortSel = new System.Windows.Forms.CheckBox();
            this.checkBoxChTypeSel = new System.Windows.Forms.CheckBox();
            this.groupBoxCustom1 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.checkBoxId = new System.Windows.Forms.CheckBox();
            this.checkBoxDispMin = new System.Windows.Forms.CheckBox();
            this.checkBoxDispMax = new System.Windows.Forms.CheckBox();
            this.checkBoxThreshold = new System.Windows.Forms.CheckBox();
            this.checkBoxDigit = new System.Windows.Forms.CheckBox();
            this.checkBoxOffset = new System.Windows.Forms.CheckBox();
            this.checkBoxDispColor = new System.Windows.Forms.CheckBox();
            this.checkBoxBitRate = new System.Windows.Forms.CheckBox();
            this.checkBoxDispFormat = new System.Windows.Forms.CheckBox();
            this.checkBoxValueType = new System.Windows.Forms.CheckBox();
            this.checkBoxPort = new System.Windows.Forms.CheckBox();
            this.checkBoxByteOrder = new System.Windows.Forms.CheckBox();
            this.checkBoxChType = new System.Windows.Forms.CheckBox();
            this.checkBoxBitLen = new System.Windows.Forms.CheckBox();
            this.checkBoxComment = new System.Windows.Forms.CheckBox();
            this.checkBoxStartBit = new System.Windows.Forms.CheckBox();
            this.checkBoxUnit = new System.Windows.Forms.CheckBox();
            this.checkBoxFormat = new System.Windows.Forms.CheckBox();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCondition
            // 
            this.labelCondition.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelCondition.Location = new System.Drawing.Point(16, 34);
            this.labelCondition.Name = "labelCondition";
            this.labelCondition.Size = new System.Drawing.Size(104, 23);
            this.labelCondition.TabIndex = 98;
            this.labelCondition.Tag = "CopyCond";
            this.labelCondition.Text = "Condition";
            this.labelCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelItem
            // 
            this.labelItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelItem.Location = new System.Drawing.Point(329, 32);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(129, 23);
            this.labelItem.TabIndex = 100;
            this.labelItem.Tag = "CopyItem";
            this.labelItem.Text = "Copy Item";
            this.labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExplanation
            // 
            this.labelExplanation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExplanation.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelExplanation.Location = new System.Drawing.Point(6, 273);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(653, 27);
            this.labelExplanation.TabIndex = 102;
            this.labelExplanation.Tag = "";
            this.labelExplanation.Text = "explanation ";
            this.labelExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ComboBoxType
            // 
            this.ComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxType.FormattingEnabled = true;
            this.ComboBoxType.Location = new System.Drawing.Point(4, 4);
            this.ComboBoxType.Name = "ComboBoxType";
            this.ComboBoxType.Size = new System.Drawing.Size(419, 25);
            this.ComboBoxType.TabIndex = 103;
            this.ComboBoxType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxType_SelectedIndexChanged);
            // 
            // labelSource
            // 
            this.labelSource.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSource.Location = new System.Drawing.Point(426, 4);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(188, 24);
            this.labelSource.TabIndex = 104;
            this.labelSource.Tag = "";
            this.labelSource.Text = "Copy Source:";
            this.labelSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom2.Controls.Add(this.checkBoxPortSel);
            this.groupBoxCustom2.Controls.Add(this.checkBoxChTypeSel);
            this.groupBoxCustom2.Location = new System.Drawing.Point(5, 46);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Size = new System.Drawing.Size(143, 224);
            this.groupBoxCustom2.TabIndex = 99;
            this.groupBoxCustom2.TabStop = false;
            // 
            // checkBoxPortSel
            // 
            this.checkBoxPortSel.AutoSize = true;
            this.checkBoxPortSel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPortSel.Location = new System.Drawing.Point(10, 16);
            this.checkBoxPortSel.Name = "checkBoxPortSel";
            this.checkBoxPortSel.Size = new System.Drawing.Size(57, 25);
            this.checkBoxPortSel.TabIndex = 0;
            this.checkBoxPortSel.Tag = "Port";
            this.checkBoxPortSel.Text = "Port";
            this.checkBoxPortSel.UseVisualStyleBackColor = true;
            // 
            // checkBoxChTypeSel
            // 
            this.checkBoxChTypeSel.AutoSize = true;
            this.checkBoxChTypeSel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxChTypeSel.Location = new System.Drawing.Point(10, 41);
            this.checkBoxChTypeSel.Name = "checkBoxChTypeSel";
            this.checkBoxChTypeSel.Size = new System.Drawing.Size(84, 25);
            this.checkBoxChTypeSel.TabIndex = 1;
            this.checkBoxChTypeSel.Tag = "ChKind";
            this.checkBoxChTypeSel.Text = "Ch Type";
            this.checkBoxChTypeSel.UseVisualStyleBackColor = true;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Controls.Add(this.checkBoxId);
            this.groupBoxCustom1.Controls.Add(this.checkBoxDispMin);
            this.groupBoxCustom1.Controls.Add(this.checkBoxDispMax);
            this.groupBoxCustom1.Controls.Add(this.checkBoxThreshold);
            this.groupBoxCustom1.Controls.Add(this.checkBoxDigit);
            this.groupBoxCustom1.Controls.Add(this.checkBoxOffset);
            this.groupBoxCustom1.Controls.Add(this.checkBoxDispColor);
            this.groupBoxCustom1.Controls.Add(this.checkBoxBitRate);
            this.groupBoxCustom1.Controls.Add(this.checkBoxDispFormat);
            this.groupBoxCustom1.Controls.Add(this.checkBoxValueType);
            this.groupBoxCustom1.Controls.Add(this.checkBoxPort);
            this.groupBoxCustom1.Controls.Add(this.checkBoxByteOrder);
            this.groupBoxCustom1.Controls.Add(this.checkBoxChType);
            this.groupBoxCustom1.Controls.Add(this.checkBoxBitLen);
            this.groupBoxCustom1.Controls.Add(this.checkBoxComment);
            this.groupBoxCustom1.Controls.Add(this.checkBoxStartBit);
            this.groupBoxCustom1.Controls.Add(this.checkBoxUnit);
            this.groupBoxCustom1.Controls.Add(this.checkBoxFormat);
            this.groupBoxCustom1.Location = new System.Drawing.Point(154, 46);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(505, 224);
            this.groupBoxCustom1.TabIndex = 101;
            this.groupBoxCustom1.TabStop = false;
            // 
            // checkBoxId
            // 
            this.checkBoxId.AutoSize = true;
            this.checkBoxId.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxId.Location = new System.Drawing.Point(250, 16);
            this.checkBoxId.Name = "checkBoxId";
            this.checkBoxId.Size = new System.Drawing.Size(44, 25);
            this.checkBoxId.TabIndex = 19;
            this.checkBoxId.Tag = "ChId";
            this.checkBoxId.Text = "ID";
            this.checkBoxId.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispMin
            // 
            this.checkBoxDispMin.AutoSize = true;
            this.checkBoxDispMin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDispMin.Location = new System.Drawing.Point(370, 41);
            this.checkBoxDispMin.Name = "checkBoxDispMin";
            this.checkBoxDispMin.Size = new System.Drawing.Size(91, 25);
            this.checkBoxDispMin.TabIndex = 14;
            this.checkBoxDispMin.Tag = "ChDispMin";
            this.checkBoxDispMin.Text = "Disp Min";
            this.checkBoxDispMin.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispMax
            // 
            this.checkBoxDispMax.AutoSize = true;
            this.checkBoxDispMax.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDispMax.Location = new System.Drawing.Point(370, 16);
            this.checkBoxDispMax.Name = "checkBoxDispMax";
            this.checkBoxDispMax.Size = new System.Drawing.Size(93, 25);
            this.checkBoxDispMax.TabIndex = 13;
            this.checkBoxDispMax.Tag = "ChDispMax";
            this.checkBoxDispMax.Text = "Disp Max";
            this.checkBoxDispMax.UseVisualStyleBackColor = true;
            // 
            // checkBoxThreshold
            // 
            this.checkBoxThreshold.AutoSize = true;
            this.checkBoxThreshold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxThreshold.Location = new System.Drawing.Point(370, 141);
            this.checkBoxThreshold.Name = "checkBoxThreshold";
            this.checkBoxThreshold.Size = new System.Drawing.Size(98, 25);
            this.checkBoxThreshold.TabIndex = 18;
            this.checkBoxThreshold.Tag = "CalcThreshold";
            this.checkBoxThreshold.Text = "Threshold";
            this.checkBoxThreshold.UseVisualStyleBackColor = true;
            // 
            // checkBoxDigit
            // 
            this.checkBoxDigit.AutoSize = true;
            this.checkBoxDigit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDigit.Location = new System.Drawing.Point(370, 66);
            this.checkBoxDigit.Name = "checkBoxDigit";
            this.checkBoxDigit.Size = new System.Drawing.Size(62, 25);
            this.checkBoxDigit.TabIndex = 15;
            this.checkBoxDigit.Tag = "ChDispDigit";
            this.checkBoxDigit.Text = "Digit";
            this.checkBoxDigit.UseVisualStyleBackColor = true;
            // 
            // checkBoxOffset
            // 
            this.checkBoxOffset.AutoSize = true;
            this.checkBoxOffset.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxOffset.Location = new System.Drawing.Point(250, 191);
            this.checkBoxOffset.Name = "checkBoxOffset";
            this.checkBoxOffset.Size = new System.Drawing.Size(71, 25);
            this.checkBoxOffset.TabIndex = 12;
            this.checkBoxOffset.Tag = "ChOffset";
            this.checkBoxOffset.Text = "Offset";
            this.checkBoxOffset.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispColor
            // 
            this.checkBoxDispColor.AutoSize = true;
            this.checkBoxDispColor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDispColor.Location = new System.Drawing.Point(370, 116);
            this.checkBoxDispColor.Name = "checkBoxDispColor";
            this.checkBoxDispColor.Size = new System.Drawing.Size(102, 25);
            this.checkBoxDispColor.TabIndex = 17;
            this.checkBoxDispColor.Tag = "DispColor";
            this.checkBoxDispColor.Text = "Disp Color";
            this.checkBoxDispColor.UseVisualStyleBackColor = true;
            // 
            // checkBoxBitRate
            // 
            this.checkBoxBitRate.AutoSize = true;
            this.checkBoxBitRate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxBitRate.Location = new System.Drawing.Point(250, 166);
            this.checkBoxBitRate.Name = "checkBoxBitRate";
            this.checkBoxBitRate.Size = new System.Drawing.Size(71, 25);
            this.checkBoxBitRate.TabIndex = 11;
            this.checkBoxBitRate.Tag = "ChFactor";
            this.checkBoxBitRate.Text = "Factor";
            this.checkBoxBitRate.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispFormat
            // 
            this.checkBoxDispFormat.AutoSize = true;
            this.checkBoxDispFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDispFormat.Location = new System.Drawing.Point(370, 91);
            this.checkBoxDispFormat.Name = "checkBoxDispFormat";
            this.checkBoxDispFormat.Size = new System.Drawing.Size(114, 25);
            this.checkBoxDispFormat.TabIndex = 16;
            this.checkBoxDispFormat.Tag = "ChDistFormat";
            this.checkBoxDispFormat.Text = "Disp Format";
            this.checkBoxDispFormat.UseVisualStyleBackColor = true;
            // 
            // checkBoxValueType
            // 
            this.checkBoxValueType.AutoSize = true;
            this.checkBoxValueType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxValueType.Location = new System.Drawing.Point(250, 141);
            this.checkBoxValueType.Name = "checkBoxValueType";
            this.checkBoxValueType.Size = new System.Drawing.Size(67, 25);
            this.checkBoxValueType.TabIndex = 10;
            this.checkBoxValueType.Tag = "ChSign";
            this.checkBoxValueType.Text = "Value";
            this.checkBoxValueType.UseVisualStyleBackColor = true;
            // 
            // checkBoxPort
            // 
            this.checkBoxPort.AutoSize = true;
            this.checkBoxPort.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxPort.Location = new System.Drawing.Point(10, 16);
            this.checkBoxPort.Name = "checkBoxPort";
            this.checkBoxPort.Size = new System.Drawing.Size(57, 25);
            this.checkBoxPort.TabIndex = 2;
            this.checkBoxPort.Tag = "Port";
            this.checkBoxPort.Text = "Port";
            this.checkBoxPort.UseVisualStyleBackColor = true;
            // 
            // checkBoxByteOrder
            // 
            this.checkBoxByteOrder.AutoSize = true;
            this.checkBoxByteOrder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxByteOrder.Location = new System.Drawing.Point(250, 116);
            this.checkBoxByteOrder.Name = "checkBoxByteOrder";
            this.checkBoxByteOrder.Size = new System.Drawing.Size(100, 25);
            this.checkBoxByteOrder.TabIndex = 9;
            this.checkBoxByteOrder.Tag = "ChByteOrder";
            this.checkBoxByteOrder.Text = "ByteOrder";
            this.checkBoxByteOrder.UseVisualStyleBackColor = true;
            // 
            // checkBoxChType
            // 
            this.checkBoxChType.AutoSize = true;
            this.checkBoxChType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxChType.Location = new System.Drawing.Point(10, 41);
            this.checkBoxChType.Name = "checkBoxChType";
            this.checkBoxChType.Size = new System.Drawing.Size(84, 25);
            this.checkBoxChType.TabIndex = 3;
            this.checkBoxChType.Tag = "ChKind";
            this.checkBoxChType.Text = "Ch Type";
            this.checkBoxChType.UseVisualStyleBackColor = true;
            // 
            // checkBoxBitLen
            // 
            this.checkBoxBitLen.AutoSize = true;
            this.checkBoxBitLen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxBitLen.Location = new System.Drawing.Point(250, 91);
            this.checkBoxBitLen.Name = "checkBoxBitLen";
            this.checkBoxBitLen.Size = new System.Drawing.Size(76, 25);
            this.checkBoxBitLen.TabIndex = 8;
            this.checkBoxBitLen.Tag = "ChBitLength";
            this.checkBoxBitLen.Text = "Bit Len";
            this.checkBoxBitLen.UseVisualStyleBackColor = true;
            // 
            // checkBoxComment
            // 
            this.checkBoxComment.AutoSize = true;
            this.checkBoxComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxComment.Location = new System.Drawing.Point(130, 16);
            this.checkBoxComment.Name = "checkBoxComment";
            this.checkBoxComment.Size = new System.Drawing.Size(98, 25);
            this.checkBoxComment.TabIndex = 4;
            this.checkBoxComment.Tag = "ChComment";
            this.checkBoxComment.Text = "Comment";
            this.checkBoxComment.UseVisualStyleBackColor = true;
            // 
            // checkBoxStartBit
            // 
            this.checkBoxStartBit.AutoSize = true;
            this.checkBoxStartBit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxStartBit.Location = new System.Drawing.Point(250, 66);
            this.checkBoxStartBit.Name = "checkBoxStartBit";
            this.checkBoxStartBit.Size = new System.Drawing.Size(83, 25);
            this.checkBoxStartBit.TabIndex = 7;
            this.checkBoxStartBit.Tag = "ChStartBit";
            this.checkBoxStartBit.Text = "Start Bit";
            this.checkBoxStartBit.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnit
            // 
            this.checkBoxUnit.AutoSize = true;
            this.checkBoxUnit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxUnit.Location = new System.Drawing.Point(130, 41);
            this.checkBoxUnit.Name = "checkBoxUnit";
            this.checkBoxUnit.Size = new System.Drawing.Size(58, 25);
            this.checkBoxUnit.TabIndex = 5;
            this.checkBoxUnit.Tag = "ChUnit";
            this.checkBoxUnit.Text = "Unit";
            this.checkBoxUnit.UseVisualStyleBackColor = true;
            // 
            // checkBoxFormat
            // 
            this.checkBoxFormat.AutoSize = true;
            this.checkBoxFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxFormat.Location = new System.Drawing.Point(250, 41);
            this.checkBoxFormat.Name = "checkBoxFormat";
            this.checkBoxFormat.Size = new System.Drawing.Size(79, 25);
            this.checkBoxFormat.TabIndex = 6;
            this.checkBoxFormat.Tag = "ChFormat";
            this.checkBoxFormat.Text = "Format";
            this.checkBoxFormat.UseVisualStyleBackColor = true;
            // 
            // CopyChControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.labelCondition);
            this.Controls.Add(this.ComboBoxType);
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.groupBoxCustom2);
            this.Controls.Add(this.groupBoxCustom1);
            this.Name = "CopyChControl";
            this.Size = new System.Drawing.Size(665, 306);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox checkBoxPortSel;
        private System.Windows.Forms.CheckBox checkBoxChTypeSel;
        private System.Windows.Forms.CheckBox checkBoxPort;
        private System.Windows.Forms.CheckBox checkBoxChType;
        private System.Windows.Forms.CheckBox checkBoxComment;
        private System.Windows.Forms.CheckBox checkBoxUnit;
        private System.Windows.Forms.CheckBox checkBoxFormat;
        private System.Windows.Forms.CheckBox checkBoxStartBit;
        private System.Windows.Forms.CheckBox checkBoxBitLen;
        private System.Windows.Forms.CheckBox checkBoxByteOrder;
        private System.Windows.Forms.CheckBox checkBoxValueType;
        private System.Windows.Forms.CheckBox checkBoxBitRate;
        private System.Windows.Forms.CheckBox checkBoxOffset;
        private System.Windows.Forms.CheckBox checkBoxDispMax;
        private System.Windows.Forms.CheckBox checkBoxDispMin;
        private System.Windows.Forms.CheckBox checkBoxDigit;
        private System.Windows.Forms.CheckBox checkBoxDispFormat;
        private System.Windows.Forms.CheckBox checkBoxDispColor;
        private System.Windows.Forms.CheckBox checkBoxThreshold;
        private System.Windows.Forms.Label labelCondition;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Label labelItem;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.Label labelExplanation;
        private System.Windows.Forms.ComboBox ComboBoxType;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.CheckBox checkBoxId;
    }
}
