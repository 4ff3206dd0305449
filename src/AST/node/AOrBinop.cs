/*
 * Binary-operator node with one TOr token as its only child; SetToken keeps field and parent link
 * aligned, and Apply hands the node to CaseAOrBinop.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AOrBinop : PBinop
    {
        /// <summary>
        /// Null until set; read through GetToken and changed through SetToken.
        /// </summary>
        private TOr _token_;
        
        public AOrBinop()
        {
        }
            
        public AOrBinop(TOr _token_)
        {
            SetToken(_token_);
        }
        
        public override object Clone()
        {
            return new AOrBinop((TOr) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAOrBinop(this);
        }

        public TOr GetToken()
        {
            return this._token_;
        }

        /// <summary>
        /// Order matters: the field is written last, after the old token is released and the new
        /// one is detached from its previous owner and pointed here.
        /// </summary>
        public void SetToken(TOr node)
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
        /// Clears the field only when the given child is this node's token; any other node is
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
                SetToken((TOr) newChild);
                return;
            }
        }
    }
}
