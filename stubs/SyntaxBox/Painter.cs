// Stand-in for the editor control library used by the editor: pixel positions of text in a SyntaxBoxControl.
using System.Drawing;
using Alsing.SourceCode;

namespace Alsing.Windows.Forms
{
	public class Painter
	{
		private readonly SyntaxBoxControl control;

		internal Painter(SyntaxBoxControl control)
		{
			this.control = control;
		}

		/// <summary>
		/// The top left pixel, inside the control, of column X of line Y.
		/// </summary>
		public Point GetTextPointPixelPos(TextPoint pos)
		{
			return control.PixelPos(pos.X, pos.Y);
		}
	}
}
