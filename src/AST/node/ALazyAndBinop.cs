/*
 * Binary-operator node that owns one TAndAnd token and dispatches to CaseALazyAndBinop; SetToken
 * is the single place where the token and its parent link are changed together.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node
{
    public sealed class ALazyAndBinop : PBinop
    {
        private TAndAnd _token_;
        
        public ALazyAndBinop()
        {
        }
            
        public ALazyAndBinop(TAndAnd _token_)
        {
            SetToken(_token_);
        }
        
        /// <summary>
        /// The copy receives CloneNode's result through the constructor, and therefore through
        /// SetToken.
        /// </summary>
        public override object Clone()
        {
            return new ALazyAndBinop((TAndAnd) CloneNode(this._token_));
        }
        
        public override void Apply(Switch sw)
        {
           ((Analysis) sw).CaseALazyAndBinop(this);
        }

        public TAndAnd GetToken()
        {
            return this._token_;
        }

        /// <summary>
        /// Passing the current token again is harmless: the first step clears its parent, so no
        /// RemoveChild call follows, and it is re-adopted unchanged.
        /// </summary>
        public void SetToken(TAndAnd node)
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
        /// A newChild of any type other than TAndAnd throws InvalidCastException at the cast before
        /// anything is changed.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if(this._token_ == oldChild)
            {
                SetToken((TAndAnd) newChild);
                return;
            }
        }
    }
}
