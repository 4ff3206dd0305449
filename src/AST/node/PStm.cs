/*
 * Abstract PStm node type, derived from Node; only subclasses can be created.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PStm : Node
{
        protected PStm()
        {
                // Constructor
        }
}
}
