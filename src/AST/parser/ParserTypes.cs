/*
 * Supports the parser with three small types: the exception raised on a syntax error, the entry
 * kept on the parse stack, and the visitor that turns a token into its parser column number.
 * Parser.Index resets TokenIndex.index to -1, applies the visitor and reads the field back. A
 * token type without an override here leaves -1, and Parse treats that as an ignored token.
 */
using System;
using System.Collections;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.lexer;
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.parser
{
    using parser = Galaxy_Script_Editor.AST.parser.Parser;

    /// <summary>
    /// Raised by Parse for an ERROR action; Token is the lookahead at which parsing stopped, and
    /// the message already starts with its line and position.
    /// </summary>
    public class ParserException : ApplicationException
    {
        /// <summary>
        /// Kept so callers can locate the failing token without parsing the message text.
        /// </summary>
        private Token token;
        public Token Token { get { return this.token; } }

        public ParserException(Token token, string message)
            : base(message)
        {
            this.token = token;
        }
    }

    /// <summary>
    /// One parse-stack entry: the parser state number and the nodes built for the symbol it stands
    /// for, or null for the bottom entry.
    /// </summary>
    class State
    {
        internal int state;
        internal ArrayList nodes;
        internal State(int state, ArrayList nodes)
        {
            this.state = state;
            this.nodes = nodes;
        }
    }

    /// <summary>
    /// Visitor mapping each significant token type to its column in the action table, from 0 for
    /// TBreak up to 54 for EOF. The numbers must match the table's columns, so changing one means
    /// changing the table to match.
    /// </summary>
    class TokenIndex : AnalysisAdapter
    {
        /// <summary>
        /// Written by the one override that fits the visited token; only listed types write it, so
        /// the caller must reset it before applying the visitor.
        /// </summary>
        internal int index;

        public override void CaseTBreak(TBreak node)
        {
            this.index = 0;
        }

        public override void CaseTConst(TConst node)
        {
            this.index = 1;
        }

        public override void CaseTContinue(TContinue node)
        {
            this.index = 2;
        }

        public override void CaseTElse(TElse node)
        {
            this.index = 3;
        }

        public override void CaseTIf(TIf node)
        {
            this.index = 4;
        }

        public override void CaseTInclude(TInclude node)
        {
            this.index = 5;
        }

        public override void CaseTNative(TNative node)
        {
            this.index = 6;
        }

        public override void CaseTReturn(TReturn node)
        {
            this.index = 7;
        }

        public override void CaseTStatic(TStatic node)
        {
            this.index = 8;
        }

        public override void CaseTStruct(TStruct node)
        {
            this.index = 9;
        }

        public override void CaseTVoid(TVoid node)
        {
            this.index = 10;
        }

        public override void CaseTWhile(TWhile node)
        {
            this.index = 11;
        }

        public override void CaseTTrue(TTrue node)
        {
            this.index = 12;
        }

        public override void CaseTFalse(TFalse node)
        {
            this.index = 13;
        }

        public override void CaseTNull(TNull node)
        {
            this.index = 14;
        }

        public override void CaseTLParen(TLParen node)
        {
            this.index = 15;
        }

        public override void CaseTRParen(TRParen node)
        {
            this.index = 16;
        }

        public override void CaseTLBrace(TLBrace node)
        {
            this.index = 17;
        }

        public override void CaseTRBrace(TRBrace node)
        {
            this.index = 18;
        }

        public override void CaseTLBracket(TLBracket node)
        {
            this.index = 19;
        }

        public override void CaseTRBracket(TRBracket node)
        {
            this.index = 20;
        }

        public override void CaseTSemicolon(TSemicolon node)
        {
            this.index = 21;
        }

        public override void CaseTComma(TComma node)
        {
            this.index = 22;
        }

        public override void CaseTDot(TDot node)
        {
            this.index = 23;
        }

        public override void CaseTAssign(TAssign node)
        {
            this.index = 24;
        }

        public override void CaseTAssignAdd(TAssignAdd node)
        {
            this.index = 25;
        }

        public override void CaseTAssignSub(TAssignSub node)
        {
            this.index = 26;
        }

        public override void CaseTAssignMul(TAssignMul node)
        {
            this.index = 27;
        }

        public override void CaseTAssignDiv(TAssignDiv node)
        {
            this.index = 28;
        }

        public override void CaseTAssignMod(TAssignMod node)
        {
            this.index = 29;
        }

        public override void CaseTComplement(TComplement node)
        {
            this.index = 30;
        }

        public override void CaseTAndAnd(TAndAnd node)
        {
            this.index = 31;
        }

        public override void CaseTOrOr(TOrOr node)
        {
            this.index = 32;
        }

        public override void CaseTLt(TLt node)
        {
            this.index = 33;
        }

        public override void CaseTGt(TGt node)
        {
            this.index = 34;
        }

        public override void CaseTEq(TEq node)
        {
            this.index = 35;
        }

        public override void CaseTLteq(TLteq node)
        {
            this.index = 36;
        }

        public override void CaseTGteq(TGteq node)
        {
            this.index = 37;
        }

        public override void CaseTNeq(TNeq node)
        {
            this.index = 38;
        }

        public override void CaseTPlus(TPlus node)
        {
            this.index = 39;
        }

        public override void CaseTMinus(TMinus node)
        {
            this.index = 40;
        }

        public override void CaseTStar(TStar node)
        {
            this.index = 41;
        }

        public override void CaseTDiv(TDiv node)
        {
            this.index = 42;
        }

        public override void CaseTAnd(TAnd node)
        {
            this.index = 43;
        }

        public override void CaseTOr(TOr node)
        {
            this.index = 44;
        }

        public override void CaseTXor(TXor node)
        {
            this.index = 45;
        }

        public override void CaseTMod(TMod node)
        {
            this.index = 46;
        }

        public override void CaseTLBitShift(TLBitShift node)
        {
            this.index = 47;
        }

        public override void CaseTRBitShift(TRBitShift node)
        {
            this.index = 48;
        }

        /// <summary>
        /// Literal and identifier tokens take the highest columns, just below EOF.
        /// </summary>
        public override void CaseTIntegerLiteral(TIntegerLiteral node)
        {
            this.index = 49;
        }

        public override void CaseTFixedLiteral(TFixedLiteral node)
        {
            this.index = 50;
        }

        public override void CaseTCharLiteral(TCharLiteral node)
        {
            this.index = 51;
        }

        public override void CaseTStringLiteral(TStringLiteral node)
        {
            this.index = 52;
        }

        public override void CaseTIdentifier(TIdentifier node)
        {
            this.index = 53;
        }

        /// <summary>
        /// EOF takes the last column, 54; the ACCEPT case in Parse casts the lookahead to this
        /// type.
        /// </summary>
        public override void CaseEOF(EOF node)
        {
            this.index = 54;
        }
    }
}
