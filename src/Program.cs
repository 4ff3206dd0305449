using System;
using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
