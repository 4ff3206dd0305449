/*
 * Base type for the debugger's runtime values, defining conversion, display and comparison. Its
 * defaults throw InternalDebuggerError, so each concrete type opts in by overriding Eq, Lt, AsBool
 * or Complement.
 */
using System.Linq;
using System.Windows.Forms;

namespace Galaxy_Script_Editor.Debug.Datatypes {
    abstract class Datatype {
        public abstract bool IsNull { get; set; }

        /// <summary>
        /// Used in comparisons, like !... (not)
        /// </summary>
        virtual public bool AsBool {
            get {
                throw new InternalDebuggerError("Cannot implictly cast from " + TypeName + " to bool");
            }
        }

        abstract public string TypeName {get;}

        abstract public string AsString { get; }

        virtual public string AsSafeString { get { return AsString; } }

        abstract public Datatype MakeDefault();

        /// <summary>
        /// For TypeName "int", varName "x" and safe string "5", the label is "int x = 5".
        /// </summary>
        virtual public TreeNode AsTreeNode(string varName) {
            return new TreeNode(TypeName + " " + varName + " = " + AsSafeString);
        }

        virtual public bool Eq(Datatype other) {
            throw new InternalDebuggerError("== is not implemented for type " + TypeName);
        }
        public bool Ne(Datatype other) {
            return !Eq(other);
        }
        virtual public bool Lt(Datatype other) {
            throw new InternalDebuggerError("< is not implemented for type " + TypeName);
        }
        public bool Gt(Datatype other) {
            // a > b is computed as b < a, so it depends on the other operand's Lt.
            return other.Lt(this);
        }
        /// <summary>
        /// Uses the non-short-circuit |, so Eq runs even when Lt is true; a type that overrides Lt
        /// but not Eq throws here.
        /// </summary>
        public bool Le(Datatype other) {
            return Lt(other) | Eq(other);
        }
        public bool Ge(Datatype other) {
            return Gt(other) | Eq(other);
        }


        virtual public Datatype Complement() {
            throw new InternalDebuggerError("! is not implemented for type " + TypeName);
        }
    }
}
