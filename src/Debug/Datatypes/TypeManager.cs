using System.Collections.Generic;

namespace Galaxy_Script_Editor.Debug.Datatypes {
	internal class TypeManager {
		private static List<Datatype> types = new List<Datatype>();

		/// <summary>
		/// Each datatype registers itself in its static constructor, which would otherwise run
		/// only once a value of it is made; running them here lets a variable without an
		/// initialiser get its default before any value of its type exists.
		/// </summary>
		static TypeManager() {
			foreach(System.Type type in new System.Type[] { typeof(DTInt), typeof(DTFixed), typeof(DTBool), typeof(DTString), typeof(DTVoid) }) {
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			}
		}
		
		public static void AddType(Datatype type) {
			types.Add(type);
		}
		
		/// <summary>
		/// Linear search: the first registered type with a matching TypeName wins, and unmatched
		/// names throw.
		/// </summary>
		public static Datatype GetDefaultInstance(string type) {
			foreach(Datatype t in types) {
				if (t.TypeName == type) return t.MakeDefault();
			}
			throw new InternalDebuggerError("Unable to make an instance of type " + type);
		}
		
	}
}
