using System;
using System.Collections;
using System.Text;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// Base of every node and token in the tree. Each node has at most one parent; the setters
    /// of the node classes keep that so.
    /// </summary>
    public abstract class Node : Switchable, ICloneable
    {
        private Node _parent_;

        public abstract Object Clone();
        public abstract void Apply(Switch sw);

        public Node Parent()
        {
            return _parent_;
        }

        internal void Parent(Node parent)
        {
            _parent_ = parent;
        }

        internal abstract void RemoveChild(Node child);
        internal abstract void ReplaceChild(Node oldChild, Node newChild);

        /// <summary>
        /// Puts node where this node stands in its parent; this node is left without a parent.
        /// </summary>
        public void ReplaceBy(Node node)
        {
            if(_parent_ != null)
            {
                _parent_.ReplaceChild(this, node);
            }
        }

        protected string ToString(Node node)
        {
            if(node != null)
            {
                return node.ToString();
            }

            return "";
        }

        protected string ToString(IList list)
        {
            StringBuilder s = new StringBuilder();

            foreach(object o in list)
            {
                s.Append(o);
            }

            return s.ToString();
        }

        protected Node CloneNode(Node node)
        {
            if(node != null)
            {
                return (Node) node.Clone();
            }

            return null;
        }

        protected IList CloneList(IList list)
        {
            IList clone = new ArrayList();

            foreach(Node n in list)
            {
                clone.Add(n.Clone());
            }

            return clone;
        }
    }
}
