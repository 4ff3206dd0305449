/*
 * Abstract item type of AAProgram's list, extended by AASourceFile.
 */
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.node {
public abstract class PSourceFile : Node
{
        protected PSourceFile()
        {
                // Constructor
        }
}
}
