/*
 * Binary-operator node holding one TXor token; SetToken keeps the token's parent set to this node,
 * and Apply routes the node to CaseAXorBinop on an Analysis visitor.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AXorBinop : PBinop
    {
        private TXor _token_;
        
        /// <summary>
        /// Creates a node with no token; SetToken or ReplaceChild fills it later.
        /// </summary>
        public AXorBinop()
        {
        }
            
        public AXorBinop(TXor _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new AXorBinop((TXor) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAXorBinop(this);
        }

        public TXor GetToken()
        {
            return this._token_;
        }

        /// <summary>
        /// Releases any existing token, detaches the new one from its former parent, then adopts
        /// and stores it; null just clears the slot.
        /// </summary>
        public void SetToken(TXor node)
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

        public override string ToString()
        {
            return this.ToString(_token_) ?? "";
        }

        /// <summary>
        /// Called when this node gives up its token to a new owner; it does not reset the child's
        /// parent itself.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
            if(this._token_ == child)
            {
                this._token_ = null;
                return;
            }
        }

        /// <summary>
        /// Delegates to SetToken so the old and new tokens' parent links are both updated.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TXor) newChild);
                return;
            }
        }
    }
}
