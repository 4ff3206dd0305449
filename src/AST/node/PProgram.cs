/*
 * Abstract base of AAProgram, constructible only through a subclass.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PProgram : Node
{
        protected PProgram()
        {
                // Constructor
        }
}
}
