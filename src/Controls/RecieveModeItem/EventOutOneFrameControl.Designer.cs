namespace CanEditor.Src.Controls.RecieveModeItem
{
    partial class EventOutOneFrameControl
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
            this.comboBoxFrame = new System.Windows.Forms.ComboBox();
            this.textBoxSendIntvl = new System.Windows.Forms.TextBox();
            this.textBoxSendID = new System.Windows.Forms.TextBox();
            this.LabelFrameType = new System.Windows.Forms.Label();
            this.labelSendId = new System.Windows.Forms.Label();
            this.labelDelay = new System.Windows.Forms.Label();
            this.labelDlc = new System.Windows.Forms.Label();
            this.labelMulti = new System.Windows.Forms.Label();
            this.labelData = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxDlc = new System.Windows.Forms.ComboBox();
            this.labelDlcByte = new System.Windows.Forms.Label();
            this.labelIdRange = new System.Windows.Forms.Label();
            this.labelByte1 = new System.Windows.Forms.Label();
            this.labelByte2 = new System.Windows.Forms.Label();
            this.labelByte3 = new System.Windows.Forms.Label();
            this.labelByte4 = new System.Windows.Forms.Label();
            this.labelByte5 = new System.Windows.Forms.Label();
            this.labelByte6 = new System.Windows.Forms.Label();
            this.labelByte7 = new System.Windows.Forms.Label();
            this.labelByte8 = new System.Windows.Forms.Label();
            this.labelDelayRange = new System.Windows.Forms.Label();
            this.eventOutOneFrameDataControl8 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl7 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl6 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl5 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl4 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl3 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl2 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.eventOutOneFrameDataControl1 = new CanEditor.Src.Controls.RecieveModeItem.EventOutOneFrameDataControl();
            this.SuspendLayout();
            // 
            // comboBoxFrame
            // 
            this.comboBoxFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrame.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFrame.FormattingEnabled = true;
            this.comboBoxFrame.Location = new System.Drawing.Point(113, 10);
            this.comboBoxFrame.Name = "comboBoxFrame";
            this.comboBoxFrame.Size = new System.Drawing.Size(162, 25);
            this.comboBoxFrame.TabIndex = 200;
            this.comboBoxFrame.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrame_SelectedIndexChanged);
            // 
            // textBoxSendIntvl
            // 
            this.textBoxSendIntvl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSendIntvl.Location = new System.Drawing.Point(113, 66);
            this.textBoxSendIntvl.Name = "textBoxSendIntvl";
            this.textBoxSendIntvl.Size = new System.Drawing.Size(100, 25);
            this.textBoxSendIntvl.TabIndex = 202;
            this.textBoxSendIntvl.TextChanged += new System.EventHandler(this.textBoxSendIntvl_TextChanged);
            // 
            // textBoxSendID
            // 
            this.textBoxSendID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSendID.Location = new System.Drawing.Point(113, 38);
            this.textBoxSendID.Name = "textBoxSendID";
            this.textBoxSendID.Size = new System.Drawing.Size(100, 25);
            this.textBoxSendID.TabIndex = 201;
            this.textBoxSendID.TextChanged += new System.EventHandler(this.textBoxSendID_TextChanged);
            this.textBoxSendID.Enter += new System.EventHandler(this.textBoxSendID_Enter);
            this.textBoxSendID.Leave += new System.EventHandler(this.textBoxSendID_Leave);
            // 
            // LabelFrameType
            // 
            this.LabelFrameType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFrameType.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelFrameType.Location = new System.Drawing.Point(3, 8);
            this.LabelFrameType.Name = "LabelFrameType";
            this.LabelFrameType.Size = new System.Drawing.Size(107, 23);
            this.LabelFrameType.TabIndex = 212;
            this.LabelFrameType.Tag = "Frame";
            this.LabelFrameType.Text = "Frame";
            this.LabelFrameType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSendId
            // 
            this.labelSendId.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSendId.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelSendId.Location = new System.Drawing.Point(3, 37);
            this.labelSendId.Name = "labelSendId";
            this.labelSendId.Size = new System.Drawing.Size(109, 23);
            this.labelSendId.TabIndex = 213;
            this.labelSendId.Tag = "SendID";
            this.labelSendId.Text = "SendID";
            this.labelSendId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDelay
            // 
            this.labelDelay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDelay.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDelay.Location = new System.Drawing.Point(3, 65);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(107, 23);
            this.labelDelay.TabIndex = 214;
            this.labelDelay.Tag = "Delay";
            this.labelDelay.Text = "Delay";
            this.labelDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDlc
            // 
            this.labelDlc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDlc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDlc.Location = new System.Drawing.Point(6, 94);
            this.labelDlc.Name = "labelDlc";
            this.labelDlc.Size = new System.Drawing.Size(104, 23);
            this.labelDlc.TabIndex = 215;
            this.labelDlc.Tag = "Dlc";
            this.labelDlc.Text = "DLC";
            this.labelDlc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMulti
            // 
            this.labelMulti.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMulti.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMulti.Location = new System.Drawing.Point(214, 66);
            this.labelMulti.Name = "labelMulti";
            this.labelMulti.Size = new System.Drawing.Size(135, 23);
            this.labelMulti.TabIndex = 217;
            this.labelMulti.Tag = "Interval10ms";
            this.labelMulti.Text = "( ×10[ms] )";
            this.labelMulti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelData
            // 
            this.labelData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelData.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelData.Location = new System.Drawing.Point(6, 154);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(78, 23);
            this.labelData.TabIndex = 218;
            this.labelData.Tag = "SendData";
            this.labelData.Text = "Data";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label1.Location = new System.Drawing.Point(77, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 23);
            this.label1.TabIndex = 219;
            this.label1.Tag = "";
            this.label1.Text = "0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label2.Location = new System.Drawing.Point(73, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.TabIndex = 220;
            this.label2.Tag = "";
            this.label2.Text = "8";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label3.Location = new System.Drawing.Point(78, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 23);
            this.label3.TabIndex = 221;
            this.label3.Tag = "";
            this.label3.Text = "16";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label4.Location = new System.Drawing.Point(77, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 23);
            this.label4.TabIndex = 222;
            this.label4.Tag = "";
            this.label4.Text = "24";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label5.Location = new System.Drawing.Point(77, 260);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 23);
            this.label5.TabIndex = 223;
            this.label5.Tag = "";
            this.label5.Text = "32";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label6.Location = new System.Drawing.Point(77, 286);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 23);
            this.label6.TabIndex = 224;
            this.label6.Tag = "";
            this.label6.Text = "40";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label7.Location = new System.Drawing.Point(77, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 23);
            this.label7.TabIndex = 225;
            this.label7.Tag = "";
            this.label7.Text = "48";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label8.Location = new System.Drawing.Point(77, 339);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 23);
            this.label8.TabIndex = 226;
            this.label8.Tag = "";
            this.label8.Text = "56";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDlc
            // 
            this.comboBoxDlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDlc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDlc.FormattingEnabled = true;
            this.comboBoxDlc.Location = new System.Drawing.Point(113, 94);
            this.comboBoxDlc.Name = "comboBoxDlc";
            this.comboBoxDlc.Size = new System.Drawing.Size(100, 25);
            this.comboBoxDlc.TabIndex = 203;
            this.comboBoxDlc.SelectedIndexChanged += new System.EventHandler(this.comboBoxDlc_SelectedIndexChanged);
            // 
            // labelDlcByte
            // 
            this.labelDlcByte.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDlcByte.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDlcByte.Location = new System.Drawing.Point(217, 94);
            this.labelDlcByte.Name = "labelDlcByte";
            this.labelDlcByte.Size = new System.Drawing.Size(88, 23);
            this.labelDlcByte.TabIndex = 239;
            this.labelDlcByte.Tag = "";
            this.labelDlcByte.Text = "[0]byte";
            this.labelDlcByte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIdRange
            // 
            this.labelIdRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelIdRange.Location = new System.Drawing.Point(219, 37);
            this.labelIdRange.Name = "labelIdRange";
            this.labelIdRange.Size = new System.Drawing.Size(191, 23);
            this.labelIdRange.TabIndex = 240;
            this.labelIdRange.Tag = "";
            this.labelIdRange.Text = "(1h - 1FFFFFFF)";
            this.labelIdRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelByte1
            // 
            this.labelByte1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte1.Location = new System.Drawing.Point(118, 133);
            this.labelByte1.Name = "labelByte1";
            this.labelByte1.Size = new System.Drawing.Size(26, 23);
            this.labelByte1.TabIndex = 241;
            this.labelByte1.Tag = "";
            this.labelByte1.Text = "0";
            this.labelByte1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte2
            // 
            this.labelByte2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte2.Location = new System.Drawing.Point(155, 133);
            this.labelByte2.Name = "labelByte2";
            this.labelByte2.Size = new System.Drawing.Size(26, 23);
            this.labelByte2.TabIndex = 242;
            this.labelByte2.Tag = "";
            this.labelByte2.Text = "1";
            this.labelByte2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte3
            // 
            this.labelByte3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte3.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte3.Location = new System.Drawing.Point(194, 133);
            this.labelByte3.Name = "labelByte3";
            this.labelByte3.Size = new System.Drawing.Size(26, 23);
            this.labelByte3.TabIndex = 243;
            this.labelByte3.Tag = "";
            this.labelByte3.Text = "2";
            this.labelByte3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte4
            // 
            this.labelByte4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte4.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte4.Location = new System.Drawing.Point(232, 133);
            this.labelByte4.Name = "labelByte4";
            this.labelByte4.Size = new System.Drawing.Size(26, 23);
            this.labelByte4.TabIndex = 244;
            this.labelByte4.Tag = "";
            this.labelByte4.Text = "3";
            this.labelByte4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte5
            // 
            this.labelByte5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte5.Location = new System.Drawing.Point(269, 133);
            this.labelByte5.Name = "labelByte5";
            this.labelByte5.Size = new System.Drawing.Size(26, 23);
            this.labelByte5.TabIndex = 245;
            this.labelByte5.Tag = "";
            this.labelByte5.Text = "4";
            this.labelByte5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte6
            // 
            this.labelByte6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte6.Location = new System.Drawing.Point(307, 133);
            this.labelByte6.Name = "labelByte6";
            this.labelByte6.Size = new System.Drawing.Size(26, 23);
            this.labelByte6.TabIndex = 246;
            this.labelByte6.Tag = "";
            this.labelByte6.Text = "5";
            this.labelByte6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte7
            // 
            this.labelByte7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte7.Location = new System.Drawing.Point(347, 133);
            this.labelByte7.Name = "labelByte7";
            this.labelByte7.Size = new System.Drawing.Size(26, 23);
            this.labelByte7.TabIndex = 247;
            this.labelByte7.Tag = "";
            this.labelByte7.Text = "6";
            this.labelByte7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelByte8
            // 
            this.labelByte8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelByte8.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByte8.Location = new System.Drawing.Point(384, 133);
            this.labelByte8.Name = "labelByte8";
            this.labelByte8.Size = new System.Drawing.Size(26, 23);
            this.labelByte8.TabIndex = 248;
            this.labelByte8.Tag = "";
            this.labelByte8.Text = "7";
            this.labelByte8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDelayRange
            // 
            this.labelDelayRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDelayRange.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelDelayRange.Location = new System.Drawing.Point(217, 65);
            this.labelDelayRange.Name = "labelDelayRange";
            this.labelDelayRange.Size = new System.Drawing.Size(88, 23);
            this.labelDelayRange.TabIndex = 258;
            this.labelDelayRange.Tag = "";
            this.labelDelayRange.Text = "(0 - 9999)";
            this.labelDelayRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // eventOutOneFrameDataControl8
            // 
            this.eventOutOneFrameDataControl8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl8.Location = new System.Drawing.Point(113, 336);
            this.eventOutOneFrameDataControl8.Name = "eventOutOneFrameDataControl8";
            this.eventOutOneFrameDataControl8.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl8.TabIndex = 307;
            // 
            // eventOutOneFrameDataControl7
            // 
            this.eventOutOneFrameDataControl7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl7.Location = new System.Drawing.Point(113, 310);
            this.eventOutOneFrameDataControl7.Name = "eventOutOneFrameDataControl7";
            this.eventOutOneFrameDataControl7.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl7.TabIndex = 306;
            // 
            // eventOutOneFrameDataControl6
            // 
            this.eventOutOneFrameDataControl6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl6.Location = new System.Drawing.Point(113, 284);
            this.eventOutOneFrameDataControl6.Name = "eventOutOneFrameDataControl6";
            this.eventOutOneFrameDataControl6.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl6.TabIndex = 305;
            // 
            // eventOutOneFrameDataControl5
            // 
            this.eventOutOneFrameDataControl5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl5.Location = new System.Drawing.Point(113, 258);
            this.eventOutOneFrameDataControl5.Name = "eventOutOneFrameDataControl5";
            this.eventOutOneFrameDataControl5.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl5.TabIndex = 304;
            // 
            // eventOutOneFrameDataControl4
            // 
            this.eventOutOneFrameDataControl4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl4.Location = new System.Drawing.Point(113, 232);
            this.eventOutOneFrameDataControl4.Name = "eventOutOneFrameDataControl4";
            this.eventOutOneFrameDataControl4.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl4.TabIndex = 303;
            // 
            // eventOutOneFrameDataControl3
            // 
            this.eventOutOneFrameDataControl3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl3.Location = new System.Drawing.Point(113, 206);
            this.eventOutOneFrameDataControl3.Name = "eventOutOneFrameDataControl3";
            this.eventOutOneFrameDataControl3.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl3.TabIndex = 302;
            // 
            // eventOutOneFrameDataControl2
            // 
            this.eventOutOneFrameDataControl2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl2.Location = new System.Drawing.Point(113, 180);
            this.eventOutOneFrameDataControl2.Name = "eventOutOneFrameDataControl2";
            this.eventOutOneFrameDataControl2.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl2.TabIndex = 301;
            // 
            // eventOutOneFrameDataControl1
            // 
            this.eventOutOneFrameDataControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eventOutOneFrameDataControl1.Location = new System.Drawing.Point(113, 154);
            this.eventOutOneFrameDataControl1.Name = "eventOutOneFrameDataControl1";
            this.eventOutOneFrameDataControl1.Size = new System.Drawing.Size(309, 26);
            this.eventOutOneFrameDataControl1.TabIndex = 300;
            // 
            // EventOutOneFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelDelayRange);
            this.Controls.Add(this.eventOutOneFrameDataControl8);
            this.Controls.Add(this.eventOutOneFrameDataControl7);
            this.Controls.Add(this.eventOutOneFrameDataControl6);
            this.Controls.Add(this.eventOutOneFrameDataControl5);
            this.Controls.Add(this.eventOutOneFrameDataControl4);
            this.Controls.Add(this.eventOutOneFrameDataControl3);
            this.Controls.Add(this.eventOutOneFrameDataControl2);
            this.Controls.Add(this.eventOutOneFrameDataControl1);
            this.Controls.Add(this.labelByte8);
            this.Controls.Add(this.labelByte7);
            this.Controls.Add(this.labelByte6);
            this.Controls.Add(this.labelByte5);
            this.Controls.Add(this.labelByte4);
            this.Controls.Add(this.labelByte3);
            this.Controls.Add(this.labelByte2);
            this.Controls.Add(this.labelByte1);
            this.Controls.Add(this.labelIdRange);
            this.Controls.Add(this.labelDlcByte);
            this.Controls.Add(this.comboBoxDlc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.labelMulti);
            this.Controls.Add(this.labelDlc);
            this.Controls.Add(this.labelDelay);
            this.Controls.Add(this.labelSendId);
            this.Controls.Add(this.LabelFrameType);
            this.Controls.Add(this.comboBoxFrame);
            this.Controls.Add(this.textBoxSendIntvl);
            this.Controls.Add(this.textBoxSendID);
            this.Name = "EventOutOneFrameControl";
            this.Size = new System.Drawing.Size(439, 369);
            this.Tag = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBoxFrame;
        private System.Windows.Forms.TextBox textBoxSendIntvl;
        private System.Windows.Forms.TextBox textBoxSendID;
        private System.Windows.Forms.Label LabelFrameType;
        private System.Windows.Forms.Label labelSendId;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.Label labelDlc;
        private System.Windows.Forms.Label labelMulti;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxDlc;
        private System.Windows.Forms.Label labelDlcByte;
        private System.Windows.Forms.Label labelIdRange;
        private System.Windows.Forms.Label labelByte1;
        private System.Windows.Forms.Label labelByte2;
        private System.Windows.Forms.Label labelByte3;
        private System.Windows.Forms.Label labelByte4;
        private System.Windows.Forms.Label labelByte5;
        private System.Windows.Forms.Label labelByte6;
        private System.Windows.Forms.Label labelByte7;
        private System.Windows.Forms.Label labelByte8;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl1;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl2;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl3;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl4;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl5;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl6;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl7;
        private EventOutOneFrameDataControl eventOutOneFrameDataControl8;
        private System.Windows.Forms.Label labelDelayRange;
    }
}
