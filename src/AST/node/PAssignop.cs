/*
 * Abstract PAssignop node type; its protected constructor limits creation to subclasses.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PAssignop : Node
{
        protected PAssignop()
        {
                // Constructor
        }
}
}
