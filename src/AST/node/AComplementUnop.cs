/*
 * Unary-operator node wrapping one TComplement token; SetToken maintains the parent link and Apply
 * routes the node to CaseAComplementUnop on an Analysis visitor.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AComplementUnop : PUnop
    {
        private TComplement _token_;
        
        /// <summary>
        /// Leaves the token null until SetToken or ReplaceChild supplies one.
        /// </summary>
        public AComplementUnop()
        {
        }
            
        public AComplementUnop(TComplement _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new AComplementUnop((TComplement) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAComplementUnop(this);
        }

        public TComplement GetToken()
        {
            return this._token_;
        }

        /// <summary>
        /// Example: moving a token owned by another AComplementUnop X clears this node's old token
        /// parent, calls X.RemoveChild so X's field becomes null, then points the token's parent
        /// here and stores it.
        /// </summary>
        public void SetToken(TComplement node)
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
        /// Matches by reference and clears only the field; the child's parent link is left alone,
        /// and SetToken resets it right after calling this.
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
                SetToken((TComplement) newChild);
                return;
            }
        }
    }
}
