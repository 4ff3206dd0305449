/*
 * Checks the name-declaration phase through the shared Editor. Each repeated field, struct member,
 * struct, local or method is reported once, at the later name. The script with duplicates leaves
 * editor.Data as EnviromentBuilding.Data, while the clean one reaches TypeChecking.Data.
 */
using Galaxy_Script_Editor.AST.Phases;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    /// <summary>
    /// Tests in the "Editor" collection don't run in parallel with each other, so one test's Parse
    /// and its check of editor.Data can't interleave with another test's.
    /// </summary>
    [Collection("Editor")]
    public class EnviromentCheckingTests
    {
        private readonly Editor editor;

        public EnviromentCheckingTests(Editor editor)
        {
            this.editor = editor;
        }

        [Fact]
        public void EachNameDeclaredTwiceIsReportedAndStopsTheLaterPasses()
        {
            string output = editor.Parse(
                "int f;\n" +
                "struct S { int a; int a; };\n" +
                "fixed f;\n" +
                "struct S { int b; };\n" +
                "void m(int p) { int q; int p; int q; }\n" +
                "void m() { }\n");
            Assert.Equal(
                "Error in \"Unsaved file\" [3,7]: A field named f is already defined\n" +
                "Error in \"Unsaved file\" [2,23]: A member named a is already defined\n" +
                "Error in \"Unsaved file\" [4,8]: A struct named S is already defined\n" +
                "Error in \"Unsaved file\" [5,28]: A local named p is already defined\n" +
                "Error in \"Unsaved file\" [5,35]: A local named q is already defined\n" +
                "Error in \"Unsaved file\" [6,6]: A method named m is already defined\n", output);
            // The exact type shows that type checking never replaced the environment data.
            Assert.Equal(typeof(EnviromentBuilding.Data), editor.Data.GetType());
        }

        [Fact]
        public void APrototypeWithItsBodyAndALocalNamedAsAFieldAreNoMistakes()
        {
            // Prototype and body of m count as one method, and the local f may share the field's
            // name.
            Assert.Equal("", editor.Parse("int f;\nint m();\nint m() { int f = 2; return f; }\n"));
            Assert.IsType<TypeChecking.Data>(editor.Data);
        }
    }
}
