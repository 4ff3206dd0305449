/*
 * Dialog that drives the script debugger in two stages. Reset builds an Executer from type-checked
 * data and shows the start panel with its executable methods. Run swaps to the debug panel and
 * starts the chosen method. Halt and end notifications from the Executer may come from another
 * thread, so they are marshalled to the UI thread before touching controls. Each halt rebuilds the
 * tree with fields, then the call stack.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.Debug.Datatypes;

namespace Galaxy_Script_Editor.Debug {
    public class DebugForm : Form {
        private IContainer components;
        private Label label1;
        private ListBox methodList;
        private Panel initPanel;
        private Button BTNClose;
        private Button BTNRun;
        private Panel debugPanel;
        private TreeView callTree;
        private Label label2;
        private Button BTNStop;
        private Button BTNStep;
        private Executer executer;
        private Button BTNDebugRun;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout places both panels side by side; Reset and Run later move and show them
        /// so only one is visible at a time.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugForm));
            this.label1 = new System.Windows.Forms.Label();
            this.methodList = new System.Windows.Forms.ListBox();
            this.initPanel = new System.Windows.Forms.Panel();
            this.BTNClose = new System.Windows.Forms.Button();
            this.BTNRun = new System.Windows.Forms.Button();
            this.debugPanel = new System.Windows.Forms.Panel();
            this.BTNStep = new System.Windows.Forms.Button();
            this.BTNDebugRun = new System.Windows.Forms.Button();
            this.BTNStop = new System.Windows.Forms.Button();
            this.callTree = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.initPanel.SuspendLayout();
            this.debugPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Avalible methods";
            // 
            // methodList
            // 
            this.methodList.FormattingEnabled = true;
            this.methodList.Location = new System.Drawing.Point(12, 25);
            this.methodList.Name = "methodList";
            this.methodList.Size = new System.Drawing.Size(180, 186);
            this.methodList.TabIndex = 1;
            // 
            // initPanel
            // 
            this.initPanel.Controls.Add(this.BTNClose);
            this.initPanel.Controls.Add(this.BTNRun);
            this.initPanel.Controls.Add(this.methodList);
            this.initPanel.Controls.Add(this.label1);
            this.initPanel.Location = new System.Drawing.Point(910, 116);
            this.initPanel.Name = "initPanel";
            this.initPanel.Size = new System.Drawing.Size(205, 251);
            this.initPanel.TabIndex = 2;
            // 
            // BTNClose
            // 
            this.BTNClose.Location = new System.Drawing.Point(117, 217);
            this.BTNClose.Name = "BTNClose";
            this.BTNClose.Size = new System.Drawing.Size(75, 23);
            this.BTNClose.TabIndex = 3;
            this.BTNClose.Text = "Close";
            this.BTNClose.UseVisualStyleBackColor = true;
            this.BTNClose.Click += new System.EventHandler(this.BTNClose_Click);
            // 
            // BTNRun
            // 
            this.BTNRun.Location = new System.Drawing.Point(12, 217);
            this.BTNRun.Name = "BTNRun";
            this.BTNRun.Size = new System.Drawing.Size(75, 23);
            this.BTNRun.TabIndex = 2;
            this.BTNRun.Text = "Run";
            this.BTNRun.UseVisualStyleBackColor = true;
            this.BTNRun.Click += new System.EventHandler(this.BTNRun_Click);
            // 
            // debugPanel
            // 
            this.debugPanel.Controls.Add(this.BTNStep);
            this.debugPanel.Controls.Add(this.BTNDebugRun);
            this.debugPanel.Controls.Add(this.BTNStop);
            this.debugPanel.Controls.Add(this.callTree);
            this.debugPanel.Controls.Add(this.label2);
            this.debugPanel.Location = new System.Drawing.Point(0, 0);
            this.debugPanel.Name = "debugPanel";
            this.debugPanel.Size = new System.Drawing.Size(660, 488);
            this.debugPanel.TabIndex = 3;
            // 
            // BTNStep
            // 
            this.BTNStep.Location = new System.Drawing.Point(96, 455);
            this.BTNStep.Name = "BTNStep";
            this.BTNStep.Size = new System.Drawing.Size(75, 23);
            this.BTNStep.TabIndex = 5;
            this.BTNStep.Text = "Step";
            this.BTNStep.UseVisualStyleBackColor = true;
            this.BTNStep.Click += new System.EventHandler(this.BTNStep_Click);
            // 
            // BTNDebugRun
            // 
            this.BTNDebugRun.Location = new System.Drawing.Point(15, 455);
            this.BTNDebugRun.Name = "BTNDebugRun";
            this.BTNDebugRun.Size = new System.Drawing.Size(75, 23);
            this.BTNDebugRun.TabIndex = 4;
            this.BTNDebugRun.Text = "Run";
            this.BTNDebugRun.UseVisualStyleBackColor = true;
            this.BTNDebugRun.Click += new System.EventHandler(this.BTNDebugRun_Click);
            // 
            // BTNStop
            // 
            this.BTNStop.Location = new System.Drawing.Point(546, 455);
            this.BTNStop.Name = "BTNStop";
            this.BTNStop.Size = new System.Drawing.Size(100, 23);
            this.BTNStop.TabIndex = 3;
            this.BTNStop.Text = "Stop debugging";
            this.BTNStop.UseVisualStyleBackColor = true;
            this.BTNStop.Click += new System.EventHandler(this.BTNStop_Click);
            // 
            // callTree
            // 
            this.callTree.Location = new System.Drawing.Point(15, 25);
            this.callTree.Name = "callTree";
            this.callTree.Size = new System.Drawing.Size(631, 424);
            this.callTree.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Callstack";
            // 
            // DebugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 541);
            this.ControlBox = false;
            this.Controls.Add(this.debugPanel);
            this.Controls.Add(this.initPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DebugForm";
            this.Text = "Debugger";
            this.initPanel.ResumeLayout(false);
            this.initPanel.PerformLayout();
            this.debugPanel.ResumeLayout(false);
            this.debugPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        public DebugForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wraps a method so the ListBox shows its name through ToString while keeping the
        /// declaration for Run.
        /// </summary>
        class LBItem {
            public AMethodDecl method;
            public LBItem(AMethodDecl method) {
                this.method = method;
            }

            public override string ToString() {
                return method.GetName().Text;
            }
        }

        internal void Reset(AST.Phases.TypeChecking.Data data) {
            debugPanel.Visible = false;
            initPanel.Visible = true;
            // Moves the start panel to the origin and fits the window to it, since the layout
            // places it to the right of the debug panel.
            initPanel.Left = initPanel.Top = 0;
            ClientSize = new Size(initPanel.Width, initPanel.Height);

            executer = new Executer(data);

            methodList.Items.Clear();
            foreach (var method in executer.GetExecutableMethods()) {
                methodList.Items.Add(new LBItem(method));
            }
            // Run is disabled when the list is empty; otherwise the first method is preselected so
            // Run has a selection.
            if(methodList.Items.Count == 0) {
                BTNRun.Enabled = false;
            } else {
                BTNRun.Enabled = true;
                methodList.SelectedIndex = 0;
            }
        }

        private void BTNClose_Click(object sender, EventArgs e) {
            Hide();
        }


        private void BTNRun_Click(object sender, EventArgs e) {
            AMethodDecl method = ((LBItem)methodList.SelectedItem).method;
            
            initPanel.Hide();         
            debugPanel.Show();
            ClientSize = new Size(debugPanel.Width, debugPanel.Height);

            executer.OnDebugHalted += new Executer.DebugHalted(OnDebugHalted);
            executer.OnExecutionEnded += OnDebugEnded;
            executer.Execute(method);
        }

        private void OnDebugHalted() {
            // Invoke re-runs this handler on the UI thread, and this call returns without touching
            // controls.
            if(this.InvokeRequired) {
                this.Invoke(new Executer.DebugHalted(OnDebugHalted));
                return;
            }

            callTree.Nodes.Clear();
            TreeNode fieldsNode = new TreeNode("Fields");
            foreach(var ent in executer.fields) {
                TreeNode node = ent.Value.AsTreeNode(ent.Key);
                fieldsNode.Nodes.Add(node);
            }
            callTree.Nodes.Add(fieldsNode);

            // Frames are added from the last callstack entry to the first, so the last entry
            // appears directly below Fields.
            for(int i = executer.callstack.Count - 1; i >= 0; i --) {
                var call = executer.callstack[i];
                TreeNode node = new TreeNode(call.Method.GetName().Text);

                foreach(var ent in call.locals) {
                    TreeNode lnode = ent.Value.AsTreeNode(ent.Key);
                    node.Nodes.Add(lnode);
                }
                callTree.Nodes.Add(node);
            }
            callTree.ExpandAll();
        }

        private void OnDebugEnded() {
            if (this.InvokeRequired) {
                // Reuses the DebugHalted delegate type, which fits because both handlers take no
                // arguments.
                this.Invoke(new Executer.DebugHalted(OnDebugEnded));
                return;
            }

            Hide();
        }

        private void BTNDebugRun_Click(object sender, EventArgs e) {
            executer.Run();
        }

        private void BTNStep_Click(object sender, EventArgs e) {
            executer.Step();
        }

        private void BTNStop_Click(object sender, EventArgs e) {
            executer.Close();
            Hide();
        }
    }
}
