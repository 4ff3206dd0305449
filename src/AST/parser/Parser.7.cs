using System.Collections;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.parser
{
    public partial class Parser
    {
        private ArrayList New110()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// The minus token sits below the operand, as in New109.
        /// </summary>
        private ArrayList New111()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TMinus minus = (TMinus)list32[0];
            PUnop unop = new ANegateUnop(minus);
            PExp exp = (PExp)list31[0];
            PExp element = new AUnopExp(unop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New112()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// Three entries: left operand, operator token, right operand. The right operand is on top,
        /// so the left one is popped last.
        /// </summary>
        private ArrayList New113()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ATimesBinop((TStar)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New114()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ADivideBinop((TDiv)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New115()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AModuloBinop((TMod)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New116()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New117()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new APlusBinop((TPlus)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New118()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AMinusBinop((TMinus)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New119()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New120()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ALBitShiftBinop((TLBitShift)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New121()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ARBitShiftBinop((TRBitShift)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New122()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New123()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ALtBinop((TLt)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New124()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AGtBinop((TGt)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New125()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ALeBinop((TLteq)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New126()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AGeBinop((TGteq)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New127()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New128()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AEqBinop((TEq)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New129()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ANeBinop((TNeq)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New130()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New131()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AAndBinop((TAnd)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New132()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New133()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AXorBinop((TXor)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New134()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New135()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new AOrBinop((TOr)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New136()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New137()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ALazyAndBinop((TAndAnd)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New138()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        private ArrayList New139()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            PExp left = (PExp)list33[0];
            PBinop binop = new ALazyOrBinop((TOrOr)list32[0]);
            PExp right = (PExp)list31[0];
            PExp element = new ABinopExp(left, binop, right);
            atList.Add(element);
            return atList;
        }

        private ArrayList New140()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            PExp exp = (PExp)list31[0];
            atList.Add(exp);
            return atList;
        }

        /// <summary>
        /// A name statement is kept shady here: the weeder decides whether it is a local
        /// declaration or an assignment.
        /// </summary>
        private ArrayList New141()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)list31[0];
            TIdentifier identifier = null;
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New142()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TConst const2 = (TConst)list32[0];
            PLvalue lvalue = (PLvalue)list31[0];
            TIdentifier identifier = null;
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New143()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)list32[0];
            TIdentifier identifier = (TIdentifier)list31[0];
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New144()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            TConst const2 = (TConst)list33[0];
            PLvalue lvalue = (PLvalue)list32[0];
            TIdentifier identifier = (TIdentifier)list31[0];
            PAssignop assignop = null;
            PExp exp = null;
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// The assignment entry holds the operator at index 0 and the expression at index 1 (New149).
        /// </summary>
        private ArrayList New145()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)list32[0];
            TIdentifier identifier = null;
            PAssignop assignop = (PAssignop)list31[0];
            PExp exp = (PExp)list31[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New146()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            TConst const2 = (TConst)list33[0];
            PLvalue lvalue = (PLvalue)list32[0];
            TIdentifier identifier = null;
            PAssignop assignop = (PAssignop)list31[0];
            PExp exp = (PExp)list31[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New147()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            TConst const2 = null;
            PLvalue lvalue = (PLvalue)list33[0];
            TIdentifier identifier = (TIdentifier)list32[0];
            PAssignop assignop = (PAssignop)list31[0];
            PExp exp = (PExp)list31[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        private ArrayList New148()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            ArrayList list33 = this.Pop();
            ArrayList list34 = this.Pop();
            TConst const2 = (TConst)list34[0];
            PLvalue lvalue = (PLvalue)list33[0];
            TIdentifier identifier = (TIdentifier)list32[0];
            PAssignop assignop = (PAssignop)list31[0];
            PExp exp = (PExp)list31[1];
            PExp element = new AShadySAssignmentExp(const2, lvalue, identifier, assignop, exp);
            atList.Add(element);
            return atList;
        }

        /// <summary>
        /// Builds no node: returns the operator at index 0 and the expression at index 1, as New47
        /// returns two entries.
        /// </summary>
        private ArrayList New149()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            ArrayList list32 = this.Pop();
            PAssignop assignop = (PAssignop)list32[0];
            PExp exp = (PExp)list31[0];
            atList.Add(assignop);
            atList.Add(exp);
            return atList;
        }

        private ArrayList New150()
        {
            ArrayList atList = new ArrayList();
            ArrayList list31 = this.Pop();
            TAssign assign = (TAssign)list31[0];
            PAssignop element = new AAssignAssignop(assign);
            atList.Add(element);
            return atList;
        }
    }
}
