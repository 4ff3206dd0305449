using System.Windows.Forms;

namespace Galaxy_Script_Editor.Autocomplete {
	/// <summary>
	/// Has no members, so it carries no state or behaviour.
	/// </summary>
	internal class MyList {
	}
}
