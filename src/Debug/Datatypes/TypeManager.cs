using System.Collections.Generic;

namespace Galaxy_Script_Editor.Debug.Datatypes {
	internal class TypeManager {
		private static List<Datatype> types = new List<Datatype>();
		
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
