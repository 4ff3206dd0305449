/*
 * Unary-operator node wrapping one TMinus token; token ownership is kept consistent through
 * SetToken, and Apply dispatches to CaseANegateUnop on an Analysis visitor.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class ANegateUnop : PUnop
    {
        private TMinus _token_;
        
        public ANegateUnop()
        {
        }
            
        /// <summary>
        /// Uses SetToken rather than assigning the field, so a token taken from another node is
        /// first detached from that node.
        /// </summary>
        public ANegateUnop(TMinus _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new ANegateUnop((TMinus) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseANegateUnop(this);
        }

        public TMinus GetToken()
        {
            return this._token_;
        }

        public void SetToken(TMinus node)
        {
            if(this._token_ != null)
            {
                this._token_.Parent(null);
            }

            if(node != null)
            {
                // A token still held elsewhere is removed from its former parent here, before its
                // parent is repointed.
                if(node.Parent() != null)
                {
                    node.Parent().RemoveChild(node);
                }

                node.Parent(this);
            }
            
            this._token_ = node;  
        }

        /// <summary>
        /// Returns an empty string rather than null when the ToString helper yields null.
        /// </summary>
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
                SetToken((TMinus) newChild);
                return;
            }
        }
    }
}
