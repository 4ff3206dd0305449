namespace Galaxy_Script_Editor
{
    partial class ToolTipForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolTipForm));
            this.prefixLabel = new System.Windows.Forms.Label();
            this.boldLabel = new System.Windows.Forms.Label();
            this.postfixLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // prefixLabel
            // 
            this.prefixLabel.AutoSize = true;
            this.prefixLabel.Location = new System.Drawing.Point(0, 0);
            this.prefixLabel.Margin = new System.Windows.Forms.Padding(0);
            this.prefixLabel.Name = "prefixLabel";
            this.prefixLabel.Size = new System.Drawing.Size(35, 13);
            this.prefixLabel.TabIndex = 0;
            this.prefixLabel.Text = "label1";
            // 
            // boldLabel
            // 
            this.boldLabel.AutoSize = true;
            this.boldLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boldLabel.Location = new System.Drawing.Point(61, 0);
            this.boldLabel.Margin = new System.Windows.Forms.Padding(0);
            this.boldLabel.Name = "boldLabel";
            this.boldLabel.Size = new System.Drawing.Size(41, 13);
            this.boldLabel.TabIndex = 1;
            this.boldLabel.Text = "label1";
            // 
            // postfixLabel
            // 
            this.postfixLabel.AutoSize = true;
            this.postfixLabel.Location = new System.Drawing.Point(108, 0);
            this.postfixLabel.Margin = new System.Windows.Forms.Padding(0);
            this.postfixLabel.Name = "postfixLabel";
            this.postfixLabel.Size = new System.Drawing.Size(35, 13);
            this.postfixLabel.TabIndex = 2;
            this.postfixLabel.Text = "label1";
            // 
            // ToolTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(295, 13);
            this.Controls.Add(this.postfixLabel);
            this.Controls.Add(this.boldLabel);
            this.Controls.Add(this.prefixLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolTipForm";
            this.Text = "ToolTipForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label prefixLabel;
        private System.Windows.Forms.Label boldLabel;
        private System.Windows.Forms.Label postfixLabel;
    }
}
