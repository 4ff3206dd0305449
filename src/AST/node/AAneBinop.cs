/*
 * Binary-operator node holding a single TNeq token, with SetToken keeping parent and child links
 * consistent whenever the token changes.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class AAneBinop : PBinop
    {
        private TNeq _token_;
        
        public AAneBinop()
        {
        }
            
        public AAneBinop(TNeq _token_)
        {
            SetToken(_token_);
        }
        
        /// <summary>
        /// Builds the copy through the token constructor, so whatever CloneNode returns is attached
        /// to the new node by SetToken.
        /// </summary>
        public override object Clone()
        {
            return new AAneBinop((TNeq) CloneNode(this._token_));
        }
        
        /// <summary>
        /// Double dispatch: the Switch must be an Analysis, because it is cast before CaseAAneBinop
        /// is called.
        /// </summary>
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseAAneBinop(this);
        }

        public TNeq GetToken()
        {
            return this._token_;
        }

        public void SetToken(TNeq node)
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

        internal override void RemoveChild(Node child)
        {
            if(this._token_ == child)
            {
                this._token_ = null;
                return;
            }
        }

        /// <summary>
        /// Acts only when oldChild is the current token; a non-TNeq newChild makes the cast throw
        /// InvalidCastException, while null simply clears the token through SetToken.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TNeq) newChild);
                return;
            }
        }
    }
}
