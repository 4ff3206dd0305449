/*
 * Builds expression, assignment-operator and name-statement nodes for the parser's reductions.
 * Each NewN pops one entry per symbol of its rule with this.Pop() and returns a new ArrayList
 * entry. Entries are ArrayLists that mostly hold one element; in this file only New149 returns
 * two, and New145 to New148 read that pair at indexes 0 and 1. The stack's top holds the rightmost
 * symbol, so each method pops in reverse rule order and the first symbol comes off last. The casts
 * throw InvalidCastException when an entry holds a node type other than the one the reduction
 * expects.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.parser
{
    public partial class Parser
    {
        /// <summary>
        /// Pass-through reduction: the one popped entry's expression is returned as it is, with no
        /// wrapper node, so the tree gains nothing here. The other single-pop methods in this file
        /// that return a PExp have the same shape.
        /// </summary>
        private ArrayList New110()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // The cast requires element 0 to be a PExp; any other node at that index throws here,
            // before anything is added to the new entry.
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// The minus token sits below the operand, as in New109.
        /// </summary>
        private ArrayList New111()
        {
            ArrayList nodeList = new ArrayList();
            // node2 is the operand and is popped first because it is on top; node1, beneath it,
            // holds the TMinus token.
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TMinus minus = (TMinus)node1[0];
            // The minus token becomes the child of an ANegateUnop, which is paired with the
            // operand, so -x yields AUnopExp(ANegateUnop(-), x).
            PUnop unop = new ANegateUnop(minus);
            PExp exp = (PExp)node2[0];
            PExp element = new AUnopExp(unop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Another pass-through. The expression leaves unchanged, so whatever PExp was built lower
        /// down moves up to this rule's entry.
        /// </summary>
        private ArrayList New112()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// Three entries: left operand, operator token, right operand. The right operand is on top,
        /// so the left one is popped last.
        /// </summary>
        private ArrayList New113()
        {
            ArrayList nodeList = new ArrayList();
            // For a * b the stack holds [a], [*], [b] from bottom to top, so node3 = [b], node2 =
            // [*] and node1 = [a], which gives ABinopExp(a, ATimesBinop(*), b).
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // The operator token is cast to the token type this rule expects and wrapped in its
            // binop node. New114 to New139 repeat this with other token and binop types.
            PBinop binop = new ATimesBinop((TStar)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Division: the same three-pop shape as New113, with TDiv wrapped in ADivideBinop.
        /// </summary>
        private ArrayList New114()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new ADivideBinop((TDiv)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Modulo: TMod goes into AModuloBinop, and the left operand is still the entry popped
        /// last.
        /// </summary>
        private ArrayList New115()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new AModuloBinop((TMod)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the *, / and % reductions. In this file each run of binary
        /// reductions is followed by one such single-pop method.
        /// </summary>
        private ArrayList New116()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// Addition. The operands arrive as finished PExp nodes, so an operand such as a * b comes
        /// in as one ABinopExp subtree and is not rebuilt.
        /// </summary>
        private ArrayList New117()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new APlusBinop((TPlus)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Binary minus uses the same TMinus token type as unary minus in New111. Here it takes
        /// three pops and an AMinusBinop, where New111 takes two pops and an ANegateUnop.
        /// </summary>
        private ArrayList New118()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new AMinusBinop((TMinus)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the + and - reductions.
        /// </summary>
        private ArrayList New119()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// Left shift: only the token type and binop class differ from the other binary reductions.
        /// </summary>
        private ArrayList New120()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new ALBitShiftBinop((TLBitShift)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Right shift: TRBitShift is wrapped in ARBitShiftBinop.
        /// </summary>
        private ArrayList New121()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new ARBitShiftBinop((TRBitShift)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the shift reductions.
        /// </summary>
        private ArrayList New122()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// Less-than: TLt is wrapped in ALtBinop.
        /// </summary>
        private ArrayList New123()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new ALtBinop((TLt)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Greater-than: TGt is wrapped in AGtBinop.
        /// </summary>
        private ArrayList New124()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new AGtBinop((TGt)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New125()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // The token class is TLteq while the node class is ALeBinop. The names differ, so a
            // search for one will not find the other.
            PBinop binop = new ALeBinop((TLteq)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New126()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // Likewise TGteq maps to AGeBinop.
            PBinop binop = new AGeBinop((TGteq)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the four comparison reductions.
        /// </summary>
        private ArrayList New127()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New128()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // Equality: TEq becomes AEqBinop, and New129 maps TNeq to ANeBinop in the same way.
            PBinop binop = new AEqBinop((TEq)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New129()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            PBinop binop = new ANeBinop((TNeq)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following == and !=.
        /// </summary>
        private ArrayList New130()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New131()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // The single-token TAnd goes into AAndBinop. It is kept apart from the TAndAnd
            // reduction in New137, which builds a different binop class.
            PBinop binop = new AAndBinop((TAnd)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the TAnd reduction.
        /// </summary>
        private ArrayList New132()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New133()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // TXor is wrapped in AXorBinop.
            PBinop binop = new AXorBinop((TXor)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the TXor reduction.
        /// </summary>
        private ArrayList New134()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New135()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // The single-token TOr goes into AOrBinop, separate from TOrOr in New139.
            PBinop binop = new AOrBinop((TOr)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the TOr reduction.
        /// </summary>
        private ArrayList New136()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New137()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // TAndAnd becomes ALazyAndBinop; only the binop class records the lazy form, and the
            // ABinopExp shape is unchanged.
            PBinop binop = new ALazyAndBinop((TAndAnd)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the TAndAnd reduction.
        /// </summary>
        private ArrayList New138()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        private ArrayList New139()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PExp left = (PExp)node1[0];
            // TOrOr becomes ALazyOrBinop, the last binary reduction in this file.
            PBinop binop = new ALazyOrBinop((TOrOr)node2[0]);
            PExp right = (PExp)node3[0];
            PExp element = new ABinopExp(left, binop, right);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Pass-through following the TOrOr reduction.
        /// </summary>
        private ArrayList New140()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            PExp exp = (PExp)node1[0];
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// A name statement is kept shady here: the weeder decides whether it is a local
        /// declaration or an assignment.
        /// </summary>
        private ArrayList New141()
        {
            // New141 to New148 cover each of the eight combinations of an optional const,
            // identifier and assignment around a required lvalue. This one has only the lvalue, so
            // one pop suffices.
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            // Parts that a rule lacks are passed as null; here const, identifier, operator and
            // expression are all null.
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)node1[0];
            TIdentifier identifier = null;
            PAssignop assignop = null;
            PExp exp = null;
            // The constructor takes its five parts in a fixed order: const, lvalue, identifier,
            // assignop, exp.
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New142()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            // TConst precedes the lvalue in the rule, so it sits lower on the stack and is read
            // from node1, the entry popped last.
            TConst const2 = (TConst)node1[0];
            PLvalue lvalue = (PLvalue)node2[0];
            TIdentifier identifier = null;
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New143()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)node1[0];
            // The identifier follows the lvalue, so it is the top entry, node2.
            TIdentifier identifier = (TIdentifier)node2[0];
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        private ArrayList New144()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            // Both optional tokens are present: node1 holds the const, node2 the lvalue and node3
            // the identifier, still with no operator or expression.
            TConst const2 = (TConst)node1[0];
            PLvalue lvalue = (PLvalue)node2[0];
            TIdentifier identifier = (TIdentifier)node3[0];
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// The assignment entry holds the operator at index 0 and the expression at index 1 (New149).
        /// </summary>
        private ArrayList New145()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)node1[0];
            TIdentifier identifier = null;
            // The operator and the expression both come from one entry, node2, built by New149.
            // Reading index 1 of a one-element entry would throw ArgumentOutOfRangeException.
            PAssignop assignop = (PAssignop)node2[0];
            PExp exp = (PExp)node2[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Const and assignment with no identifier: three pops, with the two-element assignment
        /// entry on top.
        /// </summary>
        private ArrayList New146()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = (TConst)node1[0];
            PLvalue lvalue = (PLvalue)node2[0];
            TIdentifier identifier = null;
            PAssignop assignop = (PAssignop)node3[0];
            PExp exp = (PExp)node3[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Identifier and assignment with no const: node1 is the lvalue, node2 the identifier and
        /// node3 the pair.
        /// </summary>
        private ArrayList New147()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)node1[0];
            TIdentifier identifier = (TIdentifier)node2[0];
            PAssignop assignop = (PAssignop)node3[0];
            PExp exp = (PExp)node3[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// All parts present, so four pops. With the stack [const], [lvalue], [identifier],
        /// [assignop, exp] from bottom to top, node4 is the two-element entry and node1 the const.
        /// </summary>
        private ArrayList New148()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node4 = this.Pop();
            ArrayList node3 = this.Pop();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            TConst const2 = (TConst)node1[0];
            PLvalue lvalue = (PLvalue)node2[0];
            TIdentifier identifier = (TIdentifier)node3[0];
            PAssignop assignop = (PAssignop)node4[0];
            PExp exp = (PExp)node4[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            nodeList.Add(element);
            return nodeList;
        }

        /// <summary>
        /// Builds no node: returns the operator at index 0 and the expression at index 1, as New47
        /// returns two entries.
        /// </summary>
        private ArrayList New149()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = this.Pop();
            ArrayList node1 = this.Pop();
            PAssignop assignop = (PAssignop)node1[0];
            // The operator comes from node1 and the expression from node2. They are added in that
            // order, which is the index order New145 to New148 rely on.
            PExp exp = (PExp)node2[0];
            nodeList.Add(assignop);
            nodeList.Add(exp);
            return nodeList;
        }

        /// <summary>
        /// Wraps the single TAssign token in AAssignAssignop. This is the only assignop node built
        /// in this file; New149 passes it on inside its pair.
        /// </summary>
        private ArrayList New150()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node1 = this.Pop();
            TAssign assign = (TAssign)node1[0];
            PAssignop element = new AAssignAssignop(assign);
            nodeList.Add(element);
            return nodeList;
        }
    }
}
