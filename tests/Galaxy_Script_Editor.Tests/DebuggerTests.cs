using System.Linq;
using System.Threading;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.Phases;
using Galaxy_Script_Editor.Debug;
using Galaxy_Script_Editor.Debug.Datatypes;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    /// <summary>
    /// Tests in the "Editor" collection share one Editor, and xUnit runs them one at a time, so no
    /// test drives the editor while another does.
    /// </summary>
    [Collection("Editor")]
    public class DebuggerTests
    {
        private readonly Editor editor;

        public DebuggerTests(Editor editor)
        {
            this.editor = editor;
        }

        [Fact]
        public void ARunPausesAtBreakpointsStepsRunsAndReturnsItsValue()
        {
            Assert.Equal("", editor.Parse(
                "bool seen;\n" +
                "int counter = 2;\n" +
                "int twice(int v) { return v * 2; }\n" +
                "fixed m()\n" +
                "{\n" +
                "\tint i = 0;\n" +
                "\tfixed f = 1.5;\n" +
                "\tstring s = \"a\";\n" +
                "\twhile (true)\n" +
                "\t{\n" +
                "\t\ti = i + 1;\n" +
                "\t\tif (i >= twice(1)) { break; }\n" +
                "\t}\n" +
                "\tseen = i == 2;\n" +
                "\tcounter = twice(i);\n" +
                "\treturn f + counter;\n" +
                "}\n"));
            // The cast only holds after a parse with no errors, which the assert above checks.
            Executer executer = new Executer((TypeChecking.Data)editor.Data);
            // Only m is expected in the list; twice, which takes a parameter, is not in it.
            AMethodDecl method = executer.GetExecutableMethods().Single();
            // AutoResetEvent clears itself after each wait, so every WaitOne below waits for a new
            // halt.
            AutoResetEvent halted = new AutoResetEvent(false);
            executer.OnDebugHalted += () => halted.Set();
            editor.On(() => { editor.Form.sbDoc[10].Breakpoint = true; editor.Form.sbDoc[2].Breakpoint = true; });

            executer.Execute(method);
            Assert.True(halted.WaitOne(10000));
            // The first halt comes before "i = i + 1" runs, so i is still 0.
            Assert.Equal("i=0 f=1.5 s=a", Locals(executer.callstack.Single()));
            Assert.Equal("bool seen = false, int counter = 2", string.Join(", ", executer.fields.Select(field => field.Value.AsTreeNode(field.Key).Text)));

            // One step runs the increment and halts on the next line, the if.
            executer.Step();
            Assert.True(halted.WaitOne(10000));
            Assert.Same(editor.Form.sbDoc[11], executer.lastExecuted);
            Assert.Equal("i=1 f=1.5 s=a", Locals(executer.callstack.Single()));

            // The if calls twice(1), which halts at its breakpoint in a second frame.
            executer.Run();
            Assert.True(halted.WaitOne(10000));
            Assert.Equal(2, executer.callstack.Count);
            Assert.Equal("v=1", Locals(executer.callstack[1]));

            // twice returns 2, 1 >= 2 is false, and the loop halts again before the increment with
            // i = 1.
            executer.Run();
            Assert.True(halted.WaitOne(10000));
            Assert.Equal("i=1 f=1.5 s=a", Locals(executer.callstack.Single()));

            ManualResetEvent ended = new ManualResetEvent(false);
            executer.OnExecutionEnded += () => ended.Set();
            executer.Close();
            Assert.True(ended.WaitOne(10000));
            // After Close, a Step must not release the semaphore.
            executer.Step();
            Assert.False(executer.semaphore.WaitOne(0));
            // Cleared so that the direct Invoke below and later tests do not halt.
            editor.On(() => { editor.Form.sbDoc[10].Breakpoint = false; editor.Form.sbDoc[2].Breakpoint = false; });

            // The value of a whole run, read from MethodInst.Invoke as Executer reads it.
            executer.killyourself = executer.IsPaused = false;
            // The loop stops at i = 2, so counter = twice(2) = 4 and m returns 1.5 + 4 = 5.5.
            Assert.Equal("fixed 5.5", new[] { new MethodInst(method, executer).Invoke() }.Select(value => value.TypeName + " " + value.AsString).Single());
            Assert.Equal("true 4", executer.GetField("seen").AsString + " " + executer.GetField("counter").AsString);
        }

        [Fact]
        public void ComparisonsAndSignedFixedValuesFollowTheScript()
        {
            Assert.Equal("", editor.Parse(
                "bool greater;\n" +
                "void compare() { greater = 2 > 2; }\n" +
                "fixed m()\n" +
                "{\n" +
                "\tcompare();\n" +
                "\treturn 0.5 - 2;\n" +
                "}\n"));
            Executer executer = new Executer((TypeChecking.Data)editor.Data);
            // greater starts as true, so "false" below shows that compare assigned 2 > 2.
            executer.SetField("greater", new DTBool(true));
            Datatype value = new MethodInst(executer.GetExecutableMethods().Single(method => method.GetName().Text == "m"), executer).Invoke();
            // 0.5 - 2 keeps its sign: -1.5.
            Assert.Equal("fixed -1.5 false", value.TypeName + " " + value.AsString + " " + executer.GetField("greater").AsString);
        }

        /// <summary>
        /// The frame's locals as "name=value", in the order the frame lists them.
        /// </summary>
        private static string Locals(MethodInst call)
        {
            return string.Join(" ", call.locals.Select(local => local.Key + "=" + local.Value.AsString));
        }
    }
}
