/*
 * Wraps a TextReader so that characters can be pushed back. Read and Peek return pushed values
 * last-in first-out before they consult the underlying reader.
 */
using System.IO;
using System.Collections;

namespace Galaxy_Script_Editor.AST.lexer
{
	class PushbackReader
	{
		private TextReader reader;
		private Stack stack = new Stack();
		internal PushbackReader(TextReader reader)
		{
			this.reader = reader;
		}
		internal int Peek()
		{
			if (this.stack.Count > 0)
			{
				return (int)this.stack.Peek();
			}
			return this.reader.Peek();
		}
		internal int Read()
		{
			if (this.stack.Count > 0)
			{
				return (int)this.stack.Pop();
			}
			return this.reader.Read();
		}
		/// <summary>
		/// Any int can be pushed, and the last value pushed is the first one read or peeked.
		/// </summary>
		internal void Unread(int v)
		{
			this.stack.Push(v);
		}
	}
}
