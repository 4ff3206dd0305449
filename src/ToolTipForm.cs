using System.Windows.Forms;

namespace Galaxy_Script_Editor
{
    public partial class ToolTipForm : Form
    {
        public ToolTipForm()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// A popup window that never takes activation, so the keyboard stays with the editor.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get { return AsPopup(base.CreateParams); }
        }

        /// <summary>
        /// Makes a form's window a popup that never takes activation; the autocomplete list uses
        /// it too.
        /// </summary>
        internal static CreateParams AsPopup(CreateParams createParams)
        {
            // WS_POPUP
            createParams.Style = unchecked((int)0x80000000);
            // WS_EX_NOACTIVATE | WS_EX_TOOLWINDOW | WS_EX_TOPMOST
            createParams.ExStyle |= 0x08000088;
            return createParams;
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
