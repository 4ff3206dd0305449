/*
 * Shows a window filled by one rich text box whose text is loaded from resources.
 */
using System.Windows.Forms;

namespace Galaxy_Script_Editor.Debug
{
    public partial class AboutDebugger : Form
    {
        public AboutDebugger()
        {
            InitializeComponent();
        }
    }
}
