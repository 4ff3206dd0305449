// Stand-in for the editor control library used by the editor: the caret of a SyntaxBoxControl.
using Alsing.SourceCode;

namespace Alsing.Windows.Forms
{
	public class Caret
	{
		private readonly SyntaxBoxControl control;

		// Set by the control, which keeps them inside the document.
		internal int x;
		internal int y;

		internal Caret(SyntaxBoxControl control)
		{
			this.control = control;
		}

		/// <summary>
		/// A copy of the caret position: X the column, Y the line, both from 0.
		/// </summary>
		public TextPoint Position
		{
			get
			{
				return new TextPoint(x, y);
			}
		}

		/// <summary>
		/// Moves the caret, kept inside the document, and raises the control's CaretChange.
		/// </summary>
		public void SetPos(TextPoint pos)
		{
			control.MoveCaret(pos.X, pos.Y);
		}
	}
}
