/*
 * Abstract type required by both AMethodDecl formals and AStructDecl member lists.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PLocalDecl : Node
{
        protected PLocalDecl()
        {
                // Constructor
        }
}
}
