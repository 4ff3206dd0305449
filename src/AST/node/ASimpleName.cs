/*
 * Name node wrapping one TIdentifier. SetIdentifier keeps that token's parent link pointing here,
 * and RemoveChild and ReplaceChild act only when given this exact token.
 */
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class ASimpleName : PName
{
        private TIdentifier _identifier_;

        public ASimpleName()
        {
                // Constructor
        }

        public ASimpleName(
                TIdentifier _identifier_)
        {
                SetIdentifier(_identifier_);
        }

        override public Object Clone()
        {
                return new ASimpleName(
                        (TIdentifier) CloneNode(this._identifier_));
        }

        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseASimpleName(this);
        }

        public TIdentifier GetIdentifier()
        {
                return this._identifier_;
        }

        /// <summary>
        /// Unlinks the old identifier, removes the new one from its previous parent, then links it
        /// here; null empties the node.
        /// </summary>
        public void SetIdentifier(TIdentifier node)
        {
                if(this._identifier_ != null)
                {
                        this._identifier_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._identifier_ = node;
        }

        public override String ToString()
        {
                return ""
                        + ToString(this._identifier_);
        }

        override internal void RemoveChild(Node child)
        {
                if(this._identifier_ == child)
                {
                        this._identifier_ = null;
                        return;
                }
        }

        /// <summary>
        /// newChild must be a TIdentifier or null, else the cast throws; any other oldChild is
        /// ignored.
        /// </summary>
        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                if(this._identifier_ == oldChild)
                {
                        SetIdentifier((TIdentifier) newChild);
                        return;
                }
        }
}
}
