/*
 * Abstract base of field, include, method and struct declarations listed in AASourceFile.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PDecl : Node
{
        protected PDecl()
        {
                // Constructor
        }
}
}
