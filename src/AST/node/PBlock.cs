/*
 * Abstract PBlock node type, held in AMethodDecl's block slot.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PBlock : Node
{
        protected PBlock()
        {
                // Constructor
        }
}
}
