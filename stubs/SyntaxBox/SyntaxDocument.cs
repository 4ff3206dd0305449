// Stand-in for the editor control library used by the editor: the text shown by SyntaxBoxControl, as rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Alsing.SourceCode
{
	public class SyntaxDocument : Component
	{
		private readonly List<Row> rows = new List<Row>();

		public SyntaxDocument()
		{
			rows.Add(new Row(this, ""));
		}

		public SyntaxDocument(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>
		/// Raised after every change; the control listens to it and repaints.
		/// </summary>
		internal event EventHandler Change;

		// Kept as plain values: there is no syntax colouring and no undo.
		public string SyntaxFile { get; set; }

		public int MaxUndoBufferSize { get; set; }

		public int UndoStep { get; set; }

		public bool Modified { get; set; }

		internal int Count
		{
			get
			{
				return rows.Count;
			}
		}

		public Row this[int index]
		{
			get
			{
				return rows[index];
			}
		}

		/// <summary>
		/// The rows joined by "\r\n". Setting it accepts "\r\n", "\r" and "\n" as line breaks.
		/// </summary>
		public string Text
		{
			get
			{
				return string.Join("\n", Lines);
			}
			set
			{
				rows.Clear();
				foreach (string line in SplitLines(value))
				{
					rows.Add(new Row(this, line));
				}
				OnChange();
			}
		}

		/// <summary>
		/// The rows, each but the last with the '\r' of its line break at its end.
		/// </summary>
		public string[] Lines
		{
			get
			{
				string[] lines = new string[rows.Count];
				for (int i = 0; i < rows.Count; i++)
				{
					lines[i] = i < rows.Count - 1 ? rows[i].text + "\r" : rows[i].text;
				}
				return lines;
			}
			set
			{
				Text = string.Join("\n", value ?? new string[0]);
			}
		}

		/// <summary>
		/// Inserts text, which may hold line breaks, at column x of line y. The caret does not move.
		/// </summary>
		public void InsertText(string text, int x, int y)
		{
			Insert(text, x, y);
		}

		public void ResetVisibleRows()
		{
			RaiseChange();
		}

		public void InvokeChange()
		{
			RaiseChange();
		}

		internal static string[] SplitLines(string text)
		{
			return (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
		}

		/// <summary>
		/// Inserts text at column x of line y and returns the point just after it.
		/// </summary>
		internal TextPoint Insert(string text, int x, int y)
		{
			Row row = rows[y];
			x = Math.Max(0, Math.Min(x, row.text.Length));
			string after = row.text.Substring(x);
			string[] parts = SplitLines(text);
			row.text = row.text.Substring(0, x) + parts[0];
			for (int i = 1; i < parts.Length; i++)
			{
				row = new Row(this, parts[i]);
				rows.Insert(y + i, row);
			}
			TextPoint end = new TextPoint(row.text.Length, y + parts.Length - 1);
			row.text += after;
			OnChange();
			return end;
		}

		/// <summary>
		/// Removes the character before column x of line y, or joins the line to the one above at
		/// column 0. Returns the point where the caret goes, or null when nothing changed.
		/// </summary>
		internal TextPoint DeleteBefore(int x, int y)
		{
			Row row = rows[y];
			if (x > 0)
			{
				row.text = row.text.Remove(x - 1, 1);
				OnChange();
				return new TextPoint(x - 1, y);
			}
			if (y == 0)
			{
				return null;
			}
			Row above = rows[y - 1];
			TextPoint end = new TextPoint(above.text.Length, y - 1);
			above.text += row.text;
			rows.RemoveAt(y);
			OnChange();
			return end;
		}

		/// <summary>
		/// Removes the character at column x of line y, or joins the next line to it at the end of
		/// the line. Returns false when nothing changed.
		/// </summary>
		internal bool DeleteAt(int x, int y)
		{
			Row row = rows[y];
			if (x < row.text.Length)
			{
				row.text = row.text.Remove(x, 1);
			}
			else if (y + 1 < rows.Count)
			{
				row.text += rows[y + 1].text;
				rows.RemoveAt(y + 1);
			}
			else
			{
				return false;
			}
			OnChange();
			return true;
		}

		internal void OnChange()
		{
			Modified = true;
			RaiseChange();
		}

		private void RaiseChange()
		{
			EventHandler handler = Change;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
