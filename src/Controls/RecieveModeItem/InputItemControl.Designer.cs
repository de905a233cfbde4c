namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class InputItemControl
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
            this.TextBoxDispMin = new System.Windows.Forms.TextBox();
            this.TextBoxDispMax = new System.Windows.Forms.TextBox();
            this.ComboBoxChType = new System.Windows.Forms.ComboBox();
            this.DataLenTextBox = new System.Windows.Forms.TextBox();
            this.OffsetTextBox = new System.Windows.Forms.TextBox();
            this.RateTextBox = new System.Windows.Forms.TextBox();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.OrderComboBox = new System.Windows.Forms.ComboBox();
            this.UnitTextBox = new System.Windows.Forms.TextBox();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.StartBitTextBox = new System.Windows.Forms.TextBox();
            this.IDTextBox = new System.Windows.Forms.TextBox();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.LabelChType = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.IDLabel = new System.Windows.Forms.Label();
            this.ByteOrderLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.LenLabel = new System.Windows.Forms.Label();
            this.StartBitLabel = new System.Windows.Forms.Label();
            this.LabelComment = new System.Windows.Forms.Label();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.BitLateLabel = new System.Windows.Forms.Label();
            this.OffsetLabel = new System.Windows.Forms.Label();
            this.labelDispMin = new System.Windows.Forms.Label();
            this.labelIdRange = new System.Windows.Forms.Label();
            this.Port2RadioBtn = new System.Windows.Forms.RadioButton();
            this.Port1RadioBtn = new System.Windows.Forms.RadioButton();
            this.labelBitLenRange = new System.Windows.Forms.Label();
            this.labelStartBitRange = new System.Windows.Forms.Label();
            this.buttonCalcRate = new System.Windows.Forms.Button();
            this.labelDigit = new System.Windows.Forms.Label();
            this.comboBoxDigit = new System.Windows.Forms.ComboBox();
            this.comboBoxDispFormat = new System.Windows.Forms.ComboBox();
            this.labelLR8450Disp = new System.Windows.Forms.Label();
            this.buttonCalcMaxMin = new System.Windows.Forms.Button();
            this.labelErr = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.groupBoxCustom2 = new CanEditor.Src.CustomTool.GroupBoxCustom();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxThre = new System.Windows.Forms.TextBox();
            this.comboBoxColor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDispMax = new System.Windows.Forms.Label();
            this.labelDispFormat = new System.Windows.Forms.Label();
            this.groupBoxCustom2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxDispMin
            // 
            this.TextBoxDispMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDispMin.Location = new System.Drawing.Point(118, 382);
            this.TextBoxDispMin.Name = "TextBoxDispMin";
            this.TextBoxDispMin.Size = new System.Drawing.Size(132, 25);
            this.TextBoxDispMin.TabIndex = 50;
            this.TextBoxDispMin.TextChanged += new System.EventHandler(this.TextBoxDispMin_TextChanged);
            this.TextBoxDispMin.Enter += new System.EventHandler(this.TextBoxDispMin_Enter);
            this.TextBoxDispMin.Leave += new System.EventHandler(this.TextBoxDispMin_Leave);
            // 
            // TextBoxDispMax
            // 
            this.TextBoxDispMax.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDispMax.Location = new System.Drawing.Point(347, 382);
            this.TextBoxDispMax.Name = "TextBoxDispMax";
            this.TextBoxDispMax.Size = new System.Drawing.Size(132, 25);
            this.TextBoxDispMax.TabIndex = 51;
            this.TextBoxDispMax.TextChanged += new System.EventHandler(this.TextBoxDispMax_TextChanged);
            this.TextBoxDispMax.Enter += new System.EventHandler(this.TextBoxDispMax_Enter);
            this.TextBoxDispMax.Leave += new System.EventHandler(this.TextBoxDispMax_Leave);
            // 
            // ComboBoxChType
            // 
            this.ComboBoxChType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxChType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxChType.FormattingEnabled = true;
            this.ComboBoxChType.Location = new System.Drawing.Point(118, 98);
            this.ComboBoxChType.Name = "ComboBoxChType";
            this.ComboBoxChType.Size = new System.Drawing.Size(132, 25);
            this.ComboBoxChType.TabIndex = 30;
            this.ComboBoxChType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChType_SelectedIndexChanged);
            // 
            // DataLenTextBox
            // 
            this.DataLenTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataLenTextBox.Location = new System.Drawing.Point(118, 238);
            this.DataLenTextBox.Name = "DataLenTextBox";
            this.DataLenTextBox.Size = new System.Drawing.Size(132, 25);
            this.DataLenTextBox.TabIndex = 35;
            this.DataLenTextBox.TextChanged += new System.EventHandler(this.DataLenTextBox_TextChanged);
            // 
            // OffsetTextBox
            // 
            this.OffsetTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetTextBox.Location = new System.Drawing.Point(347, 312);
            this.OffsetTextBox.Name = "OffsetTextBox";
            this.OffsetTextBox.Size = new System.Drawing.Size(132, 25);
            this.OffsetTextBox.TabIndex = 41;
            this.OffsetTextBox.TextChanged += new System.EventHandler(this.OffsetTextBox_TextChanged);
            this.OffsetTextBox.Enter += new System.EventHandler(this.OffsetTextBox_Enter);
            this.OffsetTextBox.Leave += new System.EventHandler(this.OffsetTextBox_Leave);
            // 
            // RateTextBox
            // 
            this.RateTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateTextBox.Location = new System.Drawing.Point(118, 312);
            this.RateTextBox.Name = "RateTextBox";
            this.RateTextBox.Size = new System.Drawing.Size(132, 25);
            this.RateTextBox.TabIndex = 40;
            this.RateTextBox.TextChanged += new System.EventHandler(this.RateTextBox_TextChanged);
            this.RateTextBox.Enter += new System.EventHandler(this.RateTextBox_Enter);
            this.RateTextBox.Leave += new System.EventHandler(this.RateTextBox_Leave);
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(118, 210);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(132, 25);
            this.TypeComboBox.TabIndex = 34;
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // OrderComboBox
            // 
            this.OrderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderComboBox.FormattingEnabled = true;
            this.OrderComboBox.Location = new System.Drawing.Point(118, 182);
            this.OrderComboBox.Name = "OrderComboBox";
            this.OrderComboBox.Size = new System.Drawing.Size(132, 25);
            this.OrderComboBox.TabIndex = 33;
            this.OrderComboBox.SelectedValueChanged += new System.EventHandler(this.OrderComboBox_SelectedValueChanged);
            // 
            // UnitTextBox
            // 
            this.UnitTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitTextBox.Location = new System.Drawing.Point(118, 65);
            this.UnitTextBox.Name = "UnitTextBox";
            this.UnitTextBox.Size = new System.Drawing.Size(132, 25);
            this.UnitTextBox.TabIndex = 21;
            this.UnitTextBox.TextChanged += new System.EventHandler(this.UnitTextBox_TextChanged);
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTextBox.Location = new System.Drawing.Point(118, 37);
            this.LabelTextBox.Name = "LabelTextBox";
            this.LabelTextBox.Size = new System.Drawing.Size(356, 25);
            this.LabelTextBox.TabIndex = 20;
            this.LabelTextBox.TextChanged += new System.EventHandler(this.LabelTextBox_TextChanged);
            // 
            // StartBitTextBox
            // 
            this.StartBitTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartBitTextBox.Location = new System.Drawing.Point(118, 266);
            this.StartBitTextBox.Name = "StartBitTextBox";
            this.StartBitTextBox.Size = new System.Drawing.Size(132, 25);
            this.StartBitTextBox.TabIndex = 36;
            this.StartBitTextBox.TextChanged += new System.EventHandler(this.StartBitTextBox_TextChanged);
            // 
            // IDTextBox
            // 
            this.IDTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDTextBox.Location = new System.Drawing.Point(118, 154);
            this.IDTextBox.Name = "IDTextBox";
            this.IDTextBox.Size = new System.Drawing.Size(132, 25);
            this.IDTextBox.TabIndex = 32;
            this.IDTextBox.TextChanged += new System.EventHandler(this.IDTextBox_TextChanged);
            this.IDTextBox.Enter += new System.EventHandler(this.IDTextBox_Enter);
            this.IDTextBox.Leave += new System.EventHandler(this.IDTextBox_Leave);
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Location = new System.Drawing.Point(118, 126);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(132, 25);
            this.comboBoxFormat.TabIndex = 31;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // LabelChType
            // 
            this.LabelChType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChType.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelChType.Location = new System.Drawing.Point(6, 98);
            this.LabelChType.Name = "LabelChType";
            this.LabelChType.Size = new System.Drawing.Size(110, 23);
            this.LabelChType.TabIndex = 72;
            this.LabelChType.Tag = "ChKind";
            this.LabelChType.Text = "Ch Type";
            this.LabelChType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFormat
            // 
            this.labelFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelFormat.Location = new System.Drawing.Point(18, 126);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(98, 23);
            this.labelFormat.TabIndex = 73;
            this.labelFormat.Tag = "ChFormat";
            this.labelFormat.Text = "Format";
            this.labelFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IDLabel
            // 
            this.IDLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.IDLabel.Location = new System.Drawing.Point(18, 154);
            this.IDLabel.Name = "IDLabel";
            this.IDLabel.Size = new System.Drawing.Size(98, 23);
            this.IDLabel.TabIndex = 74;
            this.IDLabel.Tag = "ChID";
            this.IDLabel.Text = "ID";
            this.IDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ByteOrderLabel
            // 
            this.ByteOrderLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ByteOrderLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ByteOrderLabel.Location = new System.Drawing.Point(6, 182);
            this.ByteOrderLabel.Name = "ByteOrderLabel";
            this.ByteOrderLabel.Size = new System.Drawing.Size(110, 23);
            this.ByteOrderLabel.TabIndex = 75;
            this.ByteOrderLabel.Tag = "ChByteOrder";
            this.ByteOrderLabel.Text = "ByteOrder";
            this.ByteOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.TypeLabel.Location = new System.Drawing.Point(18, 210);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(98, 23);
            this.TypeLabel.TabIndex = 76;
            this.TypeLabel.Tag = "ChSign";
            this.TypeLabel.Text = "Value";
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LenLabel
            // 
            this.LenLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LenLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LenLabel.Location = new System.Drawing.Point(18, 238);
            this.LenLabel.Name = "LenLabel";
            this.LenLabel.Size = new System.Drawing.Size(98, 23);
            this.LenLabel.TabIndex = 77;
            this.LenLabel.Tag = "ChBitLength";
            this.LenLabel.Text = "Length[bit]";
            this.LenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StartBitLabel
            // 
            this.StartBitLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartBitLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.StartBitLabel.Location = new System.Drawing.Point(18, 266);
            this.StartBitLabel.Name = "StartBitLabel";
            this.StartBitLabel.Size = new System.Drawing.Size(98, 23);
            this.StartBitLabel.TabIndex = 78;
            this.StartBitLabel.Tag = "ChStartBit";
            this.StartBitLabel.Text = "StartBit";
            this.StartBitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelComment
            // 
            this.LabelComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelComment.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelComment.Location = new System.Drawing.Point(18, 37);
            this.LabelComment.Name = "LabelComment";
            this.LabelComment.Size = new System.Drawing.Size(98, 23);
            this.LabelComment.TabIndex = 80;
            this.LabelComment.Tag = "ChComment";
            this.LabelComment.Text = "Comment";
            this.LabelComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UnitLabel
            // 
            this.UnitLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.UnitLabel.Location = new System.Drawing.Point(18, 64);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(98, 23);
            this.UnitLabel.TabIndex = 81;
            this.UnitLabel.Tag = "ChUnit";
            this.UnitLabel.Text = "Unit";
            this.UnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BitLateLabel
            // 
            this.BitLateLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BitLateLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.BitLateLabel.Location = new System.Drawing.Point(18, 312);
            this.BitLateLabel.Name = "BitLateLabel";
            this.BitLateLabel.Size = new System.Drawing.Size(98, 23);
            this.BitLateLabel.TabIndex = 82;
            this.BitLateLabel.Tag = "ChFactor";
            this.BitLateLabel.Text = "BitRate";
            this.BitLateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffsetLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.OffsetLabel.Location = new System.Drawing.Point(248, 312);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Size = new System.Drawing.Size(98, 23);
            this.OffsetLabel.TabIndex = 83;
            this.OffsetLabel.Tag = "ChOffset";
            this.OffsetLabel.Text = "Offset";
            this.OffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDispMin
            // 
            this.labelDispMin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDispMin.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDispMin.Location = new System.Drawing.Point(18, 382);
            this.labelDispMin.Name = "labelDispMin";
            this.labelDispMin.Size = new System.Drawing.Size(98, 23);
            this.labelDispMin.TabIndex = 86;
            this.labelDispMin.Tag = "ChDispMin";
            this.labelDispMin.Text = "Disp Min";
            this.labelDispMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIdRange
            // 
            this.labelIdRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIdRange.Location = new System.Drawing.Point(256, 154);
            this.labelIdRange.Name = "labelIdRange";
            this.labelIdRange.Size = new System.Drawing.Size(151, 23);
            this.labelIdRange.TabIndex = 88;
            this.labelIdRange.Tag = "";
            this.labelIdRange.Text = "(0h - 1FFFFFFFh)";
            this.labelIdRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Port2RadioBtn
            // 
            this.Port2RadioBtn.AutoSize = true;
            this.Port2RadioBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Port2RadioBtn.Location = new System.Drawing.Point(199, 6);
            this.Port2RadioBtn.Name = "Port2RadioBtn";
            this.Port2RadioBtn.Size = new System.Drawing.Size(65, 25);
            this.Port2RadioBtn.TabIndex = 11;
            this.Port2RadioBtn.TabStop = true;
            this.Port2RadioBtn.Tag = "Port2";
            this.Port2RadioBtn.Text = "Port2";
            this.Port2RadioBtn.UseVisualStyleBackColor = true;
            // 
            // Port1RadioBtn
            // 
            this.Port1RadioBtn.AutoSize = true;
            this.Port1RadioBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Port1RadioBtn.Location = new System.Drawing.Point(115, 6);
            this.Port1RadioBtn.Name = "Port1RadioBtn";
            this.Port1RadioBtn.Size = new System.Drawing.Size(65, 25);
            this.Port1RadioBtn.TabIndex = 10;
            this.Port1RadioBtn.TabStop = true;
            this.Port1RadioBtn.Tag = "Port1";
            this.Port1RadioBtn.Text = "Port1";
            this.Port1RadioBtn.UseVisualStyleBackColor = true;
            // 
            // labelBitLenRange
            // 
            this.labelBitLenRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitLenRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelBitLenRange.Location = new System.Drawing.Point(256, 237);
            this.labelBitLenRange.Name = "labelBitLenRange";
            this.labelBitLenRange.Size = new System.Drawing.Size(151, 23);
            this.labelBitLenRange.TabIndex = 92;
            this.labelBitLenRange.Tag = "DataLenRange";
            this.labelBitLenRange.Text = "(1 - 64)";
            this.labelBitLenRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartBitRange
            // 
            this.labelStartBitRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartBitRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelStartBitRange.Location = new System.Drawing.Point(256, 265);
            this.labelStartBitRange.Name = "labelStartBitRange";
            this.labelStartBitRange.Size = new System.Drawing.Size(218, 23);
            this.labelStartBitRange.TabIndex = 93;
            this.labelStartBitRange.Tag = "";
            this.labelStartBitRange.Text = "(0 - 511)";
            this.labelStartBitRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCalcRate
            // 
            this.buttonCalcRate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalcRate.Location = new System.Drawing.Point(487, 311);
            this.buttonCalcRate.Name = "buttonCalcRate";
            this.buttonCalcRate.Size = new System.Drawing.Size(145, 26);
            this.buttonCalcRate.TabIndex = 42;
            this.buttonCalcRate.Tag = "AutoCalc";
            this.buttonCalcRate.Text = "<< Auto Setting";
            this.buttonCalcRate.UseVisualStyleBackColor = true;
            this.buttonCalcRate.Click += new System.EventHandler(this.buttonCalcRate_Click);
            // 
            // labelDigit
            // 
            this.labelDigit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDigit.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDigit.Location = new System.Drawing.Point(16, 410);
            this.labelDigit.Name = "labelDigit";
            this.labelDigit.Size = new System.Drawing.Size(98, 23);
            this.labelDigit.TabIndex = 94;
            this.labelDigit.Tag = "ChDispDigit";
            this.labelDigit.Text = "Digit";
            this.labelDigit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDigit
            // 
            this.comboBoxDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDigit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDigit.FormattingEnabled = true;
            this.comboBoxDigit.Location = new System.Drawing.Point(118, 410);
            this.comboBoxDigit.Name = "comboBoxDigit";
            this.comboBoxDigit.Size = new System.Drawing.Size(132, 25);
            this.comboBoxDigit.TabIndex = 53;
            this.comboBoxDigit.SelectedIndexChanged += new System.EventHandler(this.comboBoxDigit_SelectedIndexChanged);
            // 
            // comboBoxDispFormat
            // 
            this.comboBoxDispFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDispFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDispFormat.FormattingEnabled = true;
            this.comboBoxDispFormat.Location = new System.Drawing.Point(347, 410);
            this.comboBoxDispFormat.Name = "comboBoxDispFormat";
            this.comboBoxDispFormat.Size = new System.Drawing.Size(132, 25);
            this.comboBoxDispFormat.TabIndex = 54;
            // 
            // labelLR8450Disp
            // 
            this.labelLR8450Disp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLR8450Disp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelLR8450Disp.Location = new System.Drawing.Point(237, 353);
            this.labelLR8450Disp.Name = "labelLR8450Disp";
            this.labelLR8450Disp.Size = new System.Drawing.Size(129, 23);
            this.labelLR8450Disp.TabIndex = 97;
            this.labelLR8450Disp.Tag = "LR8450DispSetting";
            this.labelLR8450Disp.Text = "LR8450 Settings";
            this.labelLR8450Disp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCalcMaxMin
            // 
            this.buttonCalcMaxMin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalcMaxMin.Location = new System.Drawing.Point(487, 381);
            this.buttonCalcMaxMin.Name = "buttonCalcMaxMin";
            this.buttonCalcMaxMin.Size = new System.Drawing.Size(145, 26);
            this.buttonCalcMaxMin.TabIndex = 52;
            this.buttonCalcMaxMin.Tag = "AutoCalc";
            this.buttonCalcMaxMin.Text = "<< Auto Setting";
            this.buttonCalcMaxMin.UseVisualStyleBackColor = true;
            this.buttonCalcMaxMin.Click += new System.EventHandler(this.buttonCalcMaxMin_Click);
            // 
            // labelErr
            // 
            this.labelErr.BackColor = System.Drawing.SystemColors.Control;
            this.labelErr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErr.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelErr.Location = new System.Drawing.Point(3, 480);
            this.labelErr.Name = "labelErr";
            this.labelErr.Size = new System.Drawing.Size(652, 23);
            this.labelErr.TabIndex = 98;
            this.labelErr.Tag = "";
            this.labelErr.Text = "Err : ";
            this.labelErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom1.Location = new System.Drawing.Point(14, 303);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new System.Drawing.Size(628, 42);
            this.groupBoxCustom1.TabIndex = 91;
            this.groupBoxCustom1.TabStop = false;
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxCustom2.Controls.Add(this.label3);
            this.groupBoxCustom2.Controls.Add(this.textBoxThre);
            this.groupBoxCustom2.Controls.Add(this.comboBoxColor);
            this.groupBoxCustom2.Controls.Add(this.label1);
            this.groupBoxCustom2.Controls.Add(this.labelDispMax);
            this.groupBoxCustom2.Controls.Add(this.labelDispFormat);
            this.groupBoxCustom2.Location = new System.Drawing.Point(14, 363);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Size = new System.Drawing.Size(628, 114);
            this.groupBoxCustom2.TabIndex = 97;
            this.groupBoxCustom2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label3.Location = new System.Drawing.Point(245, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 23);
            this.label3.TabIndex = 100;
            this.label3.Tag = "CalcThreshold";
            this.label3.Text = "Threshold";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxThre
            // 
            this.textBoxThre.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxThre.Location = new System.Drawing.Point(333, 76);
            this.textBoxThre.Name = "textBoxThre";
            this.textBoxThre.Size = new System.Drawing.Size(132, 25);
            this.textBoxThre.TabIndex = 56;
            this.textBoxThre.TextChanged += new System.EventHandler(this.textBoxThre_TextChanged);
            this.textBoxThre.Enter += new System.EventHandler(this.textBoxThre_Enter);
            this.textBoxThre.Leave += new System.EventHandler(this.textBoxThre_Leave);
            // 
            // comboBoxColor
            // 
            this.comboBoxColor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.comboBoxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxColor.FormattingEnabled = true;
            this.comboBoxColor.Location = new System.Drawing.Point(104, 76);
            this.comboBoxColor.Name = "comboBoxColor";
            this.comboBoxColor.Size = new System.Drawing.Size(132, 25);
            this.comboBoxColor.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label1.Location = new System.Drawing.Point(1, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 98;
            this.label1.Tag = "DispColor";
            this.label1.Text = "Disp Color";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDispMax
            // 
            this.labelDispMax.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDispMax.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDispMax.Location = new System.Drawing.Point(234, 19);
            this.labelDispMax.Name = "labelDispMax";
            this.labelDispMax.Size = new System.Drawing.Size(98, 23);
            this.labelDispMax.TabIndex = 87;
            this.labelDispMax.Tag = "ChDispMax";
            this.labelDispMax.Text = "Disp Max";
            this.labelDispMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDispFormat
            // 
            this.labelDispFormat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDispFormat.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDispFormat.Location = new System.Drawing.Point(234, 47);
            this.labelDispFormat.Name = "labelDispFormat";
            this.labelDispFormat.Size = new System.Drawing.Size(98, 23);
            this.labelDispFormat.TabIndex = 97;
            this.labelDispFormat.Tag = "ChDistFormat";
            this.labelDispFormat.Text = "Disp Format";
            this.labelDispFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InputItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelErr);
            this.Controls.Add(this.labelLR8450Disp);
            this.Controls.Add(this.comboBoxDispFormat);
            this.Controls.Add(this.comboBoxDigit);
            this.Controls.Add(this.buttonCalcRate);
            this.Controls.Add(this.labelDigit);
            this.Controls.Add(this.labelStartBitRange);
            this.Controls.Add(this.labelBitLenRange);
            this.Controls.Add(this.Port2RadioBtn);
            this.Controls.Add(this.Port1RadioBtn);
            this.Controls.Add(this.labelIdRange);
            this.Controls.Add(this.labelDispMin);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.LabelComment);
            this.Controls.Add(this.StartBitLabel);
            this.Controls.Add(this.LenLabel);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.ByteOrderLabel);
            this.Controls.Add(this.IDLabel);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.LabelChType);
            this.Controls.Add(this.comboBoxFormat);
            this.Controls.Add(this.TextBoxDispMin);
            this.Controls.Add(this.TextBoxDispMax);
            this.Controls.Add(this.ComboBoxChType);
            this.Controls.Add(this.DataLenTextBox);
            this.Controls.Add(this.OffsetTextBox);
            this.Controls.Add(this.RateTextBox);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.OrderComboBox);
            this.Controls.Add(this.UnitTextBox);
            this.Controls.Add(this.LabelTextBox);
            this.Controls.Add(this.StartBitTextBox);
            this.Controls.Add(this.IDTextBox);
            this.Controls.Add(this.BitLateLabel);
            this.Controls.Add(this.OffsetLabel);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.buttonCalcMaxMin);
            this.Controls.Add(this.groupBoxCustom2);
            this.Name = "InputItemControl";
            this.Size = new System.Drawing.Size(658, 509);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TextBoxDispMin;
        private System.Windows.Forms.TextBox TextBoxDispMax;
        private System.Windows.Forms.ComboBox ComboBoxChType;
        private System.Windows.Forms.TextBox DataLenTextBox;
        private System.Windows.Forms.TextBox OffsetTextBox;
        private System.Windows.Forms.TextBox RateTextBox;
        private System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.ComboBox OrderComboBox;
        private System.Windows.Forms.TextBox UnitTextBox;
        private System.Windows.Forms.TextBox LabelTextBox;
        private System.Windows.Forms.TextBox StartBitTextBox;
        private System.Windows.Forms.TextBox IDTextBox;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.Label LabelChType;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label IDLabel;
        private System.Windows.Forms.Label ByteOrderLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label LenLabel;
        private System.Windows.Forms.Label StartBitLabel;
        private System.Windows.Forms.Label LabelComment;
        private System.Windows.Forms.Label UnitLabel;
        private System.Windows.Forms.Label BitLateLabel;
        private System.Windows.Forms.Label OffsetLabel;
        private System.Windows.Forms.Label labelDispMin;
        private System.Windows.Forms.Label labelDispMax;
        private System.Windows.Forms.Label labelIdRange;
        private System.Windows.Forms.RadioButton Port2RadioBtn;
        private System.Windows.Forms.RadioButton Port1RadioBtn;
        private System.Windows.Forms.Label labelBitLenRange;
        private System.Windows.Forms.Label labelStartBitRange;
        private System.Windows.Forms.Label labelDigit;
        private System.Windows.Forms.Button buttonCalcRate;
        private System.Windows.Forms.ComboBox comboBoxDigit;
        private System.Windows.Forms.ComboBox comboBoxDispFormat;
        private System.Windows.Forms.Label labelLR8450Disp;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom2;
        private System.Windows.Forms.Button buttonCalcMaxMin;
        private System.Windows.Forms.Label labelDispFormat;
        private CanEditor.Src.CustomTool.GroupBoxCustom groupBoxCustom1;
        private System.Windows.Forms.ComboBox comboBoxColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxThre;
        private System.Windows.Forms.Label labelErr;
    }
}
