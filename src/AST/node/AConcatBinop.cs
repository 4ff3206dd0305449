/*
 * Binary-operator node whose single child is a TPlus token; all changes to that child go through
 * SetToken so the token's parent always points back here, and Apply dispatches to
 * CaseAConcatBinop.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AConcatBinop : PBinop
    {
        private TPlus _token_;
        
        public AConcatBinop()
        {
        }
            
        public AConcatBinop(TPlus _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new AConcatBinop((TPlus) CloneNode(this._token_));
        }
        
        /// <summary>
        /// The cast requires the visitor to implement Analysis, not just Switch.
        /// </summary>
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAConcatBinop(this);
        }

        public TPlus GetToken()
        {
            return this._token_;
        }

        public void SetToken(TPlus node)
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

        /// <summary>
        /// The ?? guard turns a null from the ToString helper into an empty string, so callers
        /// never receive null.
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

        /// <summary>
        /// Routed through SetToken so the replacement is detached from its old parent and the old
        /// token loses this node as parent.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TPlus) newChild);
                return;
            }
        }
    }
}
