/*
 * Turns parser reductions into syntax-tree nodes. Each NewNN method takes entries off the parser's
 * shared stack through Pop, casts the first element of each popped ArrayList to the expected node
 * or token type, and returns a fresh ArrayList holding the values for the reduced symbol. The
 * order of the Pop calls matters: the rightmost symbol is on top and comes off first, so the
 * highest-numbered local is always popped first. Some entries are popped and discarded without
 * being read. Most reductions yield one value, but a few yield two or none, and the code that
 * reads their results depends on that.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST;

namespace Galaxy_Script_Editor.AST.parser
{
    public partial class Parser
    {
        /// <summary>
        /// Shortest local declaration form: type then identifier. The identifier is on top and
        /// comes off first, and both the const slot and the initializer slot of AALocalDecl are
        /// left null.
        /// </summary>
        private ArrayList New49()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PType type = (PType)node1[0];
            TIdentifier identifier = (TIdentifier)node2[0];
            PLocalDecl element = new AALocalDecl(null, type, identifier, null);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Const form without initializer: three pops leave the const token in node1, the type in
        /// node2 and the identifier in node3. Only the initializer is passed as null.
        /// </summary>
        private ArrayList New50()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = (TConst)node1[0];
            PType type = (PType)node2[0];
            TIdentifier identifier = (TIdentifier)node3[0];
            PLocalDecl element = new AALocalDecl(const2, type, identifier, null);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Initializer form without const: the initializer expression is on top, so node3 holds it,
        /// node2 the identifier and node1 the type. The const slot is passed as null.
        /// </summary>
        private ArrayList New51()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PType type = (PType)node1[0];
            TIdentifier identifier = (TIdentifier)node2[0];
            PExp exp3 = (PExp)node3[0];
            PLocalDecl element = new AALocalDecl(null, type, identifier, exp3);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Full form: const, type, identifier and initializer. Four pops in reverse source order,
        /// so node1 holds the const token.
        /// </summary>
        private ArrayList New52()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node4 = this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = (TConst)node1[0];
            PType type = (PType)node2[0];
            TIdentifier identifier = (TIdentifier)node3[0];
            PExp exp3 = (PExp)node4[0];
            PLocalDecl element = new AALocalDecl(const2, type, identifier, exp3);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Reduces an assignment operator and the expression after it; the expression is on top
        /// and comes off first.
        /// </summary>
        private ArrayList New53()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PAssignop op = (PAssignop)node1[0];
            PExp exp = (PExp)node2[0];
            // The operator is added before the expression, so this result carries two values.
            // Whatever reads it must take the operator from index 0 and the expression from index
            // 1.
            nodeList.Add(op);
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New54()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            // The lower entry is popped only to keep the stack in step and is never read. Only the
            // expression that was on top is passed up.
            this.Pop();
            PExp exp = (PExp)node2[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// New55 through New62 are identical: each pops one entry and re-wraps its statement in a
        /// new list without building any node. Only the grammar rule each serves differs.
        /// </summary>
        private ArrayList New55()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New56()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New57()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New58()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New59()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New60()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New61()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New62()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New63()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // This popped entry holds two values: the block body at index 0 and the left brace at
            // index 1. It is read at both positions, so the reduction that produced it must add
            // them in that order.
            TLBrace left = (TLBrace)node1[1];
            PBlock body = (PBlock)node1[0];
            PStm element = new ABlockStm(left, body);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New64()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // New64 through New68 are the same single-statement pass-through as New55 to New62.
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New65()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New66()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New67()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New68()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PStm element = (PStm)node1[0];
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New69()
        {
            ArrayList nodeList = new ArrayList();
            // The semicolon token is on top and the declaration below it. Both are kept, and
            // ALocalDeclStm takes the semicolon first.
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TSemicolon semicolon = (TSemicolon)node2[0];
            PLocalDecl decl = (PLocalDecl)node1[0];
            PStm element = new ALocalDeclStm(semicolon, decl);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New70()
        {
            ArrayList nodeList = new ArrayList();
            // The top entry is discarded unread. Only the break token beneath it goes into
            // ABreakStm.
            this.Pop();
            ArrayList node1 = this.Pop();
            TBreak tbreak = (TBreak)node1[0];
            PStm element = new ABreakStm(tbreak);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New71()
        {
            ArrayList nodeList = new ArrayList();
            // Same shape as New70: the top entry is dropped and the continue token below is
            // wrapped in AContinueStm.
            this.Pop();
            ArrayList node1 = this.Pop();
            TContinue tcontinue = (TContinue)node1[0];
            PStm element = new AContinueStm(tcontinue);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New72()
        {
            ArrayList nodeList = new ArrayList();
            // The top entry is dropped and only the return token is kept. AVoidReturnStm carries
            // no expression.
            this.Pop();
            ArrayList node1 = this.Pop();
            TReturn treturn = (TReturn)node1[0];
            PStm element = new AVoidReturnStm(treturn);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New73()
        {
            ArrayList nodeList = new ArrayList();
            // Three entries: the top is discarded, the expression sits in node2 and the return
            // token in node1. Both kept values are passed to AValueReturnStm.
            this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TReturn treturn = (TReturn)node1[0];
            PExp exp = (PExp)node2[0];
            PStm element = new AValueReturnStm(treturn, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New74()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // The single popped token becomes the whole statement, so an empty statement keeps its
            // token for later use.
            TSemicolon semicolon = (TSemicolon)node1[0];
            PStm element = new AEmptyStm(semicolon);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New75()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            // The semicolon is on top and the expression beneath it. AExpStm takes the semicolon
            // first, the reverse of the pop order.
            TSemicolon semicolon = (TSemicolon)node2[0];
            PExp exp = (PExp)node1[0];
            PStm element = new AExpStm(semicolon, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New76()
        {
            ArrayList nodeList = new ArrayList();
            // Five entries are removed. From top to bottom: the body statement (node5), a
            // discarded entry, the condition (node3), the left-paren token (node2) and a discarded
            // bottom entry. Only the paren, the condition and the body reach AIfThenStm.
            ArrayList node5 = this.Pop();
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)node2[0];
            PExp exp = (PExp)node3[0];
            PStm then = (PStm)node5[0];
            PStm element = new AIfThenStm(lparen, exp, then);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New77()
        {
            ArrayList nodeList = new ArrayList();
            // Seven entries are removed, top first: else statement (node7), discarded, then
            // statement (node5), discarded, condition (node3), left paren (node2), discarded.
            // Skipping any of these Pop calls would leave the stack out of step for every later
            // reduction.
            ArrayList node7 = this.Pop();
            this.Pop();
            ArrayList node5 = this.Pop();
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)node2[0];
            PExp exp = (PExp)node3[0];
            PStm then = (PStm)node5[0];
            PStm elze = (PStm)node7[0];
            PStm element = new AIfThenElseStm(lparen, exp, then, elze);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New78()
        {
            ArrayList nodeList = new ArrayList();
            // Identical in code to New77. Both produce AIfThenElseStm from the same seven-entry
            // layout.
            ArrayList node7 = this.Pop();
            this.Pop();
            ArrayList node5 = this.Pop();
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)node2[0];
            PExp exp = (PExp)node3[0];
            PStm then = (PStm)node5[0];
            PStm elze = (PStm)node7[0];
            PStm element = new AIfThenElseStm(lparen, exp, then, elze);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New79()
        {
            ArrayList nodeList = new ArrayList();
            // Same five-entry layout as New76, with the body in node5, the condition in node3 and
            // the paren in node2. The result is an AWhileStm.
            ArrayList node5 = this.Pop();
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)node2[0];
            PExp condition = (PExp)node3[0];
            PStm body = (PStm)node5[0];
            PStm element = new AWhileStm(lparen, condition, body);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New80()
        {
            ArrayList nodeList = new ArrayList();
            // Identical in code to New79. Both build AWhileStm from five entries.
            ArrayList node5 = this.Pop();
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            TLParen lparen = (TLParen)node2[0];
            PExp condition = (PExp)node3[0];
            PStm body = (PStm)node5[0];
            PStm element = new AWhileStm(lparen, condition, body);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New81()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // Each literal reduction from here to New84 pops one token and wraps it in the
            // matching constant expression node.
            TIntegerLiteral literal = (TIntegerLiteral)node1[0];
            PExp element = new AIntConstExp(literal);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New82()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            TFixedLiteral literal = (TFixedLiteral)node1[0];
            PExp element = new AFixedConstExp(literal);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New83()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // The popped value is already a PBool node, so it comes from an earlier reduction such
            // as New86 or New87.
            PBool b = (PBool)node1[0];
            PExp element = new ABooleanConstExp(b);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New84()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            TStringLiteral literal = (TStringLiteral)node1[0];
            PExp element = new AStringConstExp(literal);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New85()
        {
            ArrayList nodeList = new ArrayList();
            // The popped token is discarded. ANullExp is built with no arguments, so no source
            // token is kept for it.
            this.Pop();
            ANullExp element = new ANullExp();
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New86()
        {
            ArrayList nodeList = new ArrayList();
            // The token is discarded and a bare ATrueBool is produced. New83 later wraps it in
            // ABooleanConstExp.
            this.Pop();
            ATrueBool element = new ATrueBool();
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New87()
        {
            ArrayList nodeList = new ArrayList();
            // Same as New86 but produces AFalseBool.
            this.Pop();
            AFalseBool element = new AFalseBool();
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New88()
        {
            ArrayList nodeList = new ArrayList();
            // One entry is popped but the returned list stays empty, so this reduction contributes
            // no value at all.
            this.Pop();
            return nodeList;
        }

        private ArrayList New89()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // One identifier becomes a single-part ASimpleName.
            TIdentifier id = (TIdentifier)node1[0];
            PName element = new ASimpleName(id);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New90()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            this.Pop();
            ArrayList node1 = this.Pop();
            // Starts a name list from two identifiers. The middle entry is dropped, node1 gives
            // the first identifier and node3 the second. Either one is added only if it is not
            // null, so the list can hold zero, one or two items.
            TypedList names = new TypedList();
            TIdentifier element = (TIdentifier)node1[0];
            TIdentifier nid = (TIdentifier)node3[0];
            if (element != null)
            {
                names.Add(element);
            }
            if (nid != null)
            {
                names.Add(nid);
            }
            nodeList.Add(names);
            return nodeList;
        }

        private ArrayList New91()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            this.Pop();
            ArrayList node1 = this.Pop();
            // Grows an existing name list. The earlier TypedList in node1 is copied into a fresh
            // list and the new identifier from node3 is appended, so a chain a, b, c is built left
            // to right by repeating this step.
            TypedList names = new TypedList();
            TypedList nlist = (TypedList)node1[0];
            TIdentifier nid = (TIdentifier)node3[0];
            if (nlist != null)
            {
                names.AddAll(nlist);
            }
            if (nid != null)
            {
                names.Add(nid);
            }
            nodeList.Add(names);
            return nodeList;
        }

        private ArrayList New92()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // New92, New93, New95, New98, New99, New102 and New108 pass a single expression up
            // unchanged.
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New93()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New94()
        {
            ArrayList nodeList = new ArrayList();
            // Four entries, with the top one discarded. The index expression is in node3, the left
            // bracket in node2 and the base expression in node1. AArrayLvalue takes them as
            // bracket, base, index.
            this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TLBracket lbracket = (TLBracket)node2[0];
            PExp baseExp = (PExp)node1[0];
            PExp exp = (PExp)node3[0];
            PLvalue element = new AArrayLvalue(lbracket, baseExp, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New95()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New96()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PLvalue lvalue = (PLvalue)node1[0];
            // An lvalue used where an expression is expected is wrapped in ALvalueExp. New100 does
            // the same.
            PExp element = new ALvalueExp(lvalue);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New97()
        {
            ArrayList nodeList = new ArrayList();
            // Both outer entries are dropped and only the inner expression in node2 is kept. The
            // grouping is still recorded in an AParenExp node.
            this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            PExp exp = (PExp)node2[0];
            PExp element = new AParenExp(exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New98()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New99()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New100()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PLvalue lvalue = (PLvalue)node1[0];
            PExp element = new ALvalueExp(lvalue);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New101()
        {
            ArrayList nodeList = new ArrayList();
            this.Pop();
            ArrayList node2 = this.Pop();
            this.Pop();
            PExp exp = (PExp)node2[0];
            PExp element = new AParenExp(exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New102()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New103()
        {
            ArrayList nodeList = new ArrayList();
            // Nothing is popped. This reduction matches no input and pushes an empty argument
            // list, which New107 then copies as a call with no arguments.
            TypedList arguments = new TypedList();
            nodeList.Add(arguments);
            return nodeList;
        }

        private ArrayList New104()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            TypedList arguments = new TypedList();
            TypedList nlist = (TypedList)node1[0];
            // The popped list is copied into a new TypedList rather than passed on. A null entry
            // yields an empty list.
            if (nlist != null)
            {
                arguments.AddAll(nlist);
            }
            nodeList.Add(arguments);
            return nodeList;
        }

        private ArrayList New105()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            TypedList arguments = new TypedList();
            PExp element = (PExp)node1[0];
            // Starts an argument list with one expression. A null expression gives an empty list
            // rather than one holding null.
            if (element != null)
            {
                arguments.Add(element);
            }
            nodeList.Add(arguments);
            return nodeList;
        }

        private ArrayList New106()
        {
            ArrayList nodeList = new ArrayList();
            // Extends an argument list. The middle entry is dropped, earlier arguments in node1
            // are copied first and the new expression from node3 goes last, so arguments stay in
            // source order. For example, a list of two followed by a third expression gives three
            // items in that order.
            ArrayList node3 = this.Pop();
            this.Pop();
            ArrayList node1 = this.Pop();
            TypedList arguments = new TypedList();
            TypedList nlist = (TypedList)node1[0];
            PExp exp = (PExp)node3[0];
            if (nlist != null)
            {
                arguments.AddAll(nlist);
            }
            if (exp != null)
            {
                arguments.Add(exp);
            }
            nodeList.Add(arguments);
            return nodeList;
        }

        private ArrayList New107()
        {
            ArrayList nodeList = new ArrayList();
            // Four entries: the top is discarded, node3 holds the argument list, the next entry is
            // discarded and node1 holds the called identifier.
            this.Pop();
            ArrayList node3 = this.Pop();
            this.Pop();
            ArrayList node1 = this.Pop();
            // The arguments are copied into a new list, and a null list gives ASimpleInvokeExp an
            // empty argument list rather than null.
            TypedList elist = new TypedList();
            TIdentifier id = (TIdentifier)node1[0];
            TypedList list = (TypedList)node3[0];
            if (list != null)
            {
                elist.AddAll(list);
            }
            PExp element = new ASimpleInvokeExp(id, elist);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New108()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New109()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TComplement complement = (TComplement)node1[0];
            // The complement token is popped second because it sits below its operand. It is
            // wrapped in AComplementUnop and paired with the operand in AUnopExp.
            PUnop unop = new AComplementUnop(complement);
            PExp exp = (PExp)node2[0];
            PExp element = new AUnopExp(unop, exp);
            nodeList.Add(element);
            return nodeList;
        }
    }
}
