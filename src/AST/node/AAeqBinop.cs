/*
 * Binary-operator node of the syntax tree that owns one TEq token and keeps the token's parent
 * link in step with its field. The constructor and ReplaceChild both go through SetToken, and
 * Apply hands the node to an Analysis visitor.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AAeqBinop : PBinop
    {
        private TEq _token_;
        
        public AAeqBinop()
        {
        }
            
        public AAeqBinop(TEq _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new AAeqBinop((TEq) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAAeqBinop(this);
        }

        public TEq GetToken()
        {
            return this._token_;
        }

        public void SetToken(TEq node)
        {
            // Release the old token first so it no longer reports this node as its parent.
            if(this._token_ != null)
            {
                this._token_.Parent(null);
            }

            if(node != null)
            {
                // Take the new token away from any previous owner before adopting it, so one token
                // is never held as the child of two nodes.
                if(node.Parent() != null)
                {
                    node.Parent().RemoveChild(node);
                }

                node.Parent(this);
            }
            
            this._token_ = node;  
        }

        public override string ToString()
        {
            return this.ToString(_token_) ?? "";
        }

        internal override void RemoveChild(Node child)
        {
            if(this._token_ == child)
            {
                this._token_ = null;
                return;
            }
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TEq) newChild);
                return;
            }
        }
    }
}
