/*
 * Shows a fixed-size start screen with four clickable labels: receive settings, open a settings
 * file, choose units for a new setting, or continue. Every label click goes through Lbl_Selected,
 * which highlights the clicked label and starts that choice's action. A choice that succeeds
 * stores selectID, plus the file path or the unit flags where the choice has them, and then closes
 * the form. The caller reads these through the getters after the form closes. The checkbox writes
 * the "do not display" setting as soon as it is toggled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.File;
using CanEditor.Src.SubForms.StartFormItem;

namespace CanEditor.Src.SubForms
{
    public class StartForm2 : CanEditorBaseForm
    {
        /// <summary>
        /// Holds -1 until a choice succeeds; after that it is 0 for receive, 1 for open file, 2 for
        /// unit selection and 3 for continue.
        /// </summary>
        private int selectID = -1;

        /// <summary>
        /// Only OpenFile sets this, and only after the chosen file passes IsLoadable.
        /// </summary>
        private string filePath = "";
        /// <summary>
        /// Starts as an all-false array of kMaxNumUnitUsed entries and is replaced only when the
        /// unit selection dialog returns OK.
        /// </summary>
        private bool[] IsCANList = new bool[Config.LgDt.kMaxNumUnitUsed];

        private StartFormLabel selectedLbl;
        private System.ComponentModel.IContainer components;
        private Label label5;
        private StartFormLabel OpenFileLbl;
        private StartFormLabel RecieveFileLbl;
        private StartFormLabel NewSettingLbl;
        private StartFormLabel ContinueLbl;
        private Label label1;
        private CheckBox checkBox1;
        private Label label2;
        private Label SizeGripHideBox;

        public StartForm2()
        {
            InitializeComponent();

            // The designer gives every label ID 0, so these assignments must come after
            // InitializeComponent to give each label its own ID for the switch in Lbl_Selected.
            RecieveFileLbl.ID = 0;
            OpenFileLbl.ID = 1;
            NewSettingLbl.ID = 2;
            ContinueLbl.ID = 3;

        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((StartFormLabel)sender).SetBorder();
        }

        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            ((StartFormLabel)sender).RefreshBorder();
        }

        private void Lbl_Selected(object sender, EventArgs e)
        {
            // Every label is reset first, so only the clicked one shows the entered background.
            RecieveFileLbl.changeBG_Default();
            OpenFileLbl.changeBG_Default();
            NewSettingLbl.changeBG_Default();
            ContinueLbl.changeBG_Default();

            switch (((StartFormLabel)sender).ID)
            {
                // Cases 0 to 2 open another dialog, and the start form closes only if that dialog
                // succeeds; otherwise the user can pick again.
                case 0:
                    RecieveFileLbl.changeBG_Enter();
                    selectedLbl = RecieveFileLbl;
                    OpenSearchForm();
                    break;
                case 1:
                    OpenFileLbl.changeBG_Enter();
                    selectedLbl = OpenFileLbl;
                    OpenFile();
                    break;
                case 2:
                    NewSettingLbl.changeBG_Enter();
                    selectedLbl = NewSettingLbl;
                    openUnitSelectForm();
                    break;
                case 3:
                    ContinueLbl.changeBG_Enter();
                    selectedLbl = ContinueLbl;
                    // Continue needs no further input, so the form closes at once.
                    selectID = 3;
                    this.Close();
                    break;
                default:

                    break;

            }
            // The reference is still null only when no click so far has matched IDs 0 to 3.
            if (selectedLbl != null)
            {
                selectedLbl.Refresh();
            }

        }

        private void OpenSearchForm()
        {
            // The using block disposes the search form once ShowDialog returns.
            using (SearchForm sf = new SearchForm())
            {
                sf.StartPosition = FormStartPosition.CenterParent;
                if (sf.ShowDialog(this) == DialogResult.OK)
                {
                    this.selectID = 0;
                    this.Close();
                }
            }
        }

        private void OpenFile()
        {
            /*設定ファイルを開く*/
            //ダイアログを開く準備
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            // The filter holds description and pattern pairs separated by "|"; the first pair
            // accepts .ces and .set files and the second accepts all files.
            ofd.Filter = String.Table.StrLib.GetStr(String.Table.StrTblID.SettingFileOpen)
                        + "|*.ces;*.set|"
                        + String.Table.StrLib.GetStr(String.Table.StrTblID.AllFile)
                        + "|*.*";
            // FilterIndex counts from 1, so the settings file pair is selected first.
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                /*指定したファイルで問題ないか確認する*/
                LoadConfig loadConfigure = new LoadConfig();
                // A file that fails the check is not stored, and the start form stays open after
                // the warning.
                if (loadConfigure.IsLoadable(ofd.FileName))
                {
                    /*ファイルを開く*/
                    filePath = ofd.FileName;
                    selectID = 1;
                    this.Close();
                }
                else
                {
                    WarningDialog wd = new WarningDialog();
                    // The warning shows the error that LoadConfig recorded during IsLoadable.
                    wd.setFileErr(loadConfigure.GetFileErr().ToString());
                    wd.ShowDialog(this);
                }

            }
        }

        private void openUnitSelectForm()
        {
            /*ユニットの選択*/
            StartFormItem.UnitSelectForm usf = new StartFormItem.UnitSelectForm();
            
            if (usf.ShowDialog(this) == DialogResult.OK)
            {
                // Replaces the default all-false array with the flags chosen in the dialog.
                IsCANList = usf.getIsCANList();
                selectID = 2;
                this.Close();
            }


        }

        /// <summary>
        /// These getters only hold meaningful values after the form has closed following a
        /// successful choice.
        /// </summary>
        public int getSelectLabelID()
        {
            return selectID;
        }

        public string getOpenFilePath()
        {
            return filePath;
        }

        public bool[] getCheckList()
        {
            return IsCANList;
        }

        private void selectUnit(object sender, EventArgs e)
        {



        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes On or Off to the shared base configuration straight away, even if
            // the start form then closes without a choice.
            MainForm.GetConfP().GetBaseP().SetNotDisp(checkBox1.Checked ? Config.LgDt.OnOff.On : Config.LgDt.OnOff.Off);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm2));
            this.label5 = new System.Windows.Forms.Label();
            this.ContinueLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.NewSettingLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.RecieveFileLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.OpenFileLbl = new CanEditor.Src.SubForms.StartFormItem.StartFormLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SizeGripHideBox = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(515, 5);
            this.label5.TabIndex = 33;
            // 
            // ContinueLbl
            // 
            this.ContinueLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.ContinueLbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ContinueLbl.Font = new System.Drawing.Font(g_StandardFont, 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueLbl.ID = 0;
            this.ContinueLbl.Location = new System.Drawing.Point(23, 433);
            this.ContinueLbl.Name = "ContinueLbl";
            this.ContinueLbl.Size = new System.Drawing.Size(464, 90);
            this.ContinueLbl.TabIndex = 4;
            this.ContinueLbl.Tag = "StartFContinue";
            this.ContinueLbl.Text = "前回の続きから再開";
            this.ContinueLbl.Click += new System.EventHandler(this.Lbl_Selected);
            this.ContinueLbl.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.ContinueLbl.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // NewSettingLbl
            // 
            this.NewSettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.NewSettingLbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewSettingLbl.Font = new System.Drawing.Font(g_StandardFont, 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewSettingLbl.ID = 0;
            this.NewSettingLbl.Location = new System.Drawing.Point(23, 325);
            this.NewSettingLbl.Name = "NewSettingLbl";
            this.NewSettingLbl.Size = new System.Drawing.Size(464, 90);
            this.NewSettingLbl.TabIndex = 3;
            this.NewSettingLbl.Tag = "StartFSelect";
            this.NewSettingLbl.Text = "使用するユニットを選択する";
            this.NewSettingLbl.Click += new System.EventHandler(this.Lbl_Selected);
            this.NewSettingLbl.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.NewSettingLbl.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // RecieveFileLbl
            // 
            this.RecieveFileLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.RecieveFileLbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RecieveFileLbl.Font = new System.Drawing.Font(g_StandardFont, 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecieveFileLbl.ID = 0;
            this.RecieveFileLbl.Location = new System.Drawing.Point(23, 122);
            this.RecieveFileLbl.Name = "RecieveFileLbl";
            this.RecieveFileLbl.Size = new System.Drawing.Size(464, 90);
            this.RecieveFileLbl.TabIndex = 1;
            this.RecieveFileLbl.Tag = "StartFConnect";
            this.RecieveFileLbl.Text = "LR8450と通信して設定を受信する";
            this.RecieveFileLbl.Click += new System.EventHandler(this.Lbl_Selected);
            this.RecieveFileLbl.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.RecieveFileLbl.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // OpenFileLbl
            // 
            this.OpenFileLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.OpenFileLbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenFileLbl.Font = new System.Drawing.Font(g_StandardFont, 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpenFileLbl.ID = 0;
            this.OpenFileLbl.Location = new System.Drawing.Point(23, 223);
            this.OpenFileLbl.Name = "OpenFileLbl";
            this.OpenFileLbl.Size = new System.Drawing.Size(464, 90);
            this.OpenFileLbl.TabIndex = 2;
            this.OpenFileLbl.Tag = "StartFOpen";
            this.OpenFileLbl.Text = "設定ファイルを開く";
            this.OpenFileLbl.Click += new System.EventHandler(this.Lbl_Selected);
            this.OpenFileLbl.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.OpenFileLbl.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(g_StandardFont, 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(431, 46);
            this.label1.TabIndex = 52;
            this.label1.Text = "CAN Editor";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(23, 544);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(332, 29);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Tag = "StartFCheck";
            this.checkBox1.Text = "次回からこのスタート画面を表示しない";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font(g_StandardFont, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 29);
            this.label2.TabIndex = 54;
            this.label2.Tag = "StartCANEditor";
            this.label2.Text = "CANEditorを始める";
            // 
            // SizeGripHideBox
            // 
            this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeGripHideBox.Location = new System.Drawing.Point(495, 574);
            this.SizeGripHideBox.Name = "SizeGripHideBox";
            this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
            this.SizeGripHideBox.TabIndex = 73;
            // 
            // StartForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 594);
            this.Controls.Add(this.SizeGripHideBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ContinueLbl);
            this.Controls.Add(this.NewSettingLbl);
            this.Controls.Add(this.RecieveFileLbl);
            this.Controls.Add(this.OpenFileLbl);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(515, 594);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(515, 594);
            this.Name = "StartForm2";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
