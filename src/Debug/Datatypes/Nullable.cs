namespace Galaxy_Script_Editor.Debug.Datatypes
{
    abstract class Nullable : Datatype
    {
        /// <summary>
        /// A value counts as true in a condition exactly when it is not null.
        /// </summary>
        public override bool AsBool { get { return !IsNull; } } //Allows s.strings to be used in if statement tests
    }
}
