namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// What a node applies itself to; every analysis is one.
    /// </summary>
    public interface Switch
    {
    }
}
