/*
 * Binary-operator node carrying one TLBitShift token. SetToken keeps the field and the token's
 * parent link in agreement, RemoveChild and ReplaceChild let a parent-aware caller detach or swap
 * it, and Apply dispatches to CaseALBitShiftBinop.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class ALBitShiftBinop : PBinop
    {
        private TLBitShift _token_;
        
        /// <summary>
        /// A node built here has no token until one is set.
        /// </summary>
        public ALBitShiftBinop()
        {
        }
            
        public ALBitShiftBinop(TLBitShift _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new ALBitShiftBinop((TLBitShift) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseALBitShiftBinop(this);
        }

        public TLBitShift GetToken()
        {
            return this._token_;
        }

        /// <summary>
        /// Passing null clears the token: the old token loses its parent and the field becomes null
        /// without any other node being touched.
        /// </summary>
        public void SetToken(TLBitShift node)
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
        /// Called by a token's new owner during SetToken; a child that is not this node's token is
        /// ignored.
        /// </summary>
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
                SetToken((TLBitShift) newChild);
                return;
            }
        }
    }
}
