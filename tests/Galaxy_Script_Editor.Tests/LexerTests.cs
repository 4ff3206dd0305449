/*
 * Tests the lexer on its own. Lex pulls tokens until EOF and drops whitespace. The tests then
 * compare each remaining token's class, text, and 1-based line and column, or the message thrown
 * for a character no token matches.
 */
using System.Collections.Generic;
using System.IO;
using Galaxy_Script_Editor.AST.lexer;
using Galaxy_Script_Editor.AST.node;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    public class LexerTests
    {
        static List<Token> Lex(string text)
        {
            Lexer lexer = new Lexer(new StringReader(text));
            List<Token> tokens = new List<Token>();
            // EOF ends the loop without being added, and whitespace is skipped so the expected
            // list holds only meaningful tokens.
            for (Token t = lexer.Next(); !(t is EOF); t = lexer.Next())
            {
                if (!(t is TWhiteSpace))
                    tokens.Add(t);
            }
            return tokens;
        }

        [Fact]
        public void LexesAScriptIntoTokensWithTheirPositions()
        {
            List<Token> tokens = Lex("struct S { int a; };\r\nfixed f = 1.5; // note\n/* c */ void m() {\n\twhile (x <= 10) { x += 1; }\n}");
            var expected = new (System.Type type, string text, int line, int pos)[]
            {
                (typeof(TStruct), "struct", 1, 1), (typeof(TIdentifier), "S", 1, 8), (typeof(TLBrace), "{", 1, 10),
                (typeof(TIdentifier), "int", 1, 12), (typeof(TIdentifier), "a", 1, 16), (typeof(TSemicolon), ";", 1, 17),
                (typeof(TRBrace), "}", 1, 19), (typeof(TSemicolon), ";", 1, 20),
                (typeof(TIdentifier), "fixed", 2, 1), (typeof(TIdentifier), "f", 2, 7), (typeof(TAssign), "=", 2, 9),
                (typeof(TFixedLiteral), "1.5", 2, 11), (typeof(TSemicolon), ";", 2, 14), (typeof(TEndOfLineComment), "// note\n", 2, 16),
                (typeof(TTraditionalComment), "/* c */", 3, 1), (typeof(TVoid), "void", 3, 9), (typeof(TIdentifier), "m", 3, 14),
                (typeof(TLParen), "(", 3, 15), (typeof(TRParen), ")", 3, 16), (typeof(TLBrace), "{", 3, 18),
                (typeof(TWhile), "while", 4, 2), (typeof(TLParen), "(", 4, 8), (typeof(TIdentifier), "x", 4, 9),
                (typeof(TLteq), "<=", 4, 11), (typeof(TIntegerLiteral), "10", 4, 14), (typeof(TRParen), ")", 4, 16),
                (typeof(TLBrace), "{", 4, 18), (typeof(TIdentifier), "x", 4, 20), (typeof(TAssignAdd), "+=", 4, 22),
                (typeof(TIntegerLiteral), "1", 4, 25), (typeof(TSemicolon), ";", 4, 26), (typeof(TRBrace), "}", 4, 28),
                (typeof(TRBrace), "}", 5, 1),
            };
            // Checking the count first makes an extra or missing token fail here rather than as an
            // index error in the loop.
            Assert.Equal(expected.Length, tokens.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.IsType(expected[i].type, tokens[i]);
                Assert.Equal((expected[i].text, expected[i].line, expected[i].pos), (tokens[i].Text, tokens[i].Line, tokens[i].Pos));
            }
        }

        [Fact]
        public void AnUnknownCharacterThrowsWithItsPosition()
        {
            LexerException e = Assert.Throws<LexerException>(() => Lex("int a;\n  @"));
            // The two spaces before @ put it at column 3; StartsWith allows more text after this
            // prefix.
            Assert.StartsWith("[2,3] Unknown token: @", e.Message);
        }
    }
}
