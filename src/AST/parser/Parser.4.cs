using System.Collections;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST;

namespace Galaxy_Script_Editor.AST.parser
{
    public partial class Parser
    {
        /// <summary>
        /// Reduces a type followed by an identifier to a local declaration with no const token and
        /// no initializer.
        /// </summary>
        private ArrayList New49()
        {
            ArrayList atList = new ArrayList();
            // Values come off the stack last-first: the identifier is popped before the type that
            // came before it in the source.
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PType type = (PType)list33[0];
            TIdentifier identifier = (TIdentifier)list32[0];
            PLocalDecl element = new AALocalDecl(null, type, identifier, null);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Same as the plain form, but with a leading const token; three entries are popped, newest
        /// (identifier) first.
        /// </summary>
        private ArrayList New50()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            TConst const2 = (TConst)list33[0];
            PType type = (PType)list32[0];
            TIdentifier identifier = (TIdentifier)list31[0];
            PLocalDecl element = new AALocalDecl(const2, type, identifier, null);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Local declaration with an initializer and no const token; the expression is on top of
        /// the stack, so it is popped first.
        /// </summary>
        private ArrayList New51()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PType type = (PType)list33[0];
            TIdentifier identifier = (TIdentifier)list32[0];
            PExp exp3 = (PExp)list31[0];
            PLocalDecl element = new AALocalDecl(null, type, identifier, exp3);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Full form: const, type, identifier and initializer. Four pops in reverse source order,
        /// so list34 holds the const token.
        /// </summary>
        private ArrayList New52()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            ArrayList list34 = this.Pop();
            TConst const2 = (TConst)list34[0];
            PType type = (PType)list33[0];
            TIdentifier identifier = (TIdentifier)list32[0];
            PExp exp3 = (PExp)list31[0];
            PLocalDecl element = new AALocalDecl(const2, type, identifier, exp3);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Reduces a local declaration plus its semicolon to a statement; the semicolon is on top
        /// and comes off first.
        /// </summary>
        private ArrayList New53()
        {
            // The result keeps two entries, operator then expression, in that order, unlike most
            // reductions here that return a single node.
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            PAssignop op = (PAssignop)list32[0];
            PExp exp = (PExp)list31[0];
            atList.Add(op);
            atList.Add(exp);
            return atList;
        }

        private ArrayList New54()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            // The popped entry is discarded; only the expression that follows it is kept, so the
            // result holds one PExp.
            this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// Each of these passes a statement node through unchanged so it can be used at the
        /// enclosing grammar level.
        /// </summary>
        private ArrayList New55()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New56()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New57()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New58()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New59()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New60()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New61()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New62()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// A single popped entry holds two values: index 0 is the block body and index 1 its left
        /// brace token.
        /// </summary>
        private ArrayList New63()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TLBrace left = (TLBrace)list31[1];
            PBlock body = (PBlock)list31[0];
            PStm element = new ABlockStm(left, body);
            atList.Add(element);
            return atList;
        }

        private ArrayList New64()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New65()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New66()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New67()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New68()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PStm element = (PStm)list31[0];
            atList.Add(element);
            return atList;
        }

        private ArrayList New69()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TSemicolon semicolon = (TSemicolon)list31[0];
            PLocalDecl decl = (PLocalDecl)list32[0];
            PStm element = new ALocalDeclStm(semicolon, decl);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// The top entry (the terminating token) is discarded; only the keyword token below it goes
        /// into the node.
        /// </summary>
        private ArrayList New70()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            TBreak tbreak = (TBreak)list31[0];
            PStm element = new ABreakStm(tbreak);
            atList.Add(element);
            return atList;
        }

        private ArrayList New71()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            TContinue tcontinue = (TContinue)list31[0];
            PStm element = new AContinueStm(tcontinue);
            atList.Add(element);
            return atList;
        }

        private ArrayList New72()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            TReturn treturn = (TReturn)list31[0];
            PStm element = new AVoidReturnStm(treturn);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Three entries: terminator (dropped), value expression, then the return keyword at the
        /// bottom.
        /// </summary>
        private ArrayList New73()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TReturn treturn = (TReturn)list32[0];
            PExp exp = (PExp)list31[0];
            PStm element = new AValueReturnStm(treturn, exp);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// A lone semicolon becomes an empty statement that keeps the token.
        /// </summary>
        private ArrayList New74()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TSemicolon semicolon = (TSemicolon)list31[0];
            PStm element = new AEmptyStm(semicolon);
            atList.Add(element);
            return atList;
        }

        private ArrayList New75()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TSemicolon semicolon = (TSemicolon)list31[0];
            PExp exp = (PExp)list32[0];
            PStm element = new AExpStm(semicolon, exp);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Five entries in source order: keyword, left paren, condition, right paren, body. The
        /// keyword and right paren are dropped; the left paren is kept.
        /// </summary>
        private ArrayList New76()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)list33[0];
            PExp exp = (PExp)list32[0];
            PStm then = (PStm)list31[0];
            PStm element = new AIfThenStm(lparen, exp, then);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Seven entries: keyword, left paren, condition, right paren, then-branch, else keyword,
        /// else-branch. Only the left paren, condition and both branches are kept.
        /// </summary>
        private ArrayList New77()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            this.Pop();
            ArrayList list33 = this.Pop();
            ArrayList list34 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)list34[0];
            PExp exp = (PExp)list33[0];
            PStm then = (PStm)list32[0];
            PStm elze = (PStm)list31[0];
            PStm element = new AIfThenElseStm(lparen, exp, then, elze);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Same layout and same node as the previous if-else reduction, reached through a different
        /// grammar rule.
        /// </summary>
        private ArrayList New78()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            this.Pop();
            ArrayList list33 = this.Pop();
            ArrayList list34 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)list34[0];
            PExp exp = (PExp)list33[0];
            PStm then = (PStm)list32[0];
            PStm elze = (PStm)list31[0];
            PStm element = new AIfThenElseStm(lparen, exp, then, elze);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Same five-entry layout as the if-then form; the body is on top of the stack.
        /// </summary>
        private ArrayList New79()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)list33[0];
            PExp condition = (PExp)list32[0];
            PStm body = (PStm)list31[0];
            PStm element = new AWhileStm(lparen, condition, body);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Identical to the previous while reduction, reached through a different grammar rule.
        /// </summary>
        private ArrayList New80()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)list33[0];
            PExp condition = (PExp)list32[0];
            PStm body = (PStm)list31[0];
            PStm element = new AWhileStm(lparen, condition, body);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Each literal token is wrapped in its matching constant-expression node.
        /// </summary>
        private ArrayList New81()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TIntegerLiteral literal = (TIntegerLiteral)list31[0];
            PExp element = new AIntConstExp(literal);
            atList.Add(element);
            return atList;
        }

        private ArrayList New82()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TFixedLiteral literal = (TFixedLiteral)list31[0];
            PExp element = new AFixedConstExp(literal);
            atList.Add(element);
            return atList;
        }

        private ArrayList New83()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PBool b = (PBool)list31[0];
            PExp element = new ABooleanConstExp(b);
            atList.Add(element);
            return atList;
        }

        private ArrayList New84()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TStringLiteral literal = (TStringLiteral)list31[0];
            PExp element = new AStringConstExp(literal);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// The keyword token is discarded; a null expression node carries no token.
        /// </summary>
        private ArrayList New85()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ANullExp element = new ANullExp();
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Boolean keywords become bool nodes with no token; they are wrapped into an expression by
        /// the boolean-constant reduction.
        /// </summary>
        private ArrayList New86()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ATrueBool element = new ATrueBool();
            atList.Add(element);
            return atList;
        }

        private ArrayList New87()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            AFalseBool element = new AFalseBool();
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Pops one entry and returns an empty list, so this reduction adds no node to the tree.
        /// </summary>
        private ArrayList New88()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            return atList;
        }

        private ArrayList New89()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TIdentifier id = (TIdentifier)list31[0];
            PName element = new ASimpleName(id);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Starts a dotted name list from two identifiers, dropping the separator between them;
        /// null entries are skipped.
        /// </summary>
        private ArrayList New90()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            TypedList list3 = new TypedList();
            TIdentifier element = (TIdentifier)list32[0];
            TIdentifier nid = (TIdentifier)list31[0];
            if (element != null)
            {
                list3.Add(element);
            }
            if (nid != null)
            {
                list3.Add(nid);
            }
            atList.Add(list3);
            return atList;
        }

        /// <summary>
        /// Extends an existing name list by one identifier, copying the earlier entries first so
        /// their order is kept.
        /// </summary>
        private ArrayList New91()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            TypedList list3 = new TypedList();
            TypedList nlist = (TypedList)list32[0];
            TIdentifier nid = (TIdentifier)list31[0];
            if (nlist != null)
            {
                list3.AddAll(nlist);
            }
            if (nid != null)
            {
                list3.Add(nid);
            }
            atList.Add(list3);
            return atList;
        }

        private ArrayList New92()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New93()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// Four entries: base expression, left bracket, index, right bracket. The closing bracket
        /// on top is dropped.
        /// </summary>
        private ArrayList New94()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            TLBracket lbracket = (TLBracket)list32[0];
            PExp baseExp = (PExp)list33[0];
            PExp exp = (PExp)list31[0];
            PLvalue element = new AArrayLvalue(lbracket, baseExp, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New95()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New96()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PLvalue lvalue = (PLvalue)list31[0];
            PExp element = new ALvalueExp(lvalue);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// The parentheses on both sides are dropped; only the inner expression is wrapped in a
        /// parenthesis node.
        /// </summary>
        private ArrayList New97()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            this.Pop();
            PExp exp = (PExp)list31[0];
            PExp element = new AParenExp(exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New98()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New99()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New100()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PLvalue lvalue = (PLvalue)list31[0];
            PExp element = new ALvalueExp(lvalue);
            atList.Add(element);
            return atList;
        }

        private ArrayList New101()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            this.Pop();
            PExp exp = (PExp)list31[0];
            PExp element = new AParenExp(exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New102()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// Pops nothing: it is the empty alternative, giving a zero-length argument list.
        /// </summary>
        private ArrayList New103()
        {
            ArrayList atList = new ArrayList();
            TypedList list3 = new TypedList();
            atList.Add(list3);
            return atList;
        }

        /// <summary>
        /// Copies the argument list into a new one so the node does not share the list built by the
        /// earlier reduction.
        /// </summary>
        private ArrayList New104()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TypedList list3 = new TypedList();
            TypedList nlist = (TypedList)list31[0];
            if (nlist != null)
            {
                list3.AddAll(nlist);
            }
            atList.Add(list3);
            return atList;
        }

        /// <summary>
        /// The first argument starts a new list; a null expression gives an empty list.
        /// </summary>
        private ArrayList New105()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TypedList list3 = new TypedList();
            PExp element = (PExp)list31[0];
            if (element != null)
            {
                list3.Add(element);
            }
            atList.Add(list3);
            return atList;
        }

        /// <summary>
        /// Appends one argument after the earlier ones, dropping the separator; for a(x, y, z) the
        /// last step turns [x, y] into [x, y, z].
        /// </summary>
        private ArrayList New106()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            TypedList list3 = new TypedList();
            TypedList nlist = (TypedList)list32[0];
            PExp exp = (PExp)list31[0];
            if (nlist != null)
            {
                list3.AddAll(nlist);
            }
            if (exp != null)
            {
                list3.Add(exp);
            }
            atList.Add(list3);
            return atList;
        }

        /// <summary>
        /// Four entries: identifier, left paren, argument list, right paren. Both parens are
        /// dropped and the arguments are copied before the call node is built.
        /// </summary>
        private ArrayList New107()
        {
            ArrayList atList = new ArrayList();
            this.Pop();
            ArrayList list31 = this.Pop();
            this.Pop();
            ArrayList list32 = this.Pop();
            TypedList elist = new TypedList();
            TIdentifier id = (TIdentifier)list32[0];
            TypedList list = (TypedList)list31[0];
            if (list != null)
            {
                elist.AddAll(list);
            }
            PExp element = new ASimpleInvokeExp(id, elist);
            atList.Add(element);
            return atList;
        }

        private ArrayList New108()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// The operator token sits below the operand, so it is popped second and wrapped as the
        /// unary operator.
        /// </summary>
        private ArrayList New109()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TComplement complement = (TComplement)list32[0];
            PUnop unop = new AComplementUnop(complement);
            PExp exp = (PExp)list31[0];
            PExp element = new AUnopExp(unop, exp);
            atList.Add(element);
            return atList;
        }
    }
}
