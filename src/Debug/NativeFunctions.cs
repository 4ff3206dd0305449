/*
 * Runs a native script function by its name; only FixedToInt is handled, and any other name
 * throws.
 */
using Galaxy_Script_Editor.Debug.Datatypes;

namespace Galaxy_Script_Editor.Debug {
	internal class NativeFunctions {
		public static Datatype Invoke(string name, params Datatype[] args) {
			switch (name) {
				case "FixedToInt": return FixedToInt((DTFixed) args[0]);
				default: throw new InternalDebuggerError("native method " + name + " is not implemented");
			}
		}
		
		public static DTInt FixedToInt(DTFixed arg) {
			// The sign comes from negative and the magnitude from MajorNumber cast to int.
			return new DTInt( (arg.negative?-1:1) * (int) arg.MajorNumber);
		}
	}
}
