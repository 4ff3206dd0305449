/*
 * Binary-operator node holding a single TOrOr token; the token's parent link is maintained by
 * SetToken, and Apply sends the node to an Analysis visitor's CaseALazyOrBinop.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class ALazyOrBinop : PBinop
    {
        /// <summary>
        /// Only child of this node; null until set, and written only by SetToken and RemoveChild.
        /// </summary>
        private TOrOr _token_;
        
        public ALazyOrBinop()
        {
        }
            
        public ALazyOrBinop(TOrOr _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new ALazyOrBinop((TOrOr) CloneNode(this._token_));
        }
        
        /// <summary>
        /// Fails with InvalidCastException if the Switch does not implement Analysis.
        /// </summary>
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseALazyOrBinop(this);
        }

        public TOrOr GetToken()
        {
            return this._token_;
        }

        public void SetToken(TOrOr node)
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
        /// Reference match only; after this the field is null while the child's own parent link is
        /// left for the caller to reset.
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
        /// A null newChild passes the cast and clears the token via SetToken.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TOrOr) newChild);
                return;
            }
        }
    }
}
