namespace Galaxy_Script_Editor
{
	partial class OptionsForm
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
			this.minSearchLengthLabel = new System.Windows.Forms.Label();
			this.minSearchLengthBox = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.minSearchLengthBox)).BeginInit();
			this.SuspendLayout();
			// 
			// minSearchLengthLabel
			// 
			this.minSearchLengthLabel.AutoSize = true;
			this.minSearchLengthLabel.Location = new System.Drawing.Point(12, 14);
			this.minSearchLengthLabel.Name = "minSearchLengthLabel";
			this.minSearchLengthLabel.Size = new System.Drawing.Size(190, 13);
			this.minSearchLengthLabel.TabIndex = 0;
			this.minSearchLengthLabel.Text = "Autocomplete minimum search length";
			// 
			// minSearchLengthBox
			// 
			this.minSearchLengthBox.Location = new System.Drawing.Point(220, 12);
			this.minSearchLengthBox.Maximum = new decimal(new int[] {
			-1,
			0,
			0,
			0});
			this.minSearchLengthBox.Name = "minSearchLengthBox";
			this.minSearchLengthBox.Size = new System.Drawing.Size(60, 20);
			this.minSearchLengthBox.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(124, 48);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(205, 48);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(292, 83);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.minSearchLengthBox);
			this.Controls.Add(this.minSearchLengthLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			((System.ComponentModel.ISupportInitialize)(this.minSearchLengthBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label minSearchLengthLabel;
		private System.Windows.Forms.NumericUpDown minSearchLengthBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
