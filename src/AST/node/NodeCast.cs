using System;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// Lets any node into a TypedList without adopting it, as for the parser's lists of ignored
    /// tokens.
    /// </summary>
    public class NodeCast : Cast
    {
        public static NodeCast Instance = new NodeCast();

        private NodeCast()
        {
        }

        public Object Cast(Object o)
        {
            return (Node) o;
        }

        public Object UnCast(Object o)
        {
            return (Node) o;
        }
    }
}
