// Stand-in for the editor control library used by the editor: a column (X) and line (Y), both from 0.
namespace Alsing.SourceCode
{
	public class TextPoint
	{
		public TextPoint(int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }
	}
}
