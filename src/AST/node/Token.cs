using System;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// A leaf of the tree: the text the lexer read and where it starts (line and column from 1).
    /// </summary>
    public abstract class Token : Node
    {
        private string _text_;
        private int _line_;
        private int _pos_;

        public virtual string Text
        {
            get { return _text_; }
            set { _text_ = value; }
        }

        public int Line
        {
            get { return _line_; }
            set { _line_ = value; }
        }

        public int Pos
        {
            get { return _pos_; }
            set { _pos_ = value; }
        }

        public override string ToString()
        {
            return Text;
        }

        internal override void RemoveChild(Node child)
        {
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
        }
    }
}
