using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
	/// <summary>
	/// Asks for one line of text. OK and Cancel close it with that DialogResult, and UserString
	/// holds what was typed.
	/// </summary>
	public partial class GetStringDialog : Form
	{
		public GetStringDialog(string title, string label)
		{
			InitializeComponent();
			Text = title;
			stringLabel.Text = label;
		}

		public string UserString
		{
			get { return stringBox.Text; }
		}
	}
}
