/*
 * Binary-operator node that owns a single TRBitShift token, with SetToken managing the parent link
 * and Apply dispatching to CaseARBitShiftBinop on an Analysis visitor.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class ARBitShiftBinop : PBinop
    {
        private TRBitShift _token_;
        
        public ARBitShiftBinop()
        {
        }
            
        public ARBitShiftBinop(TRBitShift _token_)
        {
            SetToken(_token_);
        }
        
        /// <summary>
        /// Constructs the copy around CloneNode's result, which SetToken then attaches to the new
        /// node.
        /// </summary>
        public override object Clone()
        {
            return new ARBitShiftBinop((TRBitShift) CloneNode(this._token_));
        }
        
        /// <summary>
        /// The Switch is cast to Analysis, so a plain Switch throws InvalidCastException here.
        /// </summary>
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseARBitShiftBinop(this);
        }

        public TRBitShift GetToken()
        {
            return this._token_;
        }

        public void SetToken(TRBitShift node)
        {
            if(this._token_ != null)
            {
                this._token_.Parent(null);
            }

            if(node != null)
            {
                // Removing the token from its old parent first prevents two nodes from holding the
                // same child.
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

        /// <summary>
        /// Only the current token can be replaced; a newChild that is not a TRBitShift throws at
        /// the cast.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TRBitShift) newChild);
                return;
            }
        }
    }
}
