/*
 * Void datatype, registered once with TypeManager, which looks it up by the name "void" to make
 * defaults.
 */
using Galaxy_Script_Editor.Debug;

namespace Galaxy_Script_Editor.Debug.Datatypes {
	internal class DTVoid : NonNullable {
		static DTVoid(){
			TypeManager.AddType(new DTVoid());
		}
		
		public override string TypeName {
			get { return "void"; }
		}
		
		public override string AsString {
			get { return "void"; }
		}
		
		/// <summary>
		/// Each call returns a new instance rather than a shared one.
		/// </summary>
		public override Datatype MakeDefault() {
			return new DTVoid();
		}
	}
}
