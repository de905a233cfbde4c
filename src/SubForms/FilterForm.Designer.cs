namespace CanEditor.Src.SubForms
{
    partial class FilterForm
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
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxFilter = new System.Windows.Forms.CheckBox();
            this.labelCond = new System.Windows.Forms.Label();
            this.radioButtonOr = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd = new System.Windows.Forms.RadioButton();
            this.checkBoxDistinction = new System.Windows.Forms.CheckBox();
            this.labelMsg = new System.Windows.Forms.Label();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.labelSig = new System.Windows.Forms.Label();
            this.textBoxSig = new System.Windows.Forms.TextBox();
            this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
            this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.panelCond = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(534, 5);
            this.label5.TabIndex = 73;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(2, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 25);
            this.label6.TabIndex = 99;
            this.label6.Tag = "DBCFilterSettings";
            this.label6.Text = "title";
            // 
            // checkBoxFilter
            // 
            this.checkBoxFilter.AutoSize = true;
            this.checkBoxFilter.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFilter.Location = new System.Drawing.Point(40, 48);
            this.checkBoxFilter.Name = "checkBoxFilter";
            this.checkBoxFilter.Size = new System.Drawing.Size(67, 25);
            this.checkBoxFilter.TabIndex = 10;
            this.checkBoxFilter.Tag = "DBCFilter";
            this.checkBoxFilter.Text = "Filter";
            this.checkBoxFilter.UseVisualStyleBackColor = true;
            // 
            // labelCond
            // 
            this.labelCond.AutoSize = true;
            this.labelCond.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCond.Location = new System.Drawing.Point(40, 88);
            this.labelCond.Name = "labelCond";
            this.labelCond.Size = new System.Drawing.Size(79, 21);
            this.labelCond.TabIndex = 11;
            this.labelCond.Tag = "DBCFilterCond";
            this.labelCond.Text = "Condition";
            // 
            // panelCond
            // 
            this.panelCond.Controls.Add(this.radioButtonOr);
            this.panelCond.Controls.Add(this.radioButtonAnd);
            this.panelCond.Location = new System.Drawing.Point(160, 84);
            this.panelCond.Name = "panelCond";
            this.panelCond.Size = new System.Drawing.Size(220, 30);
            this.panelCond.TabIndex = 12;
            // 
            // radioButtonOr
            // 
            this.radioButtonOr.AutoSize = true;
            this.radioButtonOr.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonOr.Location = new System.Drawing.Point(0, 2);
            this.radioButtonOr.Name = "radioButtonOr";
            this.radioButtonOr.Size = new System.Drawing.Size(50, 25);
            this.radioButtonOr.TabIndex = 0;
            this.radioButtonOr.Tag = "DBCFilterOR";
            this.radioButtonOr.Text = "OR";
            this.radioButtonOr.TabStop = true;
            this.radioButtonOr.UseVisualStyleBackColor = true;
            // 
            // radioButtonAnd
            // 
            this.radioButtonAnd.AutoSize = true;
            this.radioButtonAnd.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAnd.Location = new System.Drawing.Point(100, 2);
            this.radioButtonAnd.Name = "radioButtonAnd";
            this.radioButtonAnd.Size = new System.Drawing.Size(58, 25);
            this.radioButtonAnd.TabIndex = 1;
            this.radioButtonAnd.Tag = "DBCFilterAND";
            this.radioButtonAnd.Text = "AND";
            this.radioButtonAnd.TabStop = true;
            this.radioButtonAnd.UseVisualStyleBackColor = true;
            // 
            // checkBoxDistinction
            // 
            this.checkBoxDistinction.AutoSize = true;
            this.checkBoxDistinction.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDistinction.Location = new System.Drawing.Point(40, 124);
            this.checkBoxDistinction.Name = "checkBoxDistinction";
            this.checkBoxDistinction.Size = new System.Drawing.Size(104, 25);
            this.checkBoxDistinction.TabIndex = 13;
            this.checkBoxDistinction.Tag = "DBCDistinction";
            this.checkBoxDistinction.Text = "Distinction";
            this.checkBoxDistinction.UseVisualStyleBackColor = true;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg.Location = new System.Drawing.Point(40, 166);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(73, 21);
            this.labelMsg.TabIndex = 14;
            this.labelMsg.Tag = "DbcMsg";
            this.labelMsg.Text = "Message";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMsg.Location = new System.Drawing.Point(160, 163);
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new System.Drawing.Size(330, 29);
            this.textBoxMsg.TabIndex = 15;
            this.textBoxMsg.MaxLength = CanEditor.Src.File.DataForm.CanApp.kMaxStrFilter;
            // 
            // labelSig
            // 
            this.labelSig.AutoSize = true;
            this.labelSig.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSig.Location = new System.Drawing.Point(40, 206);
            this.labelSig.Name = "labelSig";
            this.labelSig.Size = new System.Drawing.Size(51, 21);
            this.labelSig.TabIndex = 16;
            this.labelSig.Tag = "DbcSignalNum";
            this.labelSig.Text = "Signal";
            // 
            // textBoxSig
            // 
            this.textBoxSig.Font = new System.Drawing.Font(g_StandardFont, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSig.Location = new System.Drawing.Point(160, 203);
            this.textBoxSig.Name = "textBoxSig";
            this.textBoxSig.Size = new System.Drawing.Size(330, 29);
            this.textBoxSig.TabIndex = 17;
            this.textBoxSig.MaxLength = CanEditor.Src.File.DataForm.CanApp.kMaxStrFilter;
            // 
            // OkBtn
            // 
            this.OkBtn.ActiveControl = null;
            this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.OkBtn.Location = new System.Drawing.Point(141, 252);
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
            this.CancelBtn.Location = new System.Drawing.Point(317, 252);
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
            this.SizeGripHideBox.Location = new System.Drawing.Point(514, 290);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 75;
            // 
            // FilterForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(534, 310);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.textBoxSig);
            this.Controls.Add(this.labelSig);
            this.Controls.Add(this.textBoxMsg);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.checkBoxDistinction);
            this.Controls.Add(this.panelCond);
            this.Controls.Add(this.labelCond);
            this.Controls.Add(this.checkBoxFilter);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.label5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 310);
            this.Name = "FilterForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxFilter;
        private System.Windows.Forms.Label labelCond;
        private System.Windows.Forms.RadioButton radioButtonOr;
        private System.Windows.Forms.RadioButton radioButtonAnd;
        private System.Windows.Forms.CheckBox checkBoxDistinction;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.Label labelSig;
        private System.Windows.Forms.TextBox textBoxSig;
        private CustomTool.BlueTileCutom OkBtn;
        private CustomTool.GrayTileCustom CancelBtn;
        private System.Windows.Forms.Label SizeGripHideBox;
        private System.Windows.Forms.Panel panelCond;
    }
}
