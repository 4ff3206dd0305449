/*
 * Tests the weeder, which rewrites the parsed tree in place. Weed parses a script and runs
 * Weeder.Parse on it, and Printer renders a subtree as class names and token text while checking
 * parent links. Decls and Body render a file's declarations or a method's statements. The tests
 * cover shady statements becoming locals or assignments, array sizes attached to array types,
 * expanded compound assignments, and the messages thrown for rejected shapes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Galaxy_Script_Editor.AST.analysis;
using Galaxy_Script_Editor.AST.lexer;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.parser;
using Galaxy_Script_Editor.AST.Phases;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    public class WeederTests
    {
        static Start Weed(string script)
        {
            Start ast = new Parser(new Lexer(new StringReader(script))).Parse();
            // The weeder rewrites ast itself, so the same root is returned.
            Weeder.Parse(ast);
            return ast;
        }

        /// <summary>
        /// Shows a tree as class names with their children in brackets and tokens as their text,
        /// e.g. "ANamedType(int)"; checks on the way that every child's parent is the node above it.
        /// </summary>
        class Printer : DepthFirstAdapter
        {
            public StringBuilder text = new StringBuilder();
            Stack<Node> parents = new Stack<Node>();

            void Add(Node node, string s)
            {
                // A node the weeder created or moved must have its parent set to the node printed
                // around it, or this assert fails.
                if (parents.Count > 0)
                    Assert.Same(parents.Peek(), node.Parent());
                // A space separates items except right after an opening parenthesis, giving e.g.
                // "ANamedType(int) a".
                if (text.Length > 0 && text[text.Length - 1] != '(')
                    text.Append(' ');
                text.Append(s);
            }

            public override void DefaultIn(Node node)
            {
                // The node is pushed after printing so its children check their parent against it.
                Add(node, ((object)node).GetType().Name + "(");
                parents.Push(node);
            }

            public override void DefaultOut(Node node)
            {
                parents.Pop();
                text.Append(')');
            }

            public override void DefaultCase(Node node)
            {
                // Token text prints where the adapter visits the token, which is why ALocalDeclStm
                // shows its ';' first.
                Add(node, ((Token)node).Text);
            }
        }

        static string Show(Node node)
        {
            Printer p = new Printer();
            node.Apply(p);
            return p.text.ToString();
        }

        static string[] Decls(string script)
        {
            AASourceFile file = (AASourceFile)Weed(script).GetPSourceFile();
            return file.GetDecl().Cast<Node>().Select(Show).ToArray();
        }

        /// <summary>
        /// The statements of body, which starts at line 2, column 1.
        /// </summary>
        static string[] Body(string body)
        {
            AASourceFile file = (AASourceFile)Weed("void m() {\n" + body + "\n}").GetPSourceFile();
            AABlock block = (AABlock)((AMethodDecl)file.GetDecl()[0]).GetBlock();
            return block.GetStatements().Cast<Node>().Select(Show).ToArray();
        }

        /// <summary>
        /// A plain name x prints like this after weeding, both as a target and when read as a
        /// value.
        /// </summary>
        const string X = "AAmbiguousNameLvalue(ASimpleName(x))";

        [Fact]
        public void NameStatementsWithAnIdentifierBecomeLocals()
        {
            // A second identifier makes a local declaration, and without one, as in "x;", an
            // expression statement. Dimensions nest last-first: bool[2][4] becomes an array of 4
            // whose elements are arrays of 2 bool.
            Assert.Equal(new[]
            {
                "ALocalDeclStm(; AALocalDecl(ANamedType(int) a))",
                "ALocalDeclStm(; AALocalDecl(const ANamedType(fixed) b AFixedConstExp(1.5)))",
                "ALocalDeclStm(; AALocalDecl(ANamedType(int) c ABinopExp(ALvalueExp(" + X + ") APlusBinop(+) AIntConstExp(1))))",
                "ALocalDeclStm(; AALocalDecl(AArrayType([ 3 ANamedType(int)) d))",
                "ALocalDeclStm(; AALocalDecl(const AArrayType([ 4 AArrayType([ 2 ANamedType(bool))) e))",
                "AExpStm(; ALvalueExp(" + X + "))",
            }, Body("int a;\nconst fixed b = 1.5;\nint c = x + 1;\nint[3] d;\nconst bool[2][4] e;\nx;"));
        }

        [Fact]
        public void ArrayTypesGetTheirDimension()
        {
            Assert.Equal(new[]
            {
                "AFieldDecl(AArrayType([ 3 ANamedType(int)) f)",
                "AFieldDecl(AArrayType([ 4 AArrayType([ 2 ANamedType(string))) g)",
            }, Decls("int[3] f;\nstring[2][4] g;"));

            // No temporary node is left anywhere: struct members, formals, return types, nested blocks.
            string all = string.Join("\n", Decls(
                "struct S { int[2] a; };\nint[5] m(fixed[3] p) { while (true) { int[2] l; if (true) { l[0] += 1; } } return p; }"));
            Assert.Contains("AArrayType([ 2 ANamedType(int)) a", all);
            Assert.Contains("AArrayType([ 5 ANamedType(int))", all);
            Assert.Contains("AArrayType([ 3 ANamedType(fixed)) p", all);
            Assert.Contains("AALocalDecl(AArrayType([ 2 ANamedType(int)) l)", all);
            Assert.DoesNotContain("Shady", all);
            Assert.DoesNotContain("Temp", all);
        }

        [Fact]
        public void NameStatementsWithAnOperatorBecomeAssignments()
        {
            // Member and element targets become struct and array lvalues whose base is the name a
            // read as a value.
            Assert.Equal(new[]
            {
                "AExpStm(; AAssignmentExp(= " + X + " AIntConstExp(1)))",
                "AExpStm(; AAssignmentExp(= AStructLvalue(ALvalueExp(AAmbiguousNameLvalue(ASimpleName(a))) b) AIntConstExp(2)))",
                "AExpStm(; AAssignmentExp(= AArrayLvalue([ ALvalueExp(AAmbiguousNameLvalue(ASimpleName(a))) AIntConstExp(1)) AIntConstExp(3)))",
            }, Body("x = 1;\na.b = 2;\na[1] = 3;"));
        }

        [Theory]
        [InlineData("+=", "APlusBinop(+)")]
        [InlineData("-=", "AMinusBinop(-)")]
        [InlineData("*=", "ATimesBinop(*)")]
        [InlineData("/=", "ADivideBinop(/)")]
        [InlineData("%=", "AModuloBinop(%)")]
        public void CompoundAssignmentsBecomePlainOnes(string op, string binop)
        {
            // x op 2 becomes x = x op 2, so x prints twice: once as target, once read through
            // ALvalueExp.
            Assert.Equal(new[] { "AExpStm(; AAssignmentExp(= " + X + " ABinopExp(ALvalueExp(" + X + ") " + binop + " AIntConstExp(2))))" },
                Body("x " + op + " 2;"));

            AASourceFile file = (AASourceFile)Weed("void m() {\n  x " + op + " 2;\n}").GetPSourceFile();
            AExpStm stm = (AExpStm)((AABlock)((AMethodDecl)file.GetDecl()[0]).GetBlock()).GetStatements()[0];
            AAssignmentExp assignment = (AAssignmentExp)stm.GetExp();
            // The new '=' token stands where the compound operator was.
            Assert.Equal((2, 5), (assignment.GetToken().Line, assignment.GetToken().Pos));
        }

        [Theory]
        [InlineData("int[n] f;", "[1,4] The size of an array must be an integer literal")]
        [InlineData("struct S { int[1 + 1] f; };", "[1,15] The size of an array must be an integer literal")]
        [InlineData("void m() {\na.b c;\n}", "[2,5] The declaration of c does not start with a type")]
        [InlineData("void m() {\nint[n] c;\n}", "[2,8] The declaration of c does not start with a type")]
        [InlineData("void m() {\nint c += 1;\n}", "[2,7] A local declaration can only be initialised with '='")]
        [InlineData("void m() {\nconst x = 1;\n}", "[2,1] Only a local declaration can be const")]
        [InlineData("void m() {\nconst x;\n}", "[2,1] Only a local declaration can be const")]
        public void MistakesThrowWithTheirPosition(string script, string message)
        {
            // xUnit's Throws<Exception> requires exactly Exception, so a subclass thrown by the
            // weeder would fail here.
            Exception e = Assert.Throws<Exception>(() => Weed(script));
            Assert.Equal(message, e.Message);
        }
    }
}
