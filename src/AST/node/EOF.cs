using System;
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// The token the lexer returns at the end of input.
    /// </summary>
    public sealed class EOF : Token
    {
        public EOF()
        {
            Text = "";
        }

        public EOF(int line, int pos)
        {
            Text = "";
            Line = line;
            Pos = pos;
        }

        public override Object Clone()
        {
            return new EOF(Line, Pos);
        }

        public override void Apply(Switch sw)
        {
            ((Analysis) sw).CaseEOF(this);
        }
    }
}
