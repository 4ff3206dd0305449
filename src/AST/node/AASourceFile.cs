/*
 * Source-file node holding an ordered list of PDecl children and a TIdentifier name, each linked
 * back to this node as parent. Decl_Cast adopts declarations for the list, while SetName handles
 * the single name slot. ReplaceChild and RemoveChild search the list first and the name second.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AASourceFile : PSourceFile
{
        private TypedList _decl_;
        private TIdentifier _name_;

        public AASourceFile()
        {
                this._decl_ = new TypedList((Cast)(new Decl_Cast(this)));
        }

        public AASourceFile(
                IList _decl_,
                TIdentifier _name_)
        {
                this._decl_ = new TypedList((Cast)(new Decl_Cast(this)));
                this._decl_.Clear();
                this._decl_.AddAll(_decl_);
                SetName(_name_);
        }

        override public Object Clone()
        {
                // The clone is built from CloneList and CloneNode results through the full
                // constructor, so its list and cast are bound to the new node, not to this one.
                return new AASourceFile(
                        (IList) CloneList(this._decl_),
                        (TIdentifier) CloneNode(this._name_));
        }

        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAASourceFile(this);
        }

        public IList GetDecl()
        {
                return this._decl_;
        }

        public void setDecl(IList list)
        {
                this._decl_.Clear();
                this._decl_.AddAll(list);
        }

        public TIdentifier GetName()
        {
                return this._name_;
        }

        /// <summary>
        /// Works in three steps: the current name loses its parent link, the incoming node is
        /// removed from whatever parent held it, then it is pointed at this node. Passing null just
        /// empties the slot. Passing the current name again also works: its link is cleared in the
        /// first step, so no RemoveChild runs, and it is then relinked here.
        /// </summary>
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

        public override String ToString()
        {
                // Declarations' text comes first and the name's last.
                return ""
                        + ToString(this._decl_)
                        + ToString(this._name_);
        }

        /// <summary>
        /// Clears only the list entry or slot and leaves the child's parent link alone, because
        /// callers such as SetName and Decl_Cast call this on the old parent right before pointing
        /// the node at its new one.
        /// </summary>
        override internal void RemoveChild(Node child)
        {
                if(this._decl_.Contains(child))
                {
                        this._decl_.Remove(child);
                        return;
                }

                if(this._name_ == child)
                {
                        this._name_ = null;
                        return;
                }
        }

        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                // For a list [a, b, c], ReplaceChild(b, d) gives [a, d, c] and ReplaceChild(b,
                // null) gives [a, c]; either way b ends up with no parent.
                for(int i = 0; i < this._decl_.Count; i++)
                {
                        if(this._decl_[i] == oldChild)
                        {
                                if(newChild != null)
                                {
                                        this._decl_[i] = newChild;
                                        oldChild.Parent(null);
                                        return;
                                }

                                this._decl_.RemoveAt(i);
                                oldChild.Parent(null);
                                return;
                        }
                }

                if(this._name_ == oldChild)
                {
                        // newChild must be a TIdentifier or null, else the cast throws
                        // InvalidCastException; null clears the name.
                        SetName((TIdentifier) newChild);
                        return;
                }
        }

private class Decl_Cast : Cast
{
        private AASourceFile obj;

        internal Decl_Cast(AASourceFile obj)
        {
                this.obj = obj;
        }

        public Object Cast(Object o)
        {
                PDecl node = (PDecl) o;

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
                PDecl node = (PDecl) o;
                node.Parent(null);
                return node;
        }
}
}
}
