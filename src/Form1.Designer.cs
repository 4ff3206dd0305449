namespace Galaxy_Script_Editor
{
	partial class Form1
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.sbControl = new Alsing.Windows.Forms.SyntaxBoxControl();
			this.sbDoc = new Alsing.SourceCode.SyntaxDocument(this.components);
			this.outputBox = new RichTextBoxEx();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.emptyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultSkeletonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.includeOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customSkeletonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reloadIncludesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.convertTabToSpacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openDebuggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutTheDebuggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ParserStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.sbControl);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.outputBox);
			this.splitContainer1.Size = new System.Drawing.Size(617, 415);
			this.splitContainer1.SplitterDistance = 287;
			this.splitContainer1.TabIndex = 1;
			// 
			// sbControl
			// 
			this.sbControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
			this.sbControl.AutoListPosition = null;
			this.sbControl.AutoListSelectedText = "a123";
			this.sbControl.AutoListVisible = false;
			this.sbControl.BackColor = System.Drawing.Color.White;
			this.sbControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
			this.sbControl.CopyAsRTF = false;
			this.sbControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbControl.Document = this.sbDoc;
			this.sbControl.FontName = "Courier new";
			this.sbControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.sbControl.InfoTipCount = 1;
			this.sbControl.InfoTipPosition = null;
			this.sbControl.InfoTipSelectedIndex = 1;
			this.sbControl.InfoTipVisible = false;
			this.sbControl.Location = new System.Drawing.Point(0, 0);
			this.sbControl.LockCursorUpdate = false;
			this.sbControl.Name = "sbControl";
			this.sbControl.ShowScopeIndicator = false;
			this.sbControl.Size = new System.Drawing.Size(617, 287);
			this.sbControl.SmoothScroll = false;
			this.sbControl.SplitviewH = -4;
			this.sbControl.SplitviewV = -4;
			this.sbControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.sbControl.TabIndex = 0;
			this.sbControl.Text = "syntaxBoxControl1";
			this.sbControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
			this.sbControl.CaretChange += new System.EventHandler(this.sbControl_CaretChange);
			this.sbControl.TextChanged += new System.EventHandler(this.sbControl_TextChanged);
			this.sbControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sbControl_KeyDown);
			this.sbControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sbControl_MouseDown);
			// 
			// sbDoc
			// 
			this.sbDoc.Lines = new string[] {
        ""};
			this.sbDoc.MaxUndoBufferSize = 1000;
			this.sbDoc.Modified = false;
			this.sbDoc.UndoStep = 0;
			// 
			// outputBox
			// 
			this.outputBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.outputBox.Location = new System.Drawing.Point(0, 0);
			this.outputBox.Name = "outputBox";
			this.outputBox.ReadOnly = true;
			this.outputBox.Size = new System.Drawing.Size(617, 124);
			this.outputBox.TabIndex = 0;
			this.outputBox.Text = "";
			this.outputBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.outputBox_LinkClicked);
			this.outputBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.outputBox_MouseClick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filesToolStripMenuItem,
            this.editToolStripMenuItem,
            this.debugToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(617, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// filesToolStripMenuItem
			// 
			this.filesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
			this.filesToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
			this.filesToolStripMenuItem.Text = "Files";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyToolStripMenuItem,
            this.defaultSkeletonToolStripMenuItem,
            this.includeOnlyToolStripMenuItem,
            this.customSkeletonsToolStripMenuItem});
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.newToolStripMenuItem.Text = "New";
			// 
			// emptyToolStripMenuItem
			// 
			this.emptyToolStripMenuItem.Name = "emptyToolStripMenuItem";
			this.emptyToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.emptyToolStripMenuItem.Text = "Empty";
			this.emptyToolStripMenuItem.Click += new System.EventHandler(this.emptyToolStripMenuItem_Click);
			// 
			// defaultSkeletonToolStripMenuItem
			// 
			this.defaultSkeletonToolStripMenuItem.Name = "defaultSkeletonToolStripMenuItem";
			this.defaultSkeletonToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.defaultSkeletonToolStripMenuItem.Text = "Default skeleton";
			this.defaultSkeletonToolStripMenuItem.Click += new System.EventHandler(this.defaultSkeletonToolStripMenuItem_Click);
			// 
			// includeOnlyToolStripMenuItem
			// 
			this.includeOnlyToolStripMenuItem.Name = "includeOnlyToolStripMenuItem";
			this.includeOnlyToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.includeOnlyToolStripMenuItem.Text = "Include only";
			this.includeOnlyToolStripMenuItem.Click += new System.EventHandler(this.includeOnlyToolStripMenuItem_Click);
			// 
			// customSkeletonsToolStripMenuItem
			// 
			this.customSkeletonsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewToolStripMenuItem});
			this.customSkeletonsToolStripMenuItem.Name = "customSkeletonsToolStripMenuItem";
			this.customSkeletonsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.customSkeletonsToolStripMenuItem.Text = "Custom skeletons";
			// 
			// addNewToolStripMenuItem
			// 
			this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
			this.addNewToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.addNewToolStripMenuItem.Text = "Add new";
			this.addNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.saveAsToolStripMenuItem.Text = "Save as";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadIncludesToolStripMenuItem,
            this.convertTabToSpacesToolStripMenuItem,
            this.optionsToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.editToolStripMenuItem.Text = "Edit";
			// 
			// reloadIncludesToolStripMenuItem
			// 
			this.reloadIncludesToolStripMenuItem.Name = "reloadIncludesToolStripMenuItem";
			this.reloadIncludesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.reloadIncludesToolStripMenuItem.Text = "Reload includes";
			this.reloadIncludesToolStripMenuItem.Click += new System.EventHandler(this.reloadIncludesToolStripMenuItem_Click);
			// 
			// convertTabToSpacesToolStripMenuItem
			// 
			this.convertTabToSpacesToolStripMenuItem.Name = "convertTabToSpacesToolStripMenuItem";
			this.convertTabToSpacesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.convertTabToSpacesToolStripMenuItem.Text = "Convert tab to spaces";
			this.convertTabToSpacesToolStripMenuItem.Click += new System.EventHandler(this.convertTabToSpacesToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.optionsToolStripMenuItem.Text = "Options";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// debugToolStripMenuItem
			// 
			this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDebuggerToolStripMenuItem,
            this.aboutTheDebuggerToolStripMenuItem});
			this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
			this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.debugToolStripMenuItem.Text = "Debug";
			this.debugToolStripMenuItem.Visible = false;
			// 
			// openDebuggerToolStripMenuItem
			// 
			this.openDebuggerToolStripMenuItem.Name = "openDebuggerToolStripMenuItem";
			this.openDebuggerToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.openDebuggerToolStripMenuItem.Text = "Open debugger";
			this.openDebuggerToolStripMenuItem.Click += new System.EventHandler(this.openDebuggerToolStripMenuItem_Click);
			// 
			// aboutTheDebuggerToolStripMenuItem
			// 
			this.aboutTheDebuggerToolStripMenuItem.Name = "aboutTheDebuggerToolStripMenuItem";
			this.aboutTheDebuggerToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.aboutTheDebuggerToolStripMenuItem.Text = "About the debugger";
			this.aboutTheDebuggerToolStripMenuItem.Click += new System.EventHandler(this.aboutTheDebuggerToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ParserStatusLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 439);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(617, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// ParserStatusLabel
			// 
			this.ParserStatusLabel.Name = "ParserStatusLabel";
			this.ParserStatusLabel.Size = new System.Drawing.Size(76, 17);
			this.ParserStatusLabel.Text = "Parsing done";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(617, 461);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Daltato Galaxy Script Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Move += new System.EventHandler(this.Form1_Move);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Alsing.Windows.Forms.SyntaxBoxControl sbControl;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem filesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem emptyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem defaultSkeletonToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reloadIncludesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel ParserStatusLabel;
		private RichTextBoxEx outputBox;
		public Alsing.SourceCode.SyntaxDocument sbDoc;
		private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openDebuggerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutTheDebuggerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem includeOnlyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customSkeletonsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem convertTabToSpacesToolStripMenuItem;
	}
}
