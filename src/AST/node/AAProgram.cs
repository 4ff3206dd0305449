/*
 * Program node that owns an ordered list of PSourceFile children and keeps each child's parent
 * link pointing at itself. Source files enter the list through the nested SourceFiles_Cast, which
 * pulls a node away from any other parent before adopting it. RemoveChild and ReplaceChild are how
 * other nodes and setters detach or swap one of these children. Apply hands the node to an
 * analysis.Analysis visitor.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.analysis;
using System;

namespace Galaxy_Script_Editor.AST.node {
public sealed class AAProgram : PProgram
{
        /// <summary>
        /// Live child list: GetSourceFiles returns this very object, so changes made through it
        /// change the tree.
        /// </summary>
        private TypedList _source_files_;

        public AAProgram()
        {
                this._source_files_ = new TypedList((Cast)(new SourceFiles_Cast(this)));
        }

        public AAProgram(
                IList _source_files_)
        {
                this._source_files_ = new TypedList((Cast)(new SourceFiles_Cast(this)));
                this._source_files_.Clear();
                this._source_files_.AddAll(_source_files_);
        }

        override public Object Clone()
        {
                return new AAProgram(
                        (IList) CloneList(this._source_files_));
        }

        /// <summary>
        /// sw must be an analysis.Analysis, otherwise the cast throws InvalidCastException; the
        /// visitor's CaseAAProgram decides what happens to this node.
        /// </summary>
        override public void Apply(Switch sw)
        {
                ((analysis.Analysis) sw).CaseAAProgram(this);
        }

        public IList GetSourceFiles()
        {
                return this._source_files_;
        }

        public void setSourceFiles(IList list)
        {
                this._source_files_.Clear();
                this._source_files_.AddAll(list);
        }

        public override String ToString()
        {
                return ""
                        + ToString(this._source_files_);
        }

        override internal void RemoveChild(Node child)
        {
                if(this._source_files_.Contains(child))
                {
                        this._source_files_.Remove(child);
                        return;
                }
        }

        override internal void ReplaceChild(Node oldChild, Node newChild)
        {
                // Matches by reference and acts on the first hit only. A null newChild deletes the
                // entry instead of storing null, and an oldChild not in the list is ignored.
                for(int i = 0; i < this._source_files_.Count; i++)
                {
                        if(this._source_files_[i] == oldChild)
                        {
                                if(newChild != null)
                                {
                                        this._source_files_[i] = newChild;
                                        oldChild.Parent(null);
                                        return;
                                }

                                this._source_files_.RemoveAt(i);
                                oldChild.Parent(null);
                                return;
                        }
                }
        }

private class SourceFiles_Cast : Cast
{
        private AAProgram obj;

        internal SourceFiles_Cast(AAProgram obj)
        {
                this.obj = obj;
        }

        public Object Cast(Object o)
        {
                PSourceFile node = (PSourceFile) o;

                // The cast to PSourceFile throws for any other node type. A node held by another
                // parent is first removed there, and a node already owned by this program is left
                // as it is.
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
                PSourceFile node = (PSourceFile) o;
                node.Parent(null);
                return node;
        }
}
}
}
