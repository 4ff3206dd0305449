using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alsing.SourceCode;
using Alsing.Windows.Forms;
using Galaxy_Script_Editor.Autocomplete;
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

            // Columns count from 1 and a tab counts as one, so y is column 10 of "\tint x = y;".
            Assert.Equal("Error in \"Unsaved file\" [4,10]: y does not match any previously defined fields or locals\n", editor.Parse("int f = 1;\nvoid m()\n{\n\tint x = y;\n}\n"));
        }

        [Fact]
        public void ATypedScriptIsParsedWhileTyping()
        {
            // Clears the document before typing.
            editor.Parse("");
            editor.Type("int f = 1; void m() { int x = f;");
            Assert.Equal("", editor.WaitForParser());
            // The closing brace is inserted when "{" is typed.
            Assert.Equal("int f = 1; void m() { int x = f;}", editor.On(() => editor.Form.sbDoc.Text));

            editor.Type(" x = y;");
            // On the single line, " x = y;" follows 32 typed characters, which puts y at column
            // 38.
            Assert.Equal("Error in \"Unsaved file\" [1,38]: y does not match any previously defined fields or locals\n", editor.WaitForParser());

            editor.Parse("");
            editor.Type("void g() {\nint a;\n}");
            // A new line inside braces is indented with a tab, and Lines keeps the trailing \r.
            Assert.Equal("\tint a;\r", editor.On(() => editor.Form.sbDoc.Lines[1]));
        }

        [Fact]
        public void CompletesANameAndShowsTheParametersOfACall()
        {
            editor.Parse("int counter = 1; void f(int a, fixed b) { } void m() {\n}");
            // TextPoint takes the column, then the row: this is the start of the second line,
            // inside m.
            editor.On(() => editor.Find<SyntaxBoxControl>("sbControl").Caret.SetPos(new TextPoint(0, 1)));
            editor.Type("f(1, cou");
            // After "f(1, " the second parameter is its own label. Sorting by Left puts the labels
            // in reading order.
            Assert.Equal("(int a, |fixed b|)", editor.On(() => string.Join("|", editor.Form.OwnedForms.OfType<ToolTipForm>().Single().Controls.Cast<Control>().OrderBy(label => label.Left).Select(label => label.Text))));
            Assert.Equal("counter:int", editor.On(() => CustomAutocompleteForm.inst.ListSelectedItem.DisplayedText));
            // Enter puts the completion in place of "cou" and inserts no line break.
            editor.Type("\n");
            Assert.Equal("int counter = 1; void f(int a, fixed b) { } void m() {\r\nf(1, counter}", editor.On(() => editor.Form.sbDoc.Text));

            // The list follows the latest parse, so counter now shows as fixed.
            editor.Parse("fixed counter = 1; void m() {\n}");
            editor.On(() => editor.Find<SyntaxBoxControl>("sbControl").Caret.SetPos(new TextPoint(0, 1)));
            editor.Type("cou");
            Assert.Equal("counter:fixed", editor.On(() => CustomAutocompleteForm.inst.ListSelectedItem.DisplayedText));
        }

        [Fact]
        public void CompletesTheMembersOfAStructLocal()
        {
            Assert.Equal("", editor.Parse("struct P { int a; };\nvoid m() {\n\tP p;\n\t\n}"));
            // Row 3, column 1 is just after the tab on the empty line in m.
            editor.On(() => editor.Find<SyntaxBoxControl>("sbControl").Caret.SetPos(new TextPoint(1, 3)));
            editor.Type("p.");
            Assert.Equal("a:int", editor.On(() => CustomAutocompleteForm.inst.ListSelectedItem.DisplayedText));
        }

        [Fact]
        public void IncludedFilesAreLinkedAndReadAgainOnReload()
        {
            // Written to the working directory; include names get the .galaxy extension.
            File.WriteAllText("inner.galaxy", "int first = 1;\n");
            File.WriteAllText("outer.galaxy", "include \"inner\"\ninclude \"absent\"\n");
            // Only the start of the message is checked.
            Assert.StartsWith("Error in absent.galaxy: ", editor.Parse("include \"outer\"\nvoid m() {\n}"));
            editor.On(() => editor.Find<SyntaxBoxControl>("sbControl").Caret.SetPos(new TextPoint(0, 2)));
            // Typing starts a background parse, and WaitForParser waits for it.
            editor.Type(" ");
            Assert.Equal("", editor.WaitForParser());
            AST.Phases.EnviromentBuilding.Data outer = ((AST.Phases.EnviromentBuilding.Data)editor.Data).includes.Values.Single();
            // An included file's data points back to the file that included it.
            Assert.Same(outer, outer.includes.Values.First().parent);

            // inner is rewritten, so the completion below shows that it is read again on Parse.
            File.WriteAllText("inner.galaxy", "int second = 1;\n");
            editor.Parse("include \"outer\"\nvoid m() {\n}");
            editor.On(() => editor.Find<SyntaxBoxControl>("sbControl").Caret.SetPos(new TextPoint(0, 2)));
            editor.Type("seco");
            Assert.Equal("second:int", editor.On(() => CustomAutocompleteForm.inst.ListSelectedItem.DisplayedText));
        }

        [Fact]
        public void CustomSkeletonsAreListedByName()
        {
            ToolStripMenuItem files = (ToolStripMenuItem)editor.Find<MenuStrip>("menuStrip1").Items["filesToolStripMenuItem"];
            ToolStripItemCollection skeletons = ((ToolStripMenuItem)((ToolStripMenuItem)files.DropDownItems["newToolStripMenuItem"]).DropDownItems["customSkeletonsToolStripMenuItem"]).DropDownItems;
            Assert.Contains("notes", editor.On(() => skeletons.Cast<ToolStripItem>().Select(item => item.Text).ToList()));
        }

        [Fact]
        public void TheDefaultSkeletonOpensWithoutErrors()
        {
            editor.Click("filesToolStripMenuItem", "newToolStripMenuItem", "defaultSkeletonToolStripMenuItem");
            Assert.Equal("", editor.WaitForParser());
            // Document lines keep their \r, so it is trimmed before comparing with the file split
            // on \n.
            Assert.Equal(File.ReadAllText("default.galaxy").Split('\n'), editor.On(() => editor.Form.sbDoc.Lines.Select(line => line.TrimEnd('\r'))));
        }

        [Fact]
        public void AClickOnAnErrorPutsTheCaretWhereTheErrorIs()
        {
            editor.Parse("void m()\n{\n\tint x = 1;\n\tx = y;\n}\n");
            editor.On(() =>
            {
                RichTextBox output = editor.Find<RichTextBox>("outputBox");
                // The click lands 2 pixels inside the first character of "[4,6]" in the output.
                Point link = output.GetPositionFromCharIndex(output.Text.IndexOf("[4,6]"));
                // OnMouseClick is protected, so reflection is used to raise the click.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(output, new object[] { new MouseEventArgs(MouseButtons.Left, 1, link.X + 2, link.Y + 2, 0) });
                TextPoint caret = editor.Find<SyntaxBoxControl>("sbControl").Caret.Position;
                // The error at [4,6], counted from 1, becomes caret column 5, row 3, counted from
                // 0.
                Assert.Equal((5, 3), (caret.X, caret.Y));
            });
        }
    }
}
