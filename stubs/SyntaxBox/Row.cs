// Stand-in for the editor control library used by the editor: one line of a SyntaxDocument.
namespace Alsing.SourceCode
{
	public class Row
	{
		private readonly SyntaxDocument document;

		// Changed by the document itself without raising its change event.
		internal string text;

		internal Row(SyntaxDocument document, string text)
		{
			this.document = document;
			this.text = text;
		}

		/// <summary>
		/// The line without its line break; a trailing '\r' set with it is dropped. Setting it
		/// updates the document and the control.
		/// </summary>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = (value ?? "").TrimEnd('\r');
				document.OnChange();
			}
		}

		public bool Breakpoint { get; set; }

		public bool Executing { get; set; }

		public void SetText(string text)
		{
			Text = text;
		}

		/// <summary>
		/// The tabs and spaces the line starts with.
		/// </summary>
		public string GetLeadingWhitespace()
		{
			int i = 0;
			while (i < text.Length && (text[i] == '\t' || text[i] == ' '))
			{
				i++;
			}
			return text.Substring(0, i);
		}

		/// <summary>
		/// Same as GetLeadingWhitespace.
		/// </summary>
		public string GetVirtualLeadingWhitespace()
		{
			return GetLeadingWhitespace();
		}
	}
}
