/*
 * Debugger value for the script string type, registered once with TypeManager by its static
 * constructor. A null string is stored as empty text with isNull set, and the separate isTrue
 * flag, not IsNull, decides AsBool.
 */
namespace Galaxy_Script_Editor.Debug.Datatypes
{
    class DTString : Nullable
    {
        static DTString() { TypeManager.AddType(new DTString()); }

        string str;
        bool isNull;
        
        bool isTrue = true; //for !

        /// <summary>
        /// A null argument yields the null form: empty text, isNull set and isTrue false, so it
        /// tests as false.
        /// </summary>
        public DTString(string s) { str = s; if (s == null) { str = ""; isNull = true; isTrue = false; } }
        public DTString() : this(null) { }

        public override bool IsNull
        {
            get
            {
                // Checks only the text, so it is true both for the null form and for any other
                // empty text.
                return str == "";
            }

            set
            {
                if (value == true) { str = ""; isNull = true; isTrue = false; }
                else
                    throw new InternalDebuggerError("Impropper use of IsNull");
            }
        }
        public override bool AsBool { get { return isTrue; } } //Allows s.strings to be used in if statement tests
        public override string TypeName { get { return "string"; } }
        public override string AsString { get {
            if (isNull)
                throw new InternalDebuggerError("Attempt to get text from a null string");
            else
                return str;
        } }
        public override string AsSafeString { get {
            if (isNull)
                return "null";
            else
                return "\"" + str + "\"";
        } }
        public override Datatype MakeDefault()
        {
            return new DTString();
        }
        public override bool Eq(Datatype other)
        {
            if (!(other is DTString))
                return false;
            // Compares stored text, so the null form equals an empty string.
            return str == ((DTString)other).str;
        }
        public override Datatype Complement()
        {
 	        // Returns a null-form string with isTrue flipped: complementing "a" gives one with
 	        // isTrue false, and complementing that gives isTrue true.
 	        return new DTString(null) { isTrue = !isTrue };
        }

        public DTString Add(DTString other)
        {
            // Concatenates the stored text; the null form adds nothing because its text is empty.
            return new DTString(str + other.str);
        }

    }
}
