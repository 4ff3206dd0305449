using System.Drawing;
using System.Windows.Forms;

namespace Galaxy_Script_Editor.Autocomplete {
	/// <summary>
	/// Owner-drawn list of autocomplete entries: each Item is drawn as its icon from ImageList,
	/// followed by its DisplayedText.
	/// </summary>
	public class MyListBox : ListBox {
		private ImageList imageList = new ImageList();

		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; }
		}

		public MyListBox()
		{
			// One row per 16x16 icon; CustomAutocompleteForm sizes the list by 16 px a row.
			ItemHeight = 16;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				Item item = (Item)Items[e.Index];
				e.Graphics.DrawImage(imageList.Images[item.ImageIndex], e.Bounds.Left, e.Bounds.Top, 16, 16);
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(item.DisplayedText, e.Font, brush, e.Bounds.Left + 16, e.Bounds.Top + 1);
				}
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}

		/// <summary>
		/// One autocomplete entry. position and scopeEnd hold (line, column) in X and Y.
		/// </summary>
		public class Item
		{
			public string DisplayedText { get; set; }
			public string InsertText { get; set; }
			/// <summary>
			/// Lower-cased text the search text is matched against.
			/// </summary>
			public string CheckText { get; set; }
			public int ImageIndex { get; set; }
			/// <summary>
			/// Kind prefix and name, e.g. "M/name" for a method; unique within a tree.
			/// </summary>
			public string Identifier { get; set; }
			public Point position;
			public Point scopeEnd;

			public override string ToString()
			{
				return DisplayedText;
			}
		}
	}
}
