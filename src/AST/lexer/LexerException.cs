/*
 * Exception that only hands its message to ApplicationException, adding no state of its own.
 */
using System;

namespace Galaxy_Script_Editor.AST.lexer
{
	public class LexerException : ApplicationException
	{
		public LexerException(string message) : base(message)
		{
		}
	}
}
