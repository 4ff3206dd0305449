using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Alsing.SourceCode;
using Alsing.Windows.Forms;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    [Collection("Editor")]
    public class EditorTests
    {
        private readonly Editor editor;

        public EditorTests(Editor editor)
        {
            this.editor = editor;
        }

        [Fact]
        public void ParsesTheDocumentAndListsMistakesInTheOutputPane()
        {
            Assert.Equal("", editor.Parse("int f = 1;\nvoid m()\n{\n\tint x = f;\n}\n"));
            Assert.IsType<AST.Phases.TypeChecking.Data>(editor.Data);

            Assert.Equal("Error in \"Unsaved file\" [4,10]: y does not match any previously defined fields or locals\n", editor.Parse("int f = 1;\nvoid m()\n{\n\tint x = y;\n}\n"));
        }

        [Fact]
        public void ATypedScriptIsParsedWhileTyping()
        {
            editor.Parse("");
            editor.Type("int f = 1; void m() { int x = f;");
            Assert.Equal("", editor.WaitForParser());
            Assert.Equal("int f = 1; void m() { int x = f;}", editor.On(() => editor.Form.sbDoc.Text));

            editor.Type(" x = y;");
            Assert.Equal("Error in \"Unsaved file\" [1,38]: y does not match any previously defined fields or locals\n", editor.WaitForParser());
        }

        [Fact]
        public void AClickOnAnErrorPutsTheCaretWhereTheErrorIs()
        {
            editor.Parse("void m()\n{\n\tint x = 1;\n\tx = y;\n}\n");
            editor.On(() =>
            {
                RichTextBox output = editor.Find<RichTextBox>("outputBox");
                Point link = output.GetPositionFromCharIndex(output.Text.IndexOf("[4,6]"));
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(output, new object[] { new MouseEventArgs(MouseButtons.Left, 1, link.X + 2, link.Y + 2, 0) });
                TextPoint caret = editor.Find<SyntaxBoxControl>("sbControl").Caret.Position;
                Assert.Equal((5, 3), (caret.X, caret.Y));
            });
        }
    }
}
