using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
	/// <summary>
	/// The output pane. Text can not be marked as a link under Mono, so a click on the
	/// "FILE" [line,pos] part of a line raises LinkClicked with exactly that text.
	/// </summary>
	public class RichTextBoxEx : RichTextBox
	{
		private static readonly Regex linkPattern = new Regex("\"[^\"]*\" \\[\\d+,\\d+\\]");

		protected override void OnMouseClick(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				int index = GetCharIndexFromPosition(e.Location);
				int line = GetLineFromCharIndex(index);
				string[] lines = Lines;
				if(line >= 0 && line < lines.Length)
				{
					int column = index - GetFirstCharIndexFromLine(line);
					foreach(Match match in linkPattern.Matches(lines[line]))
					{
						if(column >= match.Index && column < match.Index + match.Length)
						{
							OnLinkClicked(new LinkClickedEventArgs(match.Value));
							break;
						}
					}
				}
			}
			base.OnMouseClick(e);
		}
	}
}
