/*
 * Builds the About dialog in code: a label with the program's name and one OK button, shown as a
 * fixed dialog centred on its parent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
	/// <summary>
	/// The About dialog: names the program and has a button that closes it.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			Label nameLabel = new Label();
			nameLabel.AutoSize = true;
			nameLabel.Location = new Point(12, 15);
			// The label copies the main window's title through Form1.inst, so that instance must
			// exist before this dialog is made.
			nameLabel.Text = Form1.inst.Text;

			Button okButton = new Button();
			okButton.Location = new Point(80, 45);
			okButton.Size = new Size(75, 23);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;

			Controls.Add(nameLabel);
			Controls.Add(okButton);
			// One button serves as both accept and cancel button, so Enter, Escape and a click all
			// close the dialog with DialogResult.OK.
			AcceptButton = okButton;
			CancelButton = okButton;
			ClientSize = new Size(235, 80);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About";
		}
	}
}
