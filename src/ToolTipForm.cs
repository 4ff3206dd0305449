using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
    public partial class ToolTipForm : Form
    {
        public ToolTipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero-margin labels are chained edge to edge, and the form is shrunk to fit that single
        /// row.
        /// </summary>
        public void SetText(string prefix, string bold, string postfix)
        {
            prefixLabel.Text = prefix;
            boldLabel.Text = bold;
            postfixLabel.Text = postfix;

            boldLabel.Left = prefixLabel.Right;
            postfixLabel.Left = boldLabel.Right;

            this.Width = postfixLabel.Right;
            this.Height = postfixLabel.Height;
        }
    }
}
