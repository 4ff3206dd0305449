/*
 * Abstract base of ASimpleName, constructible only through a subclass.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PName : Node
{
        protected PName()
        {
                // Constructor
        }
}
}
