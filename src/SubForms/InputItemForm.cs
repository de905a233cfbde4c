/*
 * Modal dialog that edits one input item, chosen by position and port, through an embedded
 * control. ShowFormAdd shows it centred on its parent and then disposes it; OK closes it only when
 * the control reports that its settings were written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.Controls.RecieveModeItem;
using CanEditor.Src.String.Table;
namespace CanEditor.Src.SubForms
{
	internal class InputItemForm : CanEditorBaseForm
	{
		private Label label5;
		private CustomTool.BlueTileCutom OkBtn;
		private InputItemControl inputItemControl1;
		private CustomTool.GrayTileCustom CancelBtn;
		private Label SizeGripHideBox;
		private Label titleLabel;
		private string m_Target;
		public InputItemForm()
		{
			InitializeComponent();
		}
		public InputItemForm(int pos, int port,string target)
		{
			InitializeComponent();
			// The control exists only after InitializeComponent, so this call must follow it.
			inputItemControl1.OpenControl(pos, port);
			m_Target = target;
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputItemForm));
			this.label5 = new System.Windows.Forms.Label();
			this.OkBtn = new CanEditor.Src.CustomTool.BlueTileCutom();
			this.CancelBtn = new CanEditor.Src.CustomTool.GrayTileCustom();
			this.inputItemControl1 = new InputItemControl();
			this.SizeGripHideBox = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (75)))), ((int) (((byte) (130)))), ((int) (((byte) (213)))));
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(689, 5);
			this.label5.TabIndex = 38;
			// 
			// OkBtn
			// 
			this.OkBtn.ActiveControl = null;
			this.OkBtn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (74)))), ((int) (((byte) (130)))), ((int) (((byte) (213)))));
			this.OkBtn.Location = new System.Drawing.Point(207, 552);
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
			this.CancelBtn.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (235)))));
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CancelBtn.Location = new System.Drawing.Point(407, 552);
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
			// inputItemControl1
			// 
			this.inputItemControl1.Location = new System.Drawing.Point(14, 39);
			this.inputItemControl1.Name = "inputItemControl1";
			this.inputItemControl1.Size = new System.Drawing.Size(658, 509);
			this.inputItemControl1.TabIndex = 41;
			// 
			// SizeGripHideBox
			// 
			this.SizeGripHideBox.BackColor = System.Drawing.Color.Transparent;
			this.SizeGripHideBox.Location = new System.Drawing.Point(669, 593);
			this.SizeGripHideBox.Name = "SizeGripHideBox";
			this.SizeGripHideBox.Size = new System.Drawing.Size(20, 20);
			this.SizeGripHideBox.TabIndex = 73;
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font(g_StandardFont, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.titleLabel.Location = new System.Drawing.Point(2, 6);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(44, 25);
			this.titleLabel.TabIndex = 97;
			this.titleLabel.Tag = "FormImputItem";
			this.titleLabel.Text = "title";
			// 
			// InputItemForm
			// 
			this.AcceptButton = this.OkBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(689, 613);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.SizeGripHideBox);
			this.Controls.Add(this.inputItemControl1);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OkBtn);
			this.Controls.Add(this.label5);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(689, 613);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(689, 613);
			this.Name = "InputItemForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.InputItemForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void InputItemForm_Load(object sender, EventArgs e)
		{
		    // Runs when ShowDialog loads the form, after the constructor has stored m_Target.
		    titleLabel.Text = StrLib.GetStr(StrTblID.FormImputItem)+"  "+m_Target;
		}

		public static void ShowFormAdd(int pos,int port,string target)
		{
		    var inputitemForm = new InputItemForm(pos,port,target);
			inputitemForm.StartPosition = FormStartPosition.CenterParent;
			inputitemForm.ShowDialog();
			inputitemForm.Dispose();
		}
		private void OkBtn_Click(object sender, EventArgs e)
		{
			// On false the dialog stays open.
			if (inputItemControl1.WriteSettings())
				Close();
		}
		private void CancelBtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
