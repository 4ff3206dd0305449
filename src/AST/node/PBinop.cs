/*
 * Abstract PBinop node type, derived from Node, constructible only through subclasses.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PBinop : Node
{
        protected PBinop()
        {
                // Constructor
        }
}
}
