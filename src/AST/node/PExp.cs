/*
 * Abstract PExp node type, used for the initializer slot of AFieldDecl.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PExp : Node
{
        protected PExp()
        {
                // Constructor
        }
}
}
