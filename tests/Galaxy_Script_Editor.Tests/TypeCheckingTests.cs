/*
 * Tests type checking through the shared Editor. Errors joins the lines into one script, parses
 * it, and cuts each reported error down to "[line,column]: message"; each test compares that list
 * with the errors its script should cause. The scripts show accepted conversions, such as int to
 * fixed and null to unit, and where each error points: the declared name, an assignment's '=', the
 * return keyword, a called method's name, an operator, a condition's '(' or an array's '['.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Galaxy_Script_Editor.AST.Phases;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    [Collection("Editor")]
    public class TypeCheckingTests
    {
        readonly Editor editor;

        public TypeCheckingTests(Editor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Parses the lines, line 1 first, in the editor and gives each error it reports as
        /// "[line,column]: message".
        /// </summary>
        string[] Errors(params string[] lines)
        {
            string output = editor.Parse(string.Join("\n", lines));
            // Each error ends in "\n", so splitting leaves an empty last piece, which is dropped.
            // The regex removes the "Error in \"file\" " prefix whatever the file name.
            return output.Split('\n').Where(line => line != "").Select(line => Regex.Replace(line, "^Error in \"[^\"]*\" ", "")).ToArray();
        }

        [Fact]
        public void ACleanScriptGivesNoErrorAndYieldsTypeCheckingData()
        {
            // Every line here is accepted: int mixes with fixed in arithmetic and comparisons,
            // bitwise operators take int, and unary ! takes int as well as bool.
            Assert.Empty(Errors(
                "struct S { int a; fixed f; };",
                "const int K = 3;",
                "fixed g = 2;",
                "unit u = null;",
                "S st;",
                "int[4] arr;",
                "int add(int x, fixed y) { return x; }",
                "void m() {",
                "    int i = 1 + 2 - 3 * 4 / 5 % 6;",
                "    fixed f = 1.5 + i * K;",
                "    string s = \"a\" + \"b\";",
                "    bool b = i < f && i > 2 || i <= 3 && !(f >= 4.0);",
                "    bool e = i == f && u != null && s != \"x\";",
                "    int bits = (i & 1) | (i ^ 2) << 1 >> 1;",
                "    int n = -i + !i;",
                "    fixed nf = -f;",
                "    i = add(i, 3);",
                "    st.a = arr[i];",
                "    st.f = st.a;",
                "    f += 1;",
                "    s += \"c\";",
                "    if (b) { i = 0; } else { i = 1; }",
                "    while (!b) { b = true; }",
                "}"));
            TypeChecking.Data data = Assert.IsType<TypeChecking.Data>(editor.Data);
            // There is one entry per member access in m: st.a = ..., st.f = st.a give a, f, a,
            // which sort to a, a, f.
            Assert.Equal(new[] { "a", "a", "f" }, data.struct_links.Values.Select(member => member.GetName().Text).OrderBy(name => name));
            // A clone keeps the exact data type.
            Assert.IsType<TypeChecking.Data>(data.Clone());
        }

        [Fact]
        public void InitialisersAndAssignmentsTakeOnlyValuesThatCanStandThere()
        {
            // Declarations are reported at their name: i is at column 9 in "    int i = 1.5;".
            // Assignments are reported at their '=', column 7. fixed f = 2 and f = i pass, so int
            // widens to fixed but not back, and null fits unit but not int.
            Assert.Equal(new[]
            {
                "[2,5]: Expected int, got string",
                "[4,5]: Expected int, got null",
                "[8,9]: Expected int, got fixed",
                "[9,7]: Expected int, got fixed",
                "[11,7]: Cannot assign to the const field K",
                "[12,7]: Cannot assign to the const local c",
            }, Errors(
                "const int K = 3;",
                "int fi = \"x\";",
                "unit u = null;",
                "int v = null;",
                "void m() {",
                "    const int c = 1;",
                "    fixed f = 2;",
                "    int i = 1.5;",
                "    i = f;",
                "    f = i;",
                "    K = 4;",
                "    c = 2;",
                "    u = null;",
                "}"));
        }

        [Fact]
        public void CallsAndReturnsMatchTheMethodsDeclaration()
        {
            // Return errors point at the return keyword, and call errors at the method name, which
            // is at column 9 in "    i = add(1);". add(1, 2) passes because an int may stand for
            // the fixed parameter.
            Assert.Equal(new[]
            {
                "[2,12]: The void method v cannot return a value",
                "[3,11]: Expected a return value of type int",
                "[4,14]: Expected string, got int",
                "[7,9]: add takes 2 arguments, got 1",
                "[8,9]: Argument 2 of add: expected fixed, got string",
                "[9,9]: Argument 1 of add: expected int, got fixed",
                "[10,9]: Expected int, got void",
            }, Errors(
                "int add(int x, fixed y) { return x; }",
                "void v() { return 1; }",
                "int r() { return; }",
                "string t() { return 3; }",
                "void m() {",
                "    int i = add(1, 2);",
                "    i = add(1);",
                "    i = add(1, \"s\");",
                "    i = add(1.5, 2);",
                "    int j = v();",
                "}"));
        }

        [Fact]
        public void ConditionsMustBeBool()
        {
            // Each error points at the '(' after if or while. while (1.0) shows that a fixed is
            // rejected as well as an int or a string.
            Assert.Equal(new[]
            {
                "[3,8]: Expected bool, got int",
                "[4,11]: Expected bool, got fixed",
                "[6,8]: Expected bool, got string",
            }, Errors(
                "void m() {",
                "    int i = 1;",
                "    if (i) { }",
                "    while (1.0) { }",
                "    if (true) { } else { }",
                "    if (\"s\") { } else { }",
                "}"));
        }

        [Fact]
        public void ArithmeticAndComparisonTakeNumbersAndEqualityComparableValues()
        {
            Assert.Equal(new[]
            {
                "[2,15]: Operator + cannot be applied to int and bool",
                "[3,20]: Operator - cannot be applied to string and string",
                "[4,19]: Operator + cannot be applied to string and int",
                "[5,16]: Operator < cannot be applied to int and string",
                "[6,11]: Operator == cannot be applied to int and string",
                "[9,7]: Expected int, got fixed",
            }, Errors(
                "void m() {",
                "    int i = 1 + true;",
                "    string s = \"a\" - \"b\";",
                "    fixed f = \"a\" + 1;",
                "    bool b = 1 < \"x\";",
                "    b = 1 == \"x\";",
                "    b = null == null;",
                "    b = 1 == 1.0;",
                "    i = 1 + 1.0;",
                "}"));
        }

        [Fact]
        public void LogicalBitwiseAndUnaryOperatorsTakeTheirOwnTypes()
        {
            // The last case shows that ! on an int yields an int, so !1 fails at the '=' rather
            // than at the operator.
            Assert.Equal(new[]
            {
                "[3,11]: Operator && cannot be applied to int and bool",
                "[4,13]: Operator & cannot be applied to fixed and int",
                "[5,11]: Operator << cannot be applied to int and bool",
                "[6,9]: Operator - cannot be applied to bool",
                "[7,9]: Operator ! cannot be applied to string",
                "[8,7]: Expected bool, got int",
            }, Errors(
                "void m() {",
                "    int i; fixed f; bool b;",
                "    b = 1 && true;",
                "    i = 1.0 & 2;",
                "    i = 1 << true;",
                "    f = -true;",
                "    b = !\"s\";",
                "    b = !1;",
                "}"));
        }

        [Fact]
        public void MembersAndElementsNeedAStructAndAnArray()
        {
            // Member errors point at the member name and index errors at the '['. arr[1] + st.a
            // passes as fixed, while an int element or member can't initialise a string.
            Assert.Equal(new[]
            {
                "[6,16]: The struct S has no member b",
                "[7,11]: Expected a struct, got int",
                "[8,10]: Expected an array, got int",
                "[9,12]: Expected int, got fixed",
                "[11,12]: Expected string, got int",
                "[12,12]: Expected string, got int",
            }, Errors(
                "struct S { int a; };",
                "S st;",
                "int[3] arr;",
                "int x;",
                "void m() {",
                "    int i = st.b;",
                "    i = x.a;",
                "    i = x[0];",
                "    i = arr[1.5];",
                "    fixed f = arr[1] + st.a;",
                "    string s = st.a;",
                "    string t = arr[0];",
                "}"));
        }
    }
}
