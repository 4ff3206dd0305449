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
    }
}
