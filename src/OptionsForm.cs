using System;
using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
	/// <summary>
	/// Edit > Options: shows and changes Options.AutocompleteMinSearchLength.
	/// </summary>
	public partial class OptionsForm : Form
	{
		public OptionsForm()
		{
			InitializeComponent();
			minSearchLengthBox.Value = Options.AutocompleteMinSearchLength;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// The setter refuses values below 1; the dialog then stays open.
			try
			{
				Options.AutocompleteMinSearchLength = (uint)minSearchLengthBox.Value;
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Invalid value");
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
