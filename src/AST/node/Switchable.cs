namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// Anything that can hand itself to a Switch.
    /// </summary>
    public interface Switchable
    {
        void Apply(Switch sw);
    }
}
