/*
 * Abstract PType node type, used for field types and method return types.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PType : Node
{
        protected PType()
        {
                // Constructor
        }
}
}
