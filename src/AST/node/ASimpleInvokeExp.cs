/*
 * Represents a call to a named function with a list of expression arguments, holding an identifier
 * child and a list of expression children. SetName and the list's cast helper keep parent links
 * consistent: a node moved in is first detached from its old parent and then linked to this
 * invocation, and a displaced node has its parent cleared. Clone deep-copies the name and every
 * argument, and Apply dispatches to the analysis visitor's case for this node.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node{using System;using System.Collections;using Galaxy_Script_Editor.AST.analysis;public sealed class ASimpleInvokeExp : PExp{private TIdentifier _name_;private TypedList _args_;public ASimpleInvokeExp(){_args_ = new TypedList(new Args_Cast(this));}public ASimpleInvokeExp(TIdentifier _name_, IList _args_){SetName(_name_);this._args_ = new TypedList(new Args_Cast(this));this._args_.Clear();this._args_.AddAll(_args_);}public override Object Clone(){return new ASimpleInvokeExp((TIdentifier ) CloneNode(_name_), CloneList(_args_));}public override void Apply(Switch sw){((Analysis) sw).CaseASimpleInvokeExp(this);}public  TIdentifier GetName(){return _name_;}public void SetName(TIdentifier node){if(_name_ != null){_name_.Parent(null);}if(node != null){if(node.Parent() != null){node.Parent().RemoveChild(node);}node.Parent(this);}_name_ = node;}public  IList GetArgs(){return _args_;}public void setArgs(IList list){_args_.Clear();_args_.AddAll(list);}public override String ToString(){return ""+ToString(_name_)+ToString(_args_);}internal override void RemoveChild(Node child){if(_name_ == child){_name_ = null;return;}if(_args_.Contains(child)){_args_.Remove(child);return;}}internal override void ReplaceChild(Node oldChild, Node newChild){if(_name_ == oldChild){SetName((TIdentifier) newChild);return;}for(int i=0;i<_args_.Count;i++){Node o = (Node) _args_[i];if(o == oldChild){if(newChild != null){_args_[i] = newChild;oldChild.Parent(null);}else{_args_.RemoveAt(i);oldChild.Parent(null);}return;}}}private class Args_Cast : Cast{private ASimpleInvokeExp obj;internal Args_Cast(ASimpleInvokeExp obj){this.obj=obj;}

        /// <summary>
        /// An expression owned by another node is removed from that node before its parent is set
        /// to this invocation, so it never sits in two trees. An item already owned here passes
        /// through unchanged, and an item that is not a PExp throws InvalidCastException.
        /// </summary>
        public Object Cast(Object o){PExp node = (PExp) o;if((node.Parent() != null) && (node.Parent() != obj)){node.Parent().RemoveChild(node);}if((node.Parent() == null) || (node.Parent() != obj)){node.Parent(obj);}return node;}

        /// <summary>
        /// Clears the item's parent so that a removed argument no longer points back at this
        /// invocation.
        /// </summary>
        public Object UnCast(Object o){PExp node = (PExp) o;node.Parent(null);return node;}}}}
