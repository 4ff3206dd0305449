/*
 * Root node that ties the parsed source file to the end-of-input token. Each setter unparents the
 * old child and detaches the new one from any former parent before adopting it, which keeps the
 * single-parent rule of Node. RemoveChild and ReplaceChild are how Node.ReplaceBy and other nodes'
 * setters reach these two fields.
 */
using System;
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// The root the parser returns: the source file and the end of input after it.
    /// </summary>
    public sealed class Start : Node
    {
        private PSourceFile _base_;
        private EOF _eof_;

        public Start()
        {
        }

        public Start(PSourceFile _base_, EOF _eof_)
        {
            // Goes through the setters, so the nodes passed in are detached from any former
            // parent.
            SetPSourceFile(_base_);
            SetEOF(_eof_);
        }

        public override Object Clone()
        {
            // Clones both children deeply through CloneNode; a null child stays null, and the new
            // root has no parent.
            return new Start((PSourceFile) CloneNode(_base_), (EOF) CloneNode(_eof_));
        }

        public override void Apply(Switch sw)
        {
            ((Analysis) sw).CaseStart(this);
        }

        public PSourceFile GetPSourceFile()
        {
            return _base_;
        }

        public void SetPSourceFile(PSourceFile node)
        {
            if(_base_ != null)
            {
                // The old child is unparented first; then node is taken from its current parent,
                // so moving a source file from one Start to another leaves the first with a null
                // base.
                _base_.Parent(null);
            }

            if(node != null)
            {
                if(node.Parent() != null)
                {
                    node.Parent().RemoveChild(node);
                }

                node.Parent(this);
            }

            _base_ = node;
        }

        public EOF GetEOF()
        {
            return _eof_;
        }

        public void SetEOF(EOF node)
        {
            if(_eof_ != null)
            {
                _eof_.Parent(null);
            }

            if(node != null)
            {
                if(node.Parent() != null)
                {
                    node.Parent().RemoveChild(node);
                }

                node.Parent(this);
            }

            _eof_ = node;
        }

        internal override void RemoveChild(Node child)
        {
            if(_base_ == child)
            {
                // Only clears the field; the caller's setter then gives the child its new parent.
                _base_ = null;
                return;
            }

            if(_eof_ == child)
            {
                _eof_ = null;
                return;
            }
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            // Delegates to the setters, so the replacement is detached from its old parent and the
            // old child loses its parent; a child that is neither field is ignored.
            if(_base_ == oldChild)
            {
                SetPSourceFile((PSourceFile) newChild);
                return;
            }

            if(_eof_ == oldChild)
            {
                SetEOF((EOF) newChild);
                return;
            }
        }

        public override string ToString()
        {
            // Concatenates the children's text; a null child contributes an empty string.
            return "" + ToString(_base_) + ToString(_eof_);
        }
    }
}
