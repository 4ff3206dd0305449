using System;
using Galaxy_Script_Editor.AST.analysis;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.Phases
{
    /// <summary>
    /// Rewrites the parser's temporary forms in place: array types get their dimension, and a
    /// statement starting with a name becomes a local declaration, an assignment or an
    /// expression. A mistake is thrown as an exception whose message starts with its position.
    /// </summary>
    class Weeder : DepthFirstAdapter
    {
        private Weeder()
        {
        }

        public static void Parse(Start ast)
        {
            ast.Apply(new Weeder());
        }

        public override void OutAArrayTempType(AArrayTempType node)
        {
            // Runs after the element type, so a nested array type has already been rewritten.
            if (!(node.GetDimention() is AIntConstExp))
            {
                throw new Exception(Util.TokenToStringPos(node.GetToken()) + " The size of an array must be an integer literal");
            }
            TIntegerLiteral dimention = ((AIntConstExp)node.GetDimention()).GetIntegerLiteral();
            node.ReplaceBy(new AArrayType(node.GetToken(), dimention, node.GetType()));
        }

        public override void OutAShadySAssignmentExp(AShadySAssignmentExp node)
        {
            TConst constToken = node.GetConst();
            PLvalue lvalue = node.GetLvalue();
            PAssignop assignop = node.GetAssignop();
            PExp exp = node.GetExp();

            if (node.GetIdentifier() != null)
            {
                TIdentifier name = node.GetIdentifier();
                PType type = LvalueToType(lvalue);
                if (type == null)
                {
                    throw new Exception(Util.TokenToStringPos(name) + " The declaration of " + name.Text + " does not start with a type");
                }
                Token opToken;
                if (assignop != null && ToBinop(assignop, out opToken) != null)
                {
                    throw new Exception(Util.TokenToStringPos(opToken) + " A local declaration can only be initialised with '='");
                }
                // The declaration replaces the whole statement, which keeps its semicolon.
                AExpStm stm = (AExpStm)node.Parent();
                stm.ReplaceBy(new ALocalDeclStm(stm.GetToken(), new AALocalDecl(constToken, type, name, exp)));
                return;
            }

            if (constToken != null)
            {
                throw new Exception(Util.TokenToStringPos(constToken) + " Only a local declaration can be const");
            }

            if (assignop == null)
            {
                node.ReplaceBy(new ALvalueExp(lvalue));
                return;
            }

            Token token;
            PBinop binop = ToBinop(assignop, out token);
            if (binop == null)
            {
                node.ReplaceBy(new AAssignmentExp((TAssign)token, lvalue, exp));
            }
            else
            {
                // x op= e becomes x = x op e, so later phases only see one assignment form.
                PExp value = new ABinopExp(new ALvalueExp((PLvalue)lvalue.Clone()), binop, exp);
                node.ReplaceBy(new AAssignmentExp(new TAssign("=", token.Line, token.Pos), lvalue, value));
            }
        }

        /// <summary>
        /// Reads a name, or name[integer literal] nested any number of times, as a type; returns
        /// null for any other lvalue.
        /// </summary>
        private static PType LvalueToType(PLvalue lvalue)
        {
            if (lvalue is AAmbiguousNameLvalue)
            {
                return new ANamedType(((ASimpleName)((AAmbiguousNameLvalue)lvalue).GetAmbiguous()).GetIdentifier());
            }
            if (lvalue is AArrayLvalue)
            {
                AArrayLvalue array = (AArrayLvalue)lvalue;
                if (!(array.GetBase() is ALvalueExp) || !(array.GetIndex() is AIntConstExp))
                {
                    return null;
                }
                PType type = LvalueToType(((ALvalueExp)array.GetBase()).GetLvalue());
                if (type == null)
                {
                    return null;
                }
                return new AArrayType(array.GetToken(), ((AIntConstExp)array.GetIndex()).GetIntegerLiteral(), type);
            }
            return null;
        }

        /// <summary>
        /// Gives the operator's token, and the binary operator a compound assignment applies (a
        /// new node at the operator's position), or null for '='.
        /// </summary>
        private static PBinop ToBinop(PAssignop assignop, out Token token)
        {
            if (assignop is AAddAssignop)
            {
                token = ((AAddAssignop)assignop).GetToken();
                return new APlusBinop(new TPlus("+", token.Line, token.Pos));
            }
            if (assignop is ASubAssignop)
            {
                token = ((ASubAssignop)assignop).GetToken();
                return new AMinusBinop(new TMinus("-", token.Line, token.Pos));
            }
            if (assignop is AMulAssignop)
            {
                token = ((AMulAssignop)assignop).GetToken();
                return new ATimesBinop(new TStar("*", token.Line, token.Pos));
            }
            if (assignop is ADivAssignop)
            {
                token = ((ADivAssignop)assignop).GetToken();
                return new ADivideBinop(new TDiv("/", token.Line, token.Pos));
            }
            if (assignop is AModAssignop)
            {
                token = ((AModAssignop)assignop).GetToken();
                return new AModuloBinop(new TMod("%", token.Line, token.Pos));
            }
            token = ((AAssignAssignop)assignop).GetToken();
            return null;
        }
    }
}
