/*
 * Tests the parser's tree shape. Parse lexes and parses a whole script, and Statements wraps a
 * body in method m and renders each expression statement with Print. The tests compare those
 * renderings for operator grouping and for the shady assignments that name-first statements
 * become, and compare the message of each syntax error.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Galaxy_Script_Editor.AST.lexer;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.parser;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    public class ParserTests
    {
        static Start Parse(string text)
        {
            return new Parser(new Lexer(new StringReader(text))).Parse();
        }

        /// <summary>
        /// Parses statements inside a method body and prints the expression of each.
        /// </summary>
        static List<string> Statements(string body)
        {
            AASourceFile file = (AASourceFile) Parse("void m() { " + body + " }").GetPSourceFile();
            // The wrapper method is the file's only declaration, hence index 0.
            AMethodDecl method = (AMethodDecl) file.GetDecl()[0];
            List<string> printed = new List<string>();
            // Each statement is cast to AExpStm, so a body holding any other statement kind throws
            // InvalidCastException.
            foreach (AExpStm stm in ((AABlock) method.GetBlock()).GetStatements())
                printed.Add(Print(stm.GetExp()));
            return printed;
        }

        static string Print(Node node)
        {
            // Parentheses wrap every operator node, so grouping shows: a + b * c prints as (a + (b
            // * c)). A missing part prints as _, and an unhandled kind prints its class name.
            switch (node)
            {
                case null: return "_";
                case ABinopExp e: return "(" + Print(e.GetLeft()) + " " + e.GetBinop() + " " + Print(e.GetRight()) + ")";
                case AUnopExp e: return "(" + e.GetUnop() + Print(e.GetExp()) + ")";
                case ALvalueExp e: return Print(e.GetLvalue());
                case AAmbiguousNameLvalue l: return ((ASimpleName) l.GetAmbiguous()).GetIdentifier().Text;
                case AIntConstExp e: return e.GetIntegerLiteral().Text;
                // Class name plus text, e.g. AAssignAssignop:=, checks both the operator kind and
                // its token.
                case PAssignop op: return op.GetType().Name + ":" + op;
                // Parts are const, target, identifier, operator and value. "int h += i + 1" prints
                // shady(_ int h AAddAssignop:+= (i + 1)), with the type name parsed as the target.
                case AShadySAssignmentExp s:
                    return "shady(" + (s.GetConst() == null ? "_" : s.GetConst().Text) + " " + Print(s.GetLvalue()) + " "
                        + (s.GetIdentifier() == null ? "_" : s.GetIdentifier().Text) + " " + Print(s.GetAssignop()) + " " + Print(s.GetExp()) + ")";
                default: return node.GetType().Name;
            }
        }

        [Theory]
        [InlineData("a - b - c", "((a - b) - c)")]
        [InlineData("a + b * c", "(a + (b * c))")]
        [InlineData("a * b / c % d", "(((a * b) / c) % d)")]
        [InlineData("a << b + c >> d", "((a << (b + c)) >> d)")]
        [InlineData("a < b == c", "((a < b) == c)")]
        [InlineData("a > b <= c >= d != e", "((((a > b) <= c) >= d) != e)")]
        [InlineData("a == b & c ^ d | e", "((((a == b) & c) ^ d) | e)")]
        [InlineData("a | b && c", "((a | b) && c)")]
        [InlineData("a || b && c", "(a || (b && c))")]
        [InlineData("a && b || c || d", "(((a && b) || c) || d)")]
        [InlineData("-a * b", "((-a) * b)")]
        [InlineData("a - -1", "(a - (-1))")]
        [InlineData("!a", "(!a)")]
        public void BinaryOperatorsFollowPrecedenceAndAssociateLeft(string exp, string expected)
        {
            // Prefixing "x =" makes every case a shady assignment with no const or identifier, so
            // only the value rendering varies.
            Assert.Equal(new[] { "shady(_ x _ AAssignAssignop:= " + expected + ")" }, Statements("x = " + exp + ";"));
        }

        [Theory]
        [InlineData("=", "AAssignAssignop")]
        [InlineData("+=", "AAddAssignop")]
        [InlineData("-=", "ASubAssignop")]
        [InlineData("*=", "AMulAssignop")]
        [InlineData("/=", "ADivAssignop")]
        [InlineData("%=", "AModAssignop")]
        public void NameStatementsAreShadyAssignments(string op, string opClass)
        {
            string o = opClass + ":" + op;
            // The parser doesn't decide whether the first name is a type: "int c;" keeps int as
            // target and c as identifier, and const, identifier, operator and value are each
            // optional.
            Assert.Equal(new[]
            {
                "shady(_ a _ _ _)", "shady(const b _ _ _)", "shady(_ int c _ _)", "shady(const int d _ _)",
                "shady(_ e _ " + o + " 1)", "shady(const f _ " + o + " g)",
                "shady(_ int h " + o + " (i + 1))", "shady(const int j " + o + " (-k))",
            }, Statements($"a; const b; int c; const int d; e {op} 1; const f {op} g; int h {op} i + 1; const int j {op} -k;"));
        }

        [Theory]
        [InlineData("void m() {\n  a = ;\n}", "[2,7] expecting: 'true', 'false', 'null', '(', '!', '-', integer literal, fixed literal, string literal, identifier")]
        [InlineData("void m() { x = a + * b; }", "[1,20] expecting: 'true', 'false', 'null', '(', '!', '-', integer literal, fixed literal, string literal, identifier")]
        [InlineData("void m() { int a b; }", "[1,18] expecting: ';'")]
        public void ASyntaxErrorThrowsWithItsPositionAndWhatWasExpected(string script, string message)
        {
            ParserException e = Assert.Throws<ParserException>(() => Parse(script));
            Assert.Equal(message, e.Message);
        }
    }
}
