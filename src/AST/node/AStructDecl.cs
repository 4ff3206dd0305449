/*
 * Struct declaration node holding a TIdentifier name and an ordered list of PLocalDecl members.
 * The name goes through SetName, which keeps parent links in step, while members are adopted by
 * the nested Locals_Cast. RemoveChild and ReplaceChild check the name first and then scan the
 * members, and Apply forwards the node to CaseAStructDecl.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AStructDecl : PDecl
{
        private TIdentifier _name_;
        /// <summary>
        /// Live list handed out by GetLocals; it holds the same PLocalDecl type used for method
        /// formals.
        /// </summary>
        private TypedList _locals_;

        public AStructDecl()
        {
                this._locals_ = new TypedList((Cast)(new Locals_Cast(this)));
        }

        public AStructDecl(
                TIdentifier _name_,
                IList _locals_)
        {
                // SetName runs before the locals list is built; it calls RemoveChild only on the
                // name's previous parent, so the list is not needed yet.
                SetName(_name_);
                this._locals_ = new TypedList((Cast)(new Locals_Cast(this)));
                this._locals_.Clear();
                this._locals_.AddAll(_locals_);
        }

        override public Object Clone()
        {
                return new AStructDecl(
                        (TIdentifier) CloneNode(this._name_),
                        (IList) CloneList(this._locals_));
        }

        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAStructDecl(this);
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

        public IList GetLocals()
        {
                return this._locals_;
        }

        /// <summary>
        /// Replaces the members wholesale: the old ones are cleared before the items of list are
        /// added.
        /// </summary>
        public void setLocals(IList list)
        {
                this._locals_.Clear();
                this._locals_.AddAll(list);
        }

        public override String ToString()
        {
                return ""
                        + ToString(this._name_)
                        + ToString(this._locals_);
        }

        /// <summary>
        /// Checks the name before the members and clears only the matching entry, leaving the
        /// child's parent link for the caller to reset.
        /// </summary>
        override internal void RemoveChild(Node child)
        {
                if(this._name_ == child)
                {
                        this._name_ = null;
                        return;
                }

                if(this._locals_.Contains(child))
                {
                        this._locals_.Remove(child);
                        return;
                }
        }

        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                if(this._name_ == oldChild)
                {
                        SetName((TIdentifier) newChild);
                        return;
                }

                // With members [x, y, z], ReplaceChild(x, w) gives [w, y, z] and ReplaceChild(x,
                // null) gives [y, z]; x loses its parent link either way.
                for(int i = 0; i < this._locals_.Count; i++)
                {
                        if(this._locals_[i] == oldChild)
                        {
                                if(newChild != null)
                                {
                                        this._locals_[i] = newChild;
                                        oldChild.Parent(null);
                                        return;
                                }

                                this._locals_.RemoveAt(i);
                                oldChild.Parent(null);
                                return;
                        }
                }
        }

private class Locals_Cast : Cast
{
        private AStructDecl obj;

        internal Locals_Cast(AStructDecl obj)
        {
                this.obj = obj;
        }

        public Object Cast(Object o)
        {
                // A non-PLocalDecl throws InvalidCastException. A member still held elsewhere,
                // such as in a method's formals, is detached there before this struct becomes its
                // parent.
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
                PLocalDecl node = (PLocalDecl) o;
                node.Parent(null);
                return node;
        }
}
}
}
