/*
 * Field declaration node with four single-node slots: a TConst token, a PType, a TIdentifier name
 * and a PExp initializer. Each slot has a setter that keeps parent links consistent, and
 * RemoveChild and ReplaceChild find a child by comparing it with each slot in turn. Clone,
 * ToString and the full constructor all walk the slots in that same order.
 */
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AFieldDecl : PDecl
{
        private TConst _const_;
        private PType _type_;
        private TIdentifier _name_;
        private PExp _init_;

        /// <summary>
        /// Leaves all four slots null; fill them through the Set methods so parent links get set.
        /// </summary>
        public AFieldDecl()
        {
                // Constructor
        }

        public AFieldDecl(
                TConst _const_,
                PType _type_,
                TIdentifier _name_,
                PExp _init_)
        {
                // Going through the setters rather than assigning fields makes each given child
                // drop its old parent and point at this node; null arguments just leave a slot
                // empty.
                SetConst(_const_);
                SetType(_type_);
                SetName(_name_);
                SetInit(_init_);
        }

        override public Object Clone()
        {
                return new AFieldDecl(
                        (TConst) CloneNode(this._const_),
                        (PType) CloneNode(this._type_),
                        (TIdentifier) CloneNode(this._name_),
                        (PExp) CloneNode(this._init_));
        }

        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAFieldDecl(this);
        }

        public TConst GetConst()
        {
                return this._const_;
        }

        public void SetConst(TConst node)
        {
                if(this._const_ != null)
                {
                        this._const_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._const_ = node;
        }

        /// <summary>
        /// This hides the non-virtual object.GetType with a different return type, so a call
        /// through an AFieldDecl reference yields the PType slot, while the same call through a
        /// Node or object reference still yields the runtime System.Type.
        /// </summary>
        public PType GetType()
        {
                return this._type_;
        }

        public void SetType(PType node)
        {
                if(this._type_ != null)
                {
                        this._type_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._type_ = node;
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

        public PExp GetInit()
        {
                return this._init_;
        }

        /// <summary>
        /// Same three steps as the other setters: unlink the old initializer, pull the new one out
        /// of its previous parent, link it here; null clears the slot.
        /// </summary>
        public void SetInit(PExp node)
        {
                if(this._init_ != null)
                {
                        this._init_.Parent(null);
                }

                if(node != null)
                {
                        if(node.Parent() != null)
                        {
                                node.Parent().RemoveChild(node);
                        }

                        node.Parent(this);
                }

                this._init_ = node;
        }

        public override String ToString()
        {
                return ""
                        + ToString(this._const_)
                        + ToString(this._type_)
                        + ToString(this._name_)
                        + ToString(this._init_);
        }

        /// <summary>
        /// Compares by reference against const, type, name, then init, and clears only the first
        /// match; the child's parent link is left for the caller to reset.
        /// </summary>
        override internal void RemoveChild(Node child)
        {
                if(this._const_ == child)
                {
                        this._const_ = null;
                        return;
                }

                if(this._type_ == child)
                {
                        this._type_ = null;
                        return;
                }

                if(this._name_ == child)
                {
                        this._name_ = null;
                        return;
                }

                if(this._init_ == child)
                {
                        this._init_ = null;
                        return;
                }
        }

        /// <summary>
        /// Delegates to the matching setter so the old child's parent link is cleared and the new
        /// one is adopted. A newChild of the wrong node type makes the cast throw
        /// InvalidCastException, and null empties the slot.
        /// </summary>
        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                if(this._const_ == oldChild)
                {
                        SetConst((TConst) newChild);
                        return;
                }

                if(this._type_ == oldChild)
                {
                        SetType((PType) newChild);
                        return;
                }

                if(this._name_ == oldChild)
                {
                        SetName((TIdentifier) newChild);
                        return;
                }

                if(this._init_ == oldChild)
                {
                        SetInit((PExp) newChild);
                        return;
                }
        }
}
}
