/*
 * Declares the visitor contract that the node classes shown here dispatch into. Each node's Apply
 * casts the incoming Switch to this interface and calls the one Case method named after its own
 * class, so the visitor never has to test node types itself. Four accessors let an implementation
 * attach an input object and an output object to any node. The Case methods cover productions such
 * as declarations, types, statements, expressions, assignment operators, lvalues and binary and
 * unary operators, then every token class down to EOF.
 */
using System;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.analysis
{
    /// <summary>
    /// Extends Switch, so Apply on a node accepts any Switch but only works when that Switch also
    /// implements Analysis; otherwise the cast inside Apply throws InvalidCastException.
    /// </summary>
    public interface Analysis : Switch
    {
        /// <summary>
        /// Returns the object stored as this node's input value; the interface itself fixes nothing
        /// about the result for a node whose input was never set.
        /// </summary>
        Object GetIn(Node node);
        /// <summary>
        /// Stores any object as the node's input value, so one visit can leave data that a later
        /// GetIn on the same node reads back.
        /// </summary>
        void SetIn(Node node, Object inobj);
        /// <summary>
        /// Output counterpart of GetIn and SetIn, kept as a separate slot so a node can carry both
        /// an incoming value and a produced one at once.
        /// </summary>
        Object GetOut(Node node);
        void SetOut(Node node, Object outobj);

        /// <summary>
        /// Case methods for productions start here; each takes the concrete node type, so the
        /// choice of method is made by the node's Apply, not by the visitor.
        /// </summary>
        void CaseStart(Start node);
        void CaseAASourceFile(AASourceFile node);
        void CaseAAProgram(AAProgram node);
        void CaseASimpleName(ASimpleName node);
        void CaseAFieldDecl(AFieldDecl node);
        void CaseAMethodDecl(AMethodDecl node);
        void CaseAIncludeDecl(AIncludeDecl node);
        void CaseAStructDecl(AStructDecl node);
        void CaseAALocalDecl(AALocalDecl node);
        void CaseAShadyLocalDecl(AShadyLocalDecl node);
        void CaseAVoidType(AVoidType node);
        void CaseAArrayType(AArrayType node);
        void CaseAArrayTempType(AArrayTempType node);
        void CaseANamedType(ANamedType node);
        void CaseANullType(ANullType node);
        void CaseAABlock(AABlock node);
        void CaseAExpStm(AExpStm node);
        void CaseAIfThenStm(AIfThenStm node);
        void CaseAIfThenElseStm(AIfThenElseStm node);
        void CaseAWhileStm(AWhileStm node);
        void CaseAEmptyStm(AEmptyStm node);
        void CaseABlockStm(ABlockStm node);
        void CaseAVoidReturnStm(AVoidReturnStm node);
        void CaseAValueReturnStm(AValueReturnStm node);
        void CaseALocalDeclStm(ALocalDeclStm node);
        void CaseABreakStm(ABreakStm node);
        void CaseAContinueStm(AContinueStm node);
        void CaseABinopExp(ABinopExp node);
        void CaseAUnopExp(AUnopExp node);
        void CaseAIntConstExp(AIntConstExp node);
        void CaseAFixedConstExp(AFixedConstExp node);
        void CaseAStringConstExp(AStringConstExp node);
        void CaseABooleanConstExp(ABooleanConstExp node);
        void CaseANullExp(ANullExp node);
        void CaseASimpleInvokeExp(ASimpleInvokeExp node);
        void CaseALvalueExp(ALvalueExp node);
        void CaseAAssignmentExp(AAssignmentExp node);
        void CaseASAssignmentExp(ASAssignmentExp node);
        void CaseAShadySAssignmentExp(AShadySAssignmentExp node);
        void CaseAParenExp(AParenExp node);
        void CaseAAssignAssignop(AAssignAssignop node);
        void CaseAAddAssignop(AAddAssignop node);
        void CaseASubAssignop(ASubAssignop node);
        void CaseAMulAssignop(AMulAssignop node);
        void CaseADivAssignop(ADivAssignop node);
        void CaseAModAssignop(AModAssignop node);
        void CaseALocalLvalue(ALocalLvalue node);
        void CaseAFieldLvalue(AFieldLvalue node);
        void CaseAStructLvalue(AStructLvalue node);
        void CaseAArrayLvalue(AArrayLvalue node);
        void CaseAAmbiguousNameLvalue(AAmbiguousNameLvalue node);
        void CaseATrueBool(ATrueBool node);
        void CaseAFalseBool(AFalseBool node);
        /// <summary>
        /// Operator node classes such as AAeqBinop, AXorBinop and ANegateUnop call into this block
        /// of Case methods from their Apply; each of those classes wraps exactly one token.
        /// </summary>
        void CaseAPlusBinop(APlusBinop node);
        void CaseAMinusBinop(AMinusBinop node);
        void CaseATimesBinop(ATimesBinop node);
        void CaseADivideBinop(ADivideBinop node);
        void CaseAModuloBinop(AModuloBinop node);
        void CaseAEqBinop(AEqBinop node);
        void CaseANeBinop(ANeBinop node);
        void CaseALtBinop(ALtBinop node);
        void CaseALeBinop(ALeBinop node);
        void CaseAGtBinop(AGtBinop node);
        void CaseAGeBinop(AGeBinop node);
        void CaseAAndBinop(AAndBinop node);
        void CaseAOrBinop(AOrBinop node);
        void CaseAXorBinop(AXorBinop node);
        void CaseALazyAndBinop(ALazyAndBinop node);
        void CaseALazyOrBinop(ALazyOrBinop node);
        void CaseALBitShiftBinop(ALBitShiftBinop node);
        void CaseARBitShiftBinop(ARBitShiftBinop node);
        void CaseAAeqBinop(AAeqBinop node);
        void CaseAAneBinop(AAneBinop node);
        void CaseAConcatBinop(AConcatBinop node);
        void CaseANegateUnop(ANegateUnop node);
        void CaseAComplementUnop(AComplementUnop node);
        void CaseABooleanToStringUnop(ABooleanToStringUnop node);
        void CaseAByteToStringUnop(AByteToStringUnop node);
        void CaseAShortToStringUnop(AShortToStringUnop node);
        void CaseAIntToStringUnop(AIntToStringUnop node);
        void CaseACharToStringUnop(ACharToStringUnop node);
        void CaseAObjectToStringUnop(AObjectToStringUnop node);
        /// <summary>
        /// Token classes have Case methods too, from whitespace and comments through keywords,
        /// punctuation and literals, giving a visitor a separate hook for each kind of token.
        /// </summary>
        void CaseTWhiteSpace(TWhiteSpace node);
        void CaseTTraditionalComment(TTraditionalComment node);
        void CaseTDocumentationComment(TDocumentationComment node);
        void CaseTEndOfLineComment(TEndOfLineComment node);
        void CaseTBreak(TBreak node);
        void CaseTConst(TConst node);
        void CaseTContinue(TContinue node);
        void CaseTElse(TElse node);
        void CaseTIf(TIf node);
        void CaseTInclude(TInclude node);
        void CaseTNative(TNative node);
        void CaseTReturn(TReturn node);
        void CaseTStatic(TStatic node);
        void CaseTStruct(TStruct node);
        void CaseTVoid(TVoid node);
        void CaseTWhile(TWhile node);
        void CaseTTrue(TTrue node);
        void CaseTFalse(TFalse node);
        void CaseTNull(TNull node);
        void CaseTLParen(TLParen node);
        void CaseTRParen(TRParen node);
        void CaseTLBrace(TLBrace node);
        void CaseTRBrace(TRBrace node);
        void CaseTLBracket(TLBracket node);
        void CaseTRBracket(TRBracket node);
        void CaseTSemicolon(TSemicolon node);
        void CaseTComma(TComma node);
        void CaseTDot(TDot node);
        void CaseTAssign(TAssign node);
        void CaseTAssignAdd(TAssignAdd node);
        void CaseTAssignSub(TAssignSub node);
        void CaseTAssignMul(TAssignMul node);
        void CaseTAssignDiv(TAssignDiv node);
        void CaseTAssignMod(TAssignMod node);
        void CaseTComplement(TComplement node);
        void CaseTAndAnd(TAndAnd node);
        void CaseTOrOr(TOrOr node);
        void CaseTLt(TLt node);
        void CaseTGt(TGt node);
        void CaseTEq(TEq node);
        void CaseTLteq(TLteq node);
        void CaseTGteq(TGteq node);
        void CaseTNeq(TNeq node);
        void CaseTPlus(TPlus node);
        void CaseTMinus(TMinus node);
        void CaseTStar(TStar node);
        void CaseTDiv(TDiv node);
        void CaseTAnd(TAnd node);
        void CaseTOr(TOr node);
        void CaseTXor(TXor node);
        void CaseTMod(TMod node);
        void CaseTLBitShift(TLBitShift node);
        void CaseTRBitShift(TRBitShift node);
        void CaseTIntegerLiteral(TIntegerLiteral node);
        void CaseTFixedLiteral(TFixedLiteral node);
        void CaseTCharLiteral(TCharLiteral node);
        void CaseTStringLiteral(TStringLiteral node);
        void CaseTIdentifier(TIdentifier node);
        /// <summary>
        /// Last entry of the list; a new node or token class needs its own Case method here,
        /// because its Apply calls the method by name on Analysis and every implementing visitor
        /// must then define it.
        /// </summary>
        void CaseEOF(EOF node);

    }
}
