/*
 * Base for runtime values that can never be null: IsNull reads false, assigning true throws, and
 * assigning false does nothing.
 */
namespace Galaxy_Script_Editor.Debug.Datatypes {
    /// <summary>
    /// Stuff that cannot be null
    /// </summary>
    abstract class NonNullable : Datatype {
        public override bool IsNull {
            get { return false; }
            set {
                if (value) {
                    throw new InternalDebuggerError("Attempted to assign null to a non nullable type: " + TypeName);
                }
            }
        }
    }
}
