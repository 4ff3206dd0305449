/*
 * Include declaration node with two slots, a TInclude token and a TStringLiteral name, each kept
 * in step with its parent link through SetToken and SetName. RemoveChild and ReplaceChild check
 * the token before the name, and Apply passes the node to the visitor's CaseAIncludeDecl.
 */
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AIncludeDecl : PDecl
{
        private TInclude _token_;
        private TStringLiteral _name_;

        public AIncludeDecl()
        {
                // Constructor
        }

        public AIncludeDecl(
                TInclude _token_,
                TStringLiteral _name_)
        {
                // Both values go through the setters so they leave any previous parent and point
                // here; either may be null.
                SetToken(_token_);
                SetName(_name_);
        }

        override public Object Clone()
        {
                return new AIncludeDecl(
                        (TInclude) CloneNode(this._token_),
                        (TStringLiteral) CloneNode(this._name_));
        }

        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAIncludeDecl(this);
        }

        public TInclude GetToken()
        {
                return this._token_;
        }

        /// <summary>
        /// Unlinks the current token before taking the new one, so a token swapped out this way no
        /// longer claims this node as parent; the new token is removed from its old parent first.
        /// </summary>
        public void SetToken(TInclude node)
        {
                if(this._token_ != null)
                {
                        this._token_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._token_ = node;
        }

        public TStringLiteral GetName()
        {
                return this._name_;
        }

        public void SetName(TStringLiteral node)
        {
                if(this._name_ != null)
                {
                        this._name_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._name_ = node;
        }

        public override String ToString()
        {
                // Token text comes before the name's text.
                return ""
                        + ToString(this._token_)
                        + ToString(this._name_);
        }

        override internal void RemoveChild(Node child)
        {
                if(this._token_ == child)
                {
                        this._token_ = null;
                        return;
                }

                if(this._name_ == child)
                {
                        this._name_ = null;
                        return;
                }
        }

        /// <summary>
        /// newChild must be a TInclude for the token slot or a TStringLiteral for the name slot,
        /// otherwise the cast throws; null clears the slot.
        /// </summary>
        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                if(this._token_ == oldChild)
                {
                        SetToken((TInclude) newChild);
                        return;
                }

                if(this._name_ == oldChild)
                {
                        SetName((TStringLiteral) newChild);
                        return;
                }
        }
}
}
