/*
 * Arithmetic contract for non-nullable numeric debugger values; each operation takes another
 * Numeric and returns its result as a Numeric.
 */
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.Debug.Datatypes {
    abstract class Numeric : NonNullable {
        abstract public Numeric Add(Numeric other);
        abstract public Numeric Sub(Numeric other);
        abstract public Numeric Mul(Numeric other);
        abstract public Numeric Div(Numeric other);
        abstract public Numeric Mod(Numeric other);
        abstract public Numeric Negate();
    }
}
