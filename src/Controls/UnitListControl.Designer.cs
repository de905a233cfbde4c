namespace CanEditor.Src.Controls
{
    partial class UnitListControl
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
            this.components = new System.ComponentModel.Container();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.panelCustom1 = new CanEditor.Src.CustomTool.PanelCustom();
            this.metroPanel11 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel11 = new System.Windows.Forms.Label();
            this.ULabel11 = new System.Windows.Forms.Label();
            this.buttonRemote7 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel10 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel10 = new System.Windows.Forms.Label();
            this.ULabel10 = new System.Windows.Forms.Label();
            this.buttonRemote6 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel9 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel9 = new System.Windows.Forms.Label();
            this.ULabel9 = new System.Windows.Forms.Label();
            this.buttonRemote5 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel8 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel8 = new System.Windows.Forms.Label();
            this.ULabel8 = new System.Windows.Forms.Label();
            this.buttonRemote4 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel7 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel7 = new System.Windows.Forms.Label();
            this.ULabel7 = new System.Windows.Forms.Label();
            this.buttonRemote3 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel6 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel6 = new System.Windows.Forms.Label();
            this.ULabel6 = new System.Windows.Forms.Label();
            this.buttonRemote2 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel5 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel5 = new System.Windows.Forms.Label();
            this.ULabel5 = new System.Windows.Forms.Label();
            this.buttonRemote1 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel4 = new System.Windows.Forms.Label();
            this.ULabel4 = new System.Windows.Forms.Label();
            this.buttonUnit4 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel3 = new System.Windows.Forms.Label();
            this.ULabel3 = new System.Windows.Forms.Label();
            this.buttonUnit3 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel2 = new System.Windows.Forms.Label();
            this.ULabel2 = new System.Windows.Forms.Label();
            this.buttonUnit2 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.ModeLabel1 = new System.Windows.Forms.Label();
            this.ULabel1 = new System.Windows.Forms.Label();
            this.buttonUnit1 = new CanEditor.Src.CustomTool.ButtonUnitCustom();
            this.panelCustom1.SuspendLayout();
            this.metroPanel11.SuspendLayout();
            this.metroPanel10.SuspendLayout();
            this.metroPanel9.SuspendLayout();
            this.metroPanel8.SuspendLayout();
            this.metroPanel7.SuspendLayout();
            this.metroPanel6.SuspendLayout();
            this.metroPanel5.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(181, 26);
            this.metroContextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.metroContextMenu1_Opening);
            // 
            // panelCustom1
            // 
            this.panelCustom1.ColorBottom = System.Drawing.Color.AliceBlue;
            this.panelCustom1.ColorTop = System.Drawing.Color.AliceBlue;
            this.panelCustom1.Controls.Add(this.metroPanel11);
            this.panelCustom1.Controls.Add(this.metroPanel10);
            this.panelCustom1.Controls.Add(this.metroPanel9);
            this.panelCustom1.Controls.Add(this.metroPanel8);
            this.panelCustom1.Controls.Add(this.metroPanel7);
            this.panelCustom1.Controls.Add(this.metroPanel6);
            this.panelCustom1.Controls.Add(this.metroPanel5);
            this.panelCustom1.Controls.Add(this.metroPanel4);
            this.panelCustom1.Controls.Add(this.metroPanel3);
            this.panelCustom1.Controls.Add(this.metroPanel2);
            this.panelCustom1.Controls.Add(this.metroPanel1);
            this.panelCustom1.Location = new System.Drawing.Point(0, 0);
            this.panelCustom1.Name = "panelCustom1";
            this.panelCustom1.Size = new System.Drawing.Size(125, 385);
            this.panelCustom1.TabIndex = 0;
            // 
            // metroPanel11
            // 
            this.metroPanel11.Controls.Add(this.ModeLabel11);
            this.metroPanel11.Controls.Add(this.ULabel11);
            this.metroPanel11.Controls.Add(this.buttonRemote7);
            this.metroPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel11.HorizontalScrollbarBarColor = true;
            this.metroPanel11.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel11.HorizontalScrollbarSize = 10;
            this.metroPanel11.Location = new System.Drawing.Point(0, 350);
            this.metroPanel11.Name = "metroPanel11";
            this.metroPanel11.Size = new System.Drawing.Size(125, 35);
            this.metroPanel11.TabIndex = 1;
            this.metroPanel11.VerticalScrollbarBarColor = true;
            this.metroPanel11.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel11.VerticalScrollbarSize = 10;
            // 
            // ModeLabel11
            // 
            this.ModeLabel11.AutoSize = true;
            this.ModeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel11.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel11.Name = "ModeLabel11";
            this.ModeLabel11.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel11.TabIndex = 24;
            this.ModeLabel11.Click += new System.EventHandler(this.buttonRemote7_Click);
            // 
            // ULabel11
            // 
            this.ULabel11.AutoSize = true;
            this.ULabel11.BackColor = System.Drawing.Color.Transparent;
            this.ULabel11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel11.Location = new System.Drawing.Point(45, 0);
            this.ULabel11.Name = "ULabel11";
            this.ULabel11.Size = new System.Drawing.Size(43, 17);
            this.ULabel11.TabIndex = 23;
            this.ULabel11.Text = "label1";
            this.ULabel11.Click += new System.EventHandler(this.buttonRemote7_Click);
            // 
            // buttonRemote7
            // 
            this.buttonRemote7.BackColor = System.Drawing.Color.White;
            this.buttonRemote7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote7.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote7.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote7.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote7.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote7.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote7.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote7.MyNumber = 10;
            this.buttonRemote7.Name = "buttonRemote7";
            this.buttonRemote7.Selectable = false;
            this.buttonRemote7.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote7.TabIndex = 10;
            this.buttonRemote7.Text = "R7";
            this.buttonRemote7.UseVisualStyleBackColor = false;
            this.buttonRemote7.Click += new System.EventHandler(this.buttonRemote7_Click);
            // 
            // metroPanel10
            // 
            this.metroPanel10.Controls.Add(this.ModeLabel10);
            this.metroPanel10.Controls.Add(this.ULabel10);
            this.metroPanel10.Controls.Add(this.buttonRemote6);
            this.metroPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel10.HorizontalScrollbarBarColor = true;
            this.metroPanel10.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel10.HorizontalScrollbarSize = 10;
            this.metroPanel10.Location = new System.Drawing.Point(0, 315);
            this.metroPanel10.Name = "metroPanel10";
            this.metroPanel10.Size = new System.Drawing.Size(125, 35);
            this.metroPanel10.TabIndex = 1;
            this.metroPanel10.VerticalScrollbarBarColor = true;
            this.metroPanel10.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel10.VerticalScrollbarSize = 10;
            // 
            // ModeLabel10
            // 
            this.ModeLabel10.AutoSize = true;
            this.ModeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel10.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel10.Name = "ModeLabel10";
            this.ModeLabel10.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel10.TabIndex = 23;
            this.ModeLabel10.Click += new System.EventHandler(this.buttonRemote6_Click);
            // 
            // ULabel10
            // 
            this.ULabel10.AutoSize = true;
            this.ULabel10.BackColor = System.Drawing.Color.Transparent;
            this.ULabel10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel10.Location = new System.Drawing.Point(45, 0);
            this.ULabel10.Name = "ULabel10";
            this.ULabel10.Size = new System.Drawing.Size(43, 17);
            this.ULabel10.TabIndex = 22;
            this.ULabel10.Text = "label1";
            this.ULabel10.Click += new System.EventHandler(this.buttonRemote6_Click);
            // 
            // buttonRemote6
            // 
            this.buttonRemote6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote6.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote6.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote6.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote6.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote6.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote6.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote6.MyNumber = 9;
            this.buttonRemote6.Name = "buttonRemote6";
            this.buttonRemote6.Selectable = false;
            this.buttonRemote6.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote6.TabIndex = 9;
            this.buttonRemote6.Text = "R6";
            this.buttonRemote6.UseVisualStyleBackColor = true;
            this.buttonRemote6.Click += new System.EventHandler(this.buttonRemote6_Click);
            // 
            // metroPanel9
            // 
            this.metroPanel9.Controls.Add(this.ModeLabel9);
            this.metroPanel9.Controls.Add(this.ULabel9);
            this.metroPanel9.Controls.Add(this.buttonRemote5);
            this.metroPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel9.HorizontalScrollbarBarColor = true;
            this.metroPanel9.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel9.HorizontalScrollbarSize = 10;
            this.metroPanel9.Location = new System.Drawing.Point(0, 280);
            this.metroPanel9.Name = "metroPanel9";
            this.metroPanel9.Size = new System.Drawing.Size(125, 35);
            this.metroPanel9.TabIndex = 1;
            this.metroPanel9.VerticalScrollbarBarColor = true;
            this.metroPanel9.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel9.VerticalScrollbarSize = 10;
            // 
            // ModeLabel9
            // 
            this.ModeLabel9.AutoSize = true;
            this.ModeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel9.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel9.Name = "ModeLabel9";
            this.ModeLabel9.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel9.TabIndex = 22;
            this.ModeLabel9.Click += new System.EventHandler(this.buttonRemote5_Click);
            // 
            // ULabel9
            // 
            this.ULabel9.AutoSize = true;
            this.ULabel9.BackColor = System.Drawing.Color.Transparent;
            this.ULabel9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel9.Location = new System.Drawing.Point(45, 0);
            this.ULabel9.Name = "ULabel9";
            this.ULabel9.Size = new System.Drawing.Size(43, 17);
            this.ULabel9.TabIndex = 21;
            this.ULabel9.Text = "label1";
            this.ULabel9.Click += new System.EventHandler(this.buttonRemote5_Click);
            // 
            // buttonRemote5
            // 
            this.buttonRemote5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote5.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote5.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote5.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote5.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote5.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote5.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote5.MyNumber = 8;
            this.buttonRemote5.Name = "buttonRemote5";
            this.buttonRemote5.Selectable = false;
            this.buttonRemote5.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote5.TabIndex = 8;
            this.buttonRemote5.Text = "R5";
            this.buttonRemote5.UseVisualStyleBackColor = true;
            this.buttonRemote5.Click += new System.EventHandler(this.buttonRemote5_Click);
            // 
            // metroPanel8
            // 
            this.metroPanel8.Controls.Add(this.ModeLabel8);
            this.metroPanel8.Controls.Add(this.ULabel8);
            this.metroPanel8.Controls.Add(this.buttonRemote4);
            this.metroPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel8.HorizontalScrollbarBarColor = true;
            this.metroPanel8.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel8.HorizontalScrollbarSize = 10;
            this.metroPanel8.Location = new System.Drawing.Point(0, 245);
            this.metroPanel8.Name = "metroPanel8";
            this.metroPanel8.Size = new System.Drawing.Size(125, 35);
            this.metroPanel8.TabIndex = 1;
            this.metroPanel8.VerticalScrollbarBarColor = true;
            this.metroPanel8.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel8.VerticalScrollbarSize = 10;
            // 
            // ModeLabel8
            // 
            this.ModeLabel8.AutoSize = true;
            this.ModeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel8.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel8.Name = "ModeLabel8";
            this.ModeLabel8.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel8.TabIndex = 21;
            this.ModeLabel8.Click += new System.EventHandler(this.buttonRemote4_Click);
            // 
            // ULabel8
            // 
            this.ULabel8.AutoSize = true;
            this.ULabel8.BackColor = System.Drawing.Color.Transparent;
            this.ULabel8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel8.Location = new System.Drawing.Point(45, 0);
            this.ULabel8.Name = "ULabel8";
            this.ULabel8.Size = new System.Drawing.Size(43, 17);
            this.ULabel8.TabIndex = 20;
            this.ULabel8.Text = "label1";
            this.ULabel8.Click += new System.EventHandler(this.buttonRemote4_Click);
            // 
            // buttonRemote4
            // 
            this.buttonRemote4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote4.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote4.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote4.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote4.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote4.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote4.MyNumber = 7;
            this.buttonRemote4.Name = "buttonRemote4";
            this.buttonRemote4.Selectable = false;
            this.buttonRemote4.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote4.TabIndex = 7;
            this.buttonRemote4.Text = "R4";
            this.buttonRemote4.UseVisualStyleBackColor = true;
            this.buttonRemote4.Click += new System.EventHandler(this.buttonRemote4_Click);
            // 
            // metroPanel7
            // 
            this.metroPanel7.Controls.Add(this.ModeLabel7);
            this.metroPanel7.Controls.Add(this.ULabel7);
            this.metroPanel7.Controls.Add(this.buttonRemote3);
            this.metroPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel7.HorizontalScrollbarBarColor = true;
            this.metroPanel7.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel7.HorizontalScrollbarSize = 10;
            this.metroPanel7.Location = new System.Drawing.Point(0, 210);
            this.metroPanel7.Name = "metroPanel7";
            this.metroPanel7.Size = new System.Drawing.Size(125, 35);
            this.metroPanel7.TabIndex = 1;
            this.metroPanel7.VerticalScrollbarBarColor = true;
            this.metroPanel7.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel7.VerticalScrollbarSize = 10;
            // 
            // ModeLabel7
            // 
            this.ModeLabel7.AutoSize = true;
            this.ModeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel7.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel7.Name = "ModeLabel7";
            this.ModeLabel7.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel7.TabIndex = 20;
            this.ModeLabel7.Click += new System.EventHandler(this.buttonRemote3_Click);
            // 
            // ULabel7
            // 
            this.ULabel7.AutoSize = true;
            this.ULabel7.BackColor = System.Drawing.Color.Transparent;
            this.ULabel7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel7.Location = new System.Drawing.Point(45, 0);
            this.ULabel7.Name = "ULabel7";
            this.ULabel7.Size = new System.Drawing.Size(43, 17);
            this.ULabel7.TabIndex = 19;
            this.ULabel7.Text = "label1";
            this.ULabel7.Click += new System.EventHandler(this.buttonRemote3_Click);
            // 
            // buttonRemote3
            // 
            this.buttonRemote3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote3.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote3.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote3.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote3.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote3.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote3.MyNumber = 6;
            this.buttonRemote3.Name = "buttonRemote3";
            this.buttonRemote3.Selectable = false;
            this.buttonRemote3.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote3.TabIndex = 6;
            this.buttonRemote3.Text = "R3";
            this.buttonRemote3.UseVisualStyleBackColor = true;
            this.buttonRemote3.Click += new System.EventHandler(this.buttonRemote3_Click);
            // 
            // metroPanel6
            // 
            this.metroPanel6.Controls.Add(this.ModeLabel6);
            this.metroPanel6.Controls.Add(this.ULabel6);
            this.metroPanel6.Controls.Add(this.buttonRemote2);
            this.metroPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel6.HorizontalScrollbarBarColor = true;
            this.metroPanel6.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel6.HorizontalScrollbarSize = 10;
            this.metroPanel6.Location = new System.Drawing.Point(0, 175);
            this.metroPanel6.Name = "metroPanel6";
            this.metroPanel6.Size = new System.Drawing.Size(125, 35);
            this.metroPanel6.TabIndex = 1;
            this.metroPanel6.VerticalScrollbarBarColor = true;
            this.metroPanel6.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel6.VerticalScrollbarSize = 10;
            // 
            // ModeLabel6
            // 
            this.ModeLabel6.AutoSize = true;
            this.ModeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel6.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel6.Name = "ModeLabel6";
            this.ModeLabel6.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel6.TabIndex = 19;
            this.ModeLabel6.Click += new System.EventHandler(this.buttonRemote2_Click);
            // 
            // ULabel6
            // 
            this.ULabel6.AutoSize = true;
            this.ULabel6.BackColor = System.Drawing.Color.Transparent;
            this.ULabel6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel6.Location = new System.Drawing.Point(45, 0);
            this.ULabel6.Name = "ULabel6";
            this.ULabel6.Size = new System.Drawing.Size(43, 17);
            this.ULabel6.TabIndex = 18;
            this.ULabel6.Text = "label1";
            this.ULabel6.Click += new System.EventHandler(this.buttonRemote2_Click);
            // 
            // buttonRemote2
            // 
            this.buttonRemote2.BackColor = System.Drawing.Color.White;
            this.buttonRemote2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote2.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote2.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote2.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote2.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote2.MyNumber = 5;
            this.buttonRemote2.Name = "buttonRemote2";
            this.buttonRemote2.Selectable = false;
            this.buttonRemote2.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote2.TabIndex = 5;
            this.buttonRemote2.Text = "R2";
            this.buttonRemote2.UseVisualStyleBackColor = false;
            this.buttonRemote2.Click += new System.EventHandler(this.buttonRemote2_Click);
            // 
            // metroPanel5
            // 
            this.metroPanel5.Controls.Add(this.ModeLabel5);
            this.metroPanel5.Controls.Add(this.ULabel5);
            this.metroPanel5.Controls.Add(this.buttonRemote1);
            this.metroPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 10;
            this.metroPanel5.Location = new System.Drawing.Point(0, 140);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new System.Drawing.Size(125, 35);
            this.metroPanel5.TabIndex = 1;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 10;
            // 
            // ModeLabel5
            // 
            this.ModeLabel5.AutoSize = true;
            this.ModeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel5.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel5.Name = "ModeLabel5";
            this.ModeLabel5.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel5.TabIndex = 18;
            this.ModeLabel5.Click += new System.EventHandler(this.buttonRemote1_Click);
            // 
            // ULabel5
            // 
            this.ULabel5.AutoSize = true;
            this.ULabel5.BackColor = System.Drawing.Color.Transparent;
            this.ULabel5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel5.Location = new System.Drawing.Point(45, 0);
            this.ULabel5.Name = "ULabel5";
            this.ULabel5.Size = new System.Drawing.Size(43, 17);
            this.ULabel5.TabIndex = 17;
            this.ULabel5.Text = "label1";
            this.ULabel5.Click += new System.EventHandler(this.buttonRemote1_Click);
            // 
            // buttonRemote1
            // 
            this.buttonRemote1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonRemote1.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonRemote1.ColorSelected = System.Drawing.Color.White;
            this.buttonRemote1.ContextMenuStrip = this.metroContextMenu1;
            this.buttonRemote1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRemote1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemote1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRemote1.Location = new System.Drawing.Point(0, 0);
            this.buttonRemote1.MyNumber = 4;
            this.buttonRemote1.Name = "buttonRemote1";
            this.buttonRemote1.Selectable = false;
            this.buttonRemote1.Size = new System.Drawing.Size(125, 35);
            this.buttonRemote1.TabIndex = 4;
            this.buttonRemote1.Text = "R1";
            this.buttonRemote1.UseVisualStyleBackColor = true;
            this.buttonRemote1.Click += new System.EventHandler(this.buttonRemote1_Click);
            // 
            // metroPanel4
            // 
            this.metroPanel4.Controls.Add(this.ModeLabel4);
            this.metroPanel4.Controls.Add(this.ULabel4);
            this.metroPanel4.Controls.Add(this.buttonUnit4);
            this.metroPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            this.metroPanel4.Location = new System.Drawing.Point(0, 105);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(125, 35);
            this.metroPanel4.TabIndex = 1;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // ModeLabel4
            // 
            this.ModeLabel4.AutoSize = true;
            this.ModeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel4.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel4.Name = "ModeLabel4";
            this.ModeLabel4.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel4.TabIndex = 17;
            this.ModeLabel4.Click += new System.EventHandler(this.buttonUnit4_Click);
            // 
            // ULabel4
            // 
            this.ULabel4.AutoSize = true;
            this.ULabel4.BackColor = System.Drawing.Color.Transparent;
            this.ULabel4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel4.Location = new System.Drawing.Point(45, 0);
            this.ULabel4.Name = "ULabel4";
            this.ULabel4.Size = new System.Drawing.Size(43, 17);
            this.ULabel4.TabIndex = 16;
            this.ULabel4.Text = "label1";
            this.ULabel4.Click += new System.EventHandler(this.buttonUnit4_Click);
            // 
            // buttonUnit4
            // 
            this.buttonUnit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUnit4.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonUnit4.ColorSelected = System.Drawing.Color.White;
            this.buttonUnit4.ContextMenuStrip = this.metroContextMenu1;
            this.buttonUnit4.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonUnit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnit4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUnit4.Location = new System.Drawing.Point(0, 0);
            this.buttonUnit4.MyNumber = 3;
            this.buttonUnit4.Name = "buttonUnit4";
            this.buttonUnit4.Selectable = false;
            this.buttonUnit4.Size = new System.Drawing.Size(125, 35);
            this.buttonUnit4.TabIndex = 3;
            this.buttonUnit4.Text = "U4";
            this.buttonUnit4.UseVisualStyleBackColor = true;
            this.buttonUnit4.Click += new System.EventHandler(this.buttonUnit4_Click);
            // 
            // metroPanel3
            // 
            this.metroPanel3.Controls.Add(this.ModeLabel3);
            this.metroPanel3.Controls.Add(this.ULabel3);
            this.metroPanel3.Controls.Add(this.buttonUnit3);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(0, 70);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(125, 35);
            this.metroPanel3.TabIndex = 1;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // ModeLabel3
            // 
            this.ModeLabel3.AutoSize = true;
            this.ModeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel3.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel3.Name = "ModeLabel3";
            this.ModeLabel3.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel3.TabIndex = 16;
            this.ModeLabel3.Click += new System.EventHandler(this.buttonUnit3_Click);
            // 
            // ULabel3
            // 
            this.ULabel3.AutoSize = true;
            this.ULabel3.BackColor = System.Drawing.Color.Transparent;
            this.ULabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel3.Location = new System.Drawing.Point(45, 0);
            this.ULabel3.Name = "ULabel3";
            this.ULabel3.Size = new System.Drawing.Size(43, 17);
            this.ULabel3.TabIndex = 15;
            this.ULabel3.Text = "label1";
            this.ULabel3.Click += new System.EventHandler(this.buttonUnit3_Click);
            // 
            // buttonUnit3
            // 
            this.buttonUnit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUnit3.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonUnit3.ColorSelected = System.Drawing.Color.White;
            this.buttonUnit3.ContextMenuStrip = this.metroContextMenu1;
            this.buttonUnit3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonUnit3.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnit3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUnit3.Location = new System.Drawing.Point(0, 0);
            this.buttonUnit3.MyNumber = 2;
            this.buttonUnit3.Name = "buttonUnit3";
            this.buttonUnit3.Selectable = false;
            this.buttonUnit3.Size = new System.Drawing.Size(125, 35);
            this.buttonUnit3.TabIndex = 2;
            this.buttonUnit3.Text = "U3";
            this.buttonUnit3.UseVisualStyleBackColor = true;
            this.buttonUnit3.Click += new System.EventHandler(this.buttonUnit3_Click);
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.ModeLabel2);
            this.metroPanel2.Controls.Add(this.ULabel2);
            this.metroPanel2.Controls.Add(this.buttonUnit2);
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 35);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(125, 35);
            this.metroPanel2.TabIndex = 1;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // ModeLabel2
            // 
            this.ModeLabel2.AutoSize = true;
            this.ModeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel2.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel2.Name = "ModeLabel2";
            this.ModeLabel2.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel2.TabIndex = 15;
            this.ModeLabel2.Click += new System.EventHandler(this.buttonUnit2_Click);
            // 
            // ULabel2
            // 
            this.ULabel2.AutoSize = true;
            this.ULabel2.BackColor = System.Drawing.Color.Transparent;
            this.ULabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel2.Location = new System.Drawing.Point(45, 0);
            this.ULabel2.Name = "ULabel2";
            this.ULabel2.Size = new System.Drawing.Size(43, 17);
            this.ULabel2.TabIndex = 14;
            this.ULabel2.Text = "label1";
            this.ULabel2.Click += new System.EventHandler(this.buttonUnit2_Click);
            // 
            // buttonUnit2
            // 
            this.buttonUnit2.AllowDrop = true;
            this.buttonUnit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUnit2.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonUnit2.ColorSelected = System.Drawing.Color.White;
            this.buttonUnit2.ContextMenuStrip = this.metroContextMenu1;
            this.buttonUnit2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnit2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUnit2.Location = new System.Drawing.Point(0, 0);
            this.buttonUnit2.MyNumber = 1;
            this.buttonUnit2.Name = "buttonUnit2";
            this.buttonUnit2.Selectable = false;
            this.buttonUnit2.Size = new System.Drawing.Size(125, 35);
            this.buttonUnit2.TabIndex = 1;
            this.buttonUnit2.Text = "U2";
            this.buttonUnit2.UseVisualStyleBackColor = true;
            this.buttonUnit2.Click += new System.EventHandler(this.buttonUnit2_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.White;
            this.metroPanel1.Controls.Add(this.ModeLabel1);
            this.metroPanel1.Controls.Add(this.ULabel1);
            this.metroPanel1.Controls.Add(this.buttonUnit1);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(125, 35);
            this.metroPanel1.TabIndex = 1;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // ModeLabel1
            // 
            this.ModeLabel1.AutoSize = true;
            this.ModeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ModeLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeLabel1.Location = new System.Drawing.Point(45, 18);
            this.ModeLabel1.Name = "ModeLabel1";
            this.ModeLabel1.Size = new System.Drawing.Size(0, 13);
            this.ModeLabel1.TabIndex = 14;
            this.ModeLabel1.Click += new System.EventHandler(this.buttonUnit1_Click);
            // 
            // ULabel1
            // 
            this.ULabel1.AutoSize = true;
            this.ULabel1.BackColor = System.Drawing.Color.Transparent;
            this.ULabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ULabel1.Location = new System.Drawing.Point(45, 0);
            this.ULabel1.Name = "ULabel1";
            this.ULabel1.Size = new System.Drawing.Size(43, 17);
            this.ULabel1.TabIndex = 13;
            this.ULabel1.Text = "label1";
            this.ULabel1.Click += new System.EventHandler(this.buttonUnit1_Click);
            // 
            // buttonUnit1
            // 
            this.buttonUnit1.AllowDrop = true;
            this.buttonUnit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUnit1.ColorMark = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(130)))), ((int)(((byte)(213)))));
            this.buttonUnit1.ColorSelected = System.Drawing.Color.White;
            this.buttonUnit1.ContextMenuStrip = this.metroContextMenu1;
            this.buttonUnit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnit1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUnit1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUnit1.Location = new System.Drawing.Point(0, 0);
            this.buttonUnit1.MyNumber = 0;
            this.buttonUnit1.Name = "buttonUnit1";
            this.buttonUnit1.Selectable = false;
            this.buttonUnit1.Size = new System.Drawing.Size(125, 35);
            this.buttonUnit1.TabIndex = 0;
            this.buttonUnit1.Text = "U1";
            this.buttonUnit1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.buttonUnit1.UseVisualStyleBackColor = true;
            this.buttonUnit1.Click += new System.EventHandler(this.buttonUnit1_Click);
            // 
            // UnitListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.panelCustom1);
            this.Name = "UnitListControl";
            this.Size = new System.Drawing.Size(125, 385);
            this.panelCustom1.ResumeLayout(false);
            this.metroPanel11.ResumeLayout(false);
            this.metroPanel11.PerformLayout();
            this.metroPanel10.ResumeLayout(false);
            this.metroPanel10.PerformLayout();
            this.metroPanel9.ResumeLayout(false);
            this.metroPanel9.PerformLayout();
            this.metroPanel8.ResumeLayout(false);
            this.metroPanel8.PerformLayout();
            this.metroPanel7.ResumeLayout(false);
            this.metroPanel7.PerformLayout();
            this.metroPanel6.ResumeLayout(false);
            this.metroPanel6.PerformLayout();
            this.metroPanel5.ResumeLayout(false);
            this.metroPanel5.PerformLayout();
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonUnit3;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonUnit4;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote1;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote2;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote3;
        private CanEditor.Src.CustomTool.PanelCustom panelCustom1;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote6;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote5;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote4;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonUnit2;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonUnit1;
        private CanEditor.Src.CustomTool.ButtonUnitCustom buttonRemote7;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel11;
        private MetroFramework.Controls.MetroPanel metroPanel10;
        private MetroFramework.Controls.MetroPanel metroPanel9;
        private MetroFramework.Controls.MetroPanel metroPanel8;
        private MetroFramework.Controls.MetroPanel metroPanel7;
        private MetroFramework.Controls.MetroPanel metroPanel6;
        private MetroFramework.Controls.MetroPanel metroPanel5;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.Label ULabel1;
        private System.Windows.Forms.Label ULabel4;
        private System.Windows.Forms.Label ULabel3;
        private System.Windows.Forms.Label ULabel2;
        private System.Windows.Forms.Label ULabel9;
        private System.Windows.Forms.Label ULabel8;
        private System.Windows.Forms.Label ULabel7;
        private System.Windows.Forms.Label ULabel6;
        private System.Windows.Forms.Label ULabel5;
        private System.Windows.Forms.Label ULabel11;
        private System.Windows.Forms.Label ULabel10;
        private System.Windows.Forms.Label ModeLabel1;
        private System.Windows.Forms.Label ModeLabel11;
        private System.Windows.Forms.Label ModeLabel10;
        private System.Windows.Forms.Label ModeLabel9;
        private System.Windows.Forms.Label ModeLabel8;
        private System.Windows.Forms.Label ModeLabel7;
        private System.Windows.Forms.Label ModeLabel6;
        private System.Windows.Forms.Label ModeLabel5;
        private System.Windows.Forms.Label ModeLabel4;
        private System.Windows.Forms.Label ModeLabel3;
        private System.Windows.Forms.Label ModeLabel2;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
    }
}
