/*
 * Method declaration node with TStatic and TNative tokens, a PType return type, a TIdentifier
 * name, an ordered list of PLocalDecl formals and a PBlock body. Single slots are set through
 * their own setters, which move a node away from any earlier parent, and the formals list adopts
 * its items through the nested Formals_Cast. RemoveChild and ReplaceChild check the slots in field
 * order, scanning the formals between the name and the block.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AMethodDecl : PDecl
{
        private TStatic _static_;
        private TNative _native_;
        private PType _return_type_;
        private TIdentifier _name_;
        /// <summary>
        /// Live list of parameters, returned as is by GetFormals; items must be PLocalDecl nodes or
        /// Formals_Cast throws.
        /// </summary>
        private TypedList _formals_;
        private PBlock _block_;

        public AMethodDecl()
        {
                // The single slots stay null, but the formals list is still built, so GetFormals
                // returns a list even on an empty node.
                this._formals_ = new TypedList((Cast)(new Formals_Cast(this)));
        }

        public AMethodDecl(
                TStatic _static_,
                TNative _native_,
                PType _return_type_,
                TIdentifier _name_,
                IList _formals_,
                PBlock _block_)
        {
                // The four leading slots are set before the formals list exists; that works
                // because the setters call RemoveChild only on a node's previous parent, not on
                // this node.
                SetStatic(_static_);
                SetNative(_native_);
                SetReturnType(_return_type_);
                SetName(_name_);
                this._formals_ = new TypedList((Cast)(new Formals_Cast(this)));
                this._formals_.Clear();
                this._formals_.AddAll(_formals_);
                SetBlock(_block_);
        }

        override public Object Clone()
        {
                // Every slot and the formals list come from CloneNode and CloneList and pass
                // through the full constructor, so the copy's single-slot children are linked to
                // the copy by its setters.
                return new AMethodDecl(
                        (TStatic) CloneNode(this._static_),
                        (TNative) CloneNode(this._native_),
                        (PType) CloneNode(this._return_type_),
                        (TIdentifier) CloneNode(this._name_),
                        (IList) CloneList(this._formals_),
                        (PBlock) CloneNode(this._block_));
        }

        /// <summary>
        /// Double dispatch into CaseAMethodDecl; sw must be an analysis.Analysis or the cast throws
        /// InvalidCastException.
        /// </summary>
        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAMethodDecl(this);
        }

        public TStatic GetStatic()
        {
                return this._static_;
        }

        /// <summary>
        /// Unlinks the current static token, detaches the incoming one from its old parent, then
        /// links it here; passing null removes the token from the declaration.
        /// </summary>
        public void SetStatic(TStatic node)
        {
                if(this._static_ != null)
                {
                        this._static_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._static_ = node;
        }

        public TNative GetNative()
        {
                return this._native_;
        }

        public void SetNative(TNative node)
        {
                if(this._native_ != null)
                {
                        this._native_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._native_ = node;
        }

        public PType GetReturnType()
        {
                return this._return_type_;
        }

        public void SetReturnType(PType node)
        {
                if(this._return_type_ != null)
                {
                        this._return_type_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._return_type_ = node;
        }

        public TIdentifier GetName()
        {
                return this._name_;
        }

        public void SetName(TIdentifier node)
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

        public IList GetFormals()
        {
                return this._formals_;
        }

        /// <summary>
        /// Clear runs before AddAll, so the old formals are replaced rather than extended.
        /// </summary>
        public void setFormals(IList list)
        {
                this._formals_.Clear();
                this._formals_.AddAll(list);
        }

        public PBlock GetBlock()
        {
                return this._block_;
        }

        /// <summary>
        /// Same pattern as the other setters; a null node leaves the block slot empty.
        /// </summary>
        public void SetBlock(PBlock node)
        {
                if(this._block_ != null)
                {
                        this._block_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._block_ = node;
        }

        public override String ToString()
        {
                // Text is joined in field order, from the static token through the formals to the
                // block.
                return ""
                        + ToString(this._static_)
                        + ToString(this._native_)
                        + ToString(this._return_type_)
                        + ToString(this._name_)
                        + ToString(this._formals_)
                        + ToString(this._block_);
        }

        /// <summary>
        /// Checks the slots by reference in field order and clears the first match; a formal is
        /// removed from the list. The removed child's parent link is not reset here, since callers
        /// relink it straight afterwards.
        /// </summary>
        override internal void RemoveChild(Node child)
        {
                if(this._static_ == child)
                {
                        this._static_ = null;
                        return;
                }

                if(this._native_ == child)
                {
                        this._native_ = null;
                        return;
                }

                if(this._return_type_ == child)
                {
                        this._return_type_ = null;
                        return;
                }

                if(this._name_ == child)
                {
                        this._name_ = null;
                        return;
                }

                if(this._formals_.Contains(child))
                {
                        this._formals_.Remove(child);
                        return;
                }

                if(this._block_ == child)
                {
                        this._block_ = null;
                        return;
                }
        }

        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                if(this._static_ == oldChild)
                {
                        SetStatic((TStatic) newChild);
                        return;
                }

                if(this._native_ == oldChild)
                {
                        SetNative((TNative) newChild);
                        return;
                }

                if(this._return_type_ == oldChild)
                {
                        SetReturnType((PType) newChild);
                        return;
                }

                if(this._name_ == oldChild)
                {
                        SetName((TIdentifier) newChild);
                        return;
                }

                // Formals are replaced in place by index: with formals [p, q], ReplaceChild(q, r)
                // yields [p, r] and ReplaceChild(q, null) yields [p]; in both cases q's parent is
                // cleared after the list is updated.
                for(int i = 0; i < this._formals_.Count; i++)
                {
                        if(this._formals_[i] == oldChild)
                        {
                                if(newChild != null)
                                {
                                        this._formals_[i] = newChild;
                                        oldChild.Parent(null);
                                        return;
                                }

                                this._formals_.RemoveAt(i);
                                oldChild.Parent(null);
                                return;
                        }
                }

                if(this._block_ == oldChild)
                {
                        SetBlock((PBlock) newChild);
                        return;
                }
        }

private class Formals_Cast : Cast
{
        private AMethodDecl obj;

        internal Formals_Cast(AMethodDecl obj)
        {
                this.obj = obj;
        }

        public Object Cast(Object o)
        {
                // Casting to PLocalDecl rejects any other node type with InvalidCastException. A
                // formal held by another parent, such as a struct's locals list, is removed there
                // first; one already owned by this method is left unchanged.
                PLocalDecl node = (PLocalDecl) o;

                if((node.Parent() != null) && (node.Parent() != obj))
                {
                        node.Parent().RemoveChild(node);
                }

                if((node.Parent() == null) || (node.Parent() != obj))
                {
                        node.Parent(obj);
                }

                return node;
        }

        public Object UnCast(Object o)
        {
                // Clears the parent link of an item leaving the formals and returns the same node.
                PLocalDecl node = (PLocalDecl) o;
                node.Parent(null);
                return node;
        }
}
}
}
