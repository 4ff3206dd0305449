using System;
using System.Collections;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.analysis
{
	/// <summary>
	/// Base class for tree passes. Each Case method receives one node or token type and by default
	/// hands it to DefaultCase, so a subclass overrides only the types it handles. It also keeps
	/// two per-node side tables, "in" and "out", so a pass can attach values to nodes without
	/// changing the node classes. Both tables belong to this adapter instance. Values set by one
	/// pass are not seen by another adapter instance, and they stay referenced for as long as the
	/// adapter lives.
	/// </summary>
	public class AnalysisAdapter : Analysis, Switch
	{
		/// <summary>
		/// Per-node input values. This stays null until the first SetIn, and it never holds null
		/// values, because SetIn removes the entry instead. It is a non-generic Hashtable, so keys
		/// and values are untyped and readers must cast.
		/// </summary>
		private Hashtable inhash;
		/// <summary>
		/// Per-node output values, kept separately from the inputs so a pass can hold both for the
		/// same node. It follows the same rules: it is created lazily and never holds null values.
		/// </summary>
		private Hashtable outhash;
		#region In/Out
		/// <summary>
		/// Returns the value last attached to the node by SetIn, or null if there is none. Virtual
		/// so a subclass can keep its inputs somewhere else; the Set and Get overrides must then be
		/// changed together.
		/// </summary>
		public virtual Object GetIn(Node node)
		{
			// The table may not exist yet, because only SetIn creates it. A read before any write
			// must return null here rather than index into a null table and throw.
			if(this.inhash == null)
			{
				return null;
			}

			// Hashtable's indexer returns null for a key it does not hold, so a node with no
			// stored input also gives null here, without an exception. Lookups use the node's own
			// Equals and GetHashCode, so the value belongs to that node object.
			return this.inhash[node];
		}

		/// <summary>
		/// Attaches an input value to the node, replacing any earlier value. Passing null removes
		/// it.
		/// </summary>
		public virtual void SetIn(Node node, Object inobj)
		{
			// The table is built only on the first write, so an adapter that never stores anything
			// allocates no table. The starting capacity of 1 lets Hashtable grow as needed; it is
			// not a limit on how many nodes can be stored. Repeated writes for the same node
			// replace the earlier value instead of adding a second entry.
			if(this.inhash == null)
			{
				this.inhash = new Hashtable(1);
			}

			// Storing null is treated as "forget this node". The entry is removed instead of
			// stored, so the table never holds null values. A later GetIn for this node then gives
			// null again, the same as for a node that was never set. Callers cannot tell an
			// explicit null apart from a missing entry, and should not try to.
			if(inobj != null)
			{
				this.inhash[node] = inobj;
			}
			else
			{
				this.inhash.Remove(node);
			}
		}

		/// <summary>
		/// Returns the value last attached to the node by SetOut, or null if there is none.
		/// </summary>
		public virtual Object GetOut(Node node)
		{
			// Mirrors GetIn: the output table is created only by the first SetOut. Until then
			// every node reads as having no output.
			if(this.outhash == null)
			{
				return null;
			}

			// A missing key gives null, not an exception. Callers must check for null before
			// casting the result to the type they stored.
			return this.outhash[node];
		}

		/// <summary>
		/// Attaches an output value to the node, replacing any earlier value. Passing null removes
		/// it.
		/// </summary>
		public virtual void SetOut(Node node, Object outobj)
		{
			if(this.outhash == null)
			{
				this.outhash = new Hashtable(1);
			}

			// Same rule as SetIn: a null output removes the entry rather than storing null. A pass
			// can therefore clear a result it set earlier by writing null. GetOut afterwards
			// cannot tell "cleared" from "never computed".
			if(outobj != null)
			{
				this.outhash[node] = outobj;
			}
			else
			{
				this.outhash.Remove(node);
			}
		}
		#endregion

		#region Case_XX

		/// <summary>
		/// The root of the tree also goes to DefaultCase unless this is overridden, so a pass that
		/// needs setup or cleanup for the whole tree can do it here.
		/// </summary>
		public virtual void CaseStart(Start node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAASourceFile(AASourceFile node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAAProgram(AAProgram node)
		{
			DefaultCase(node);
		}

		public virtual void CaseASimpleName(ASimpleName node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAFieldDecl(AFieldDecl node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAMethodDecl(AMethodDecl node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAIncludeDecl(AIncludeDecl node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAStructDecl(AStructDecl node)
		{
			DefaultCase(node);
		}

		public virtual void CaseAALocalDecl(AALocalDecl node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Routed like every other declaration. The name is used as it stands in the node classes.
		/// </summary>
		public virtual void CaseAShadyLocalDecl(AShadyLocalDecl node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Void type.
		/// </summary>
		/// <param name="node">Void type.</param>
		public virtual void CaseAVoidType(AVoidType node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified array type.
		/// </summary>
		/// <param name="node">Array type.</param>
		public virtual void CaseAArrayType(AArrayType node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified temporary array type.
		/// </summary>
		/// <param name="node">Temporary array type.</param>
		public virtual void CaseAArrayTempType(AArrayTempType node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Named type.
		/// </summary>
		/// <param name="node">Named type.</param>
		public virtual void CaseANamedType(ANamedType node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Null type.
		/// </summary>
		/// <param name="node">Null type.</param>
		public virtual void CaseANullType(ANullType node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AABlock node.
		/// </summary>
		/// <param name="node">AABlock node.</param>
		public virtual void CaseAABlock(AABlock node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AExpStm node.
		/// </summary>
		/// <param name="node">AExpStm node.</param>
		public virtual void CaseAExpStm(AExpStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AIfThenStm node.
		/// </summary>
		/// <param name="node">AIfThenStm node.</param>
		public virtual void CaseAIfThenStm(AIfThenStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AIfThenElseStm node.
		/// </summary>
		/// <param name="node">AIfThenElseStm node.</param>
		public virtual void CaseAIfThenElseStm(AIfThenElseStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AWhileStm node.
		/// </summary>
		/// <param name="node">AWhileStm node.</param>
		public virtual void CaseAWhileStm(AWhileStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AEmptyStm node.
		/// </summary>
		/// <param name="node">AEmptyStm node.</param>
		public virtual void CaseAEmptyStm(AEmptyStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ABlockStm node.
		/// </summary>
		/// <param name="node">ABlockStm node.</param>
		public virtual void CaseABlockStm(ABlockStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AVoidReturnStm node.
		/// </summary>
		/// <param name="node">AVoidReturnStm node.</param>
		public virtual void CaseAVoidReturnStm(AVoidReturnStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AValueReturnStm node.
		/// </summary>
		/// <param name="node">AValueReturnStm node.</param>
		public virtual void CaseAValueReturnStm(AValueReturnStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALocalDeclStm node.
		/// </summary>
		/// <param name="node">ALocalDeclStm node.</param>
		public virtual void CaseALocalDeclStm(ALocalDeclStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ABreakStm node.
		/// </summary>
		/// <param name="node">ABreakStm node.</param>
		public virtual void CaseABreakStm(ABreakStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AContinueStm node.
		/// </summary>
		/// <param name="node">AContinueStm node.</param>
		public virtual void CaseAContinueStm(AContinueStm node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ABinopExp node.
		/// </summary>
		/// <param name="node">ABinopExp node.</param>
		public virtual void CaseABinopExp(ABinopExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AUnopExp node.
		/// </summary>
		/// <param name="node">AUnopExp node.</param>
		public virtual void CaseAUnopExp(AUnopExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AIntConstExp node.
		/// </summary>
		/// <param name="node">AIntConstExp node.</param>
		public virtual void CaseAIntConstExp(AIntConstExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AFixedConstExp node.
		/// </summary>
		/// <param name="node">AFixedConstExp node.</param>
		public virtual void CaseAFixedConstExp(AFixedConstExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AStringConstExp node.
		/// </summary>
		/// <param name="node">AStringConstExp node.</param>
		public virtual void CaseAStringConstExp(AStringConstExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ABooleanConstExp node.
		/// </summary>
		/// <param name="node">ABooleanConstExp node.</param>
		public virtual void CaseABooleanConstExp(ABooleanConstExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ANullExp node.
		/// </summary>
		/// <param name="node">ANullExp node.</param>
		public virtual void CaseANullExp(ANullExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ASimpleInvokeExp node.
		/// </summary>
		/// <param name="node">ASimpleInvokeExp node.</param>
		public virtual void CaseASimpleInvokeExp(ASimpleInvokeExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALvalueExp node.
		/// </summary>
		/// <param name="node">ALvalueExp node.</param>
		public virtual void CaseALvalueExp(ALvalueExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAssignmentExp node.
		/// </summary>
		/// <param name="node">AAssignmentExp node.</param>
		public virtual void CaseAAssignmentExp(AAssignmentExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ASAssignmentExp node.
		/// </summary>
		/// <param name="node">ASAssignmentExp node.</param>
		public virtual void CaseASAssignmentExp(ASAssignmentExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AShadySAssignmentExp node.
		/// </summary>
		/// <param name="node">AShadySAssignmentExp node.</param>
		public virtual void CaseAShadySAssignmentExp(AShadySAssignmentExp node)
		{
			// Routed like the other assignment forms; the adapter treats all node types the same
			// way.
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AParenExp node.
		/// </summary>
		/// <param name="node">AParenExp node.</param>
		public virtual void CaseAParenExp(AParenExp node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAssignAssignop node.
		/// </summary>
		/// <param name="node">AAssignAssignop node.</param>
		public virtual void CaseAAssignAssignop(AAssignAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAddAssignop node.
		/// </summary>
		/// <param name="node">AAddAssignop node.</param>
		public virtual void CaseAAddAssignop(AAddAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Runs the specified ASubAssignop node.
		/// </summary>
		/// <param name="node">ASubAssignop node.</param>
		public virtual void CaseASubAssignop(ASubAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AMulAssignop node.
		/// </summary>
		/// <param name="node">AMulAssignop node.</param>
		public virtual void CaseAMulAssignop(AMulAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ADivAssignop node.
		/// </summary>
		/// <param name="node">ADivAssignop node.</param>
		public virtual void CaseADivAssignop(ADivAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AModAssignop node.
		/// </summary>
		/// <param name="node">AModAssignop node.</param>
		public virtual void CaseAModAssignop(AModAssignop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALocalLvalue node.
		/// </summary>
		/// <param name="node">ALocalLvalue node.</param>
		public virtual void CaseALocalLvalue(ALocalLvalue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AFieldLvalue node.
		/// </summary>
		/// <param name="node">AFieldLvalue node.</param>
		public virtual void CaseAFieldLvalue(AFieldLvalue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AStructLvalue node.
		/// </summary>
		/// <param name="node">AStructLvalue node.</param>
		public virtual void CaseAStructLvalue(AStructLvalue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AArrayLvalue node.
		/// </summary>
		/// <param name="node">AArrayLvalue node.</param>
		public virtual void CaseAArrayLvalue(AArrayLvalue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAmbiguousNameLvalue node.
		/// </summary>
		/// <param name="node">AAmbiguousNameLvalue node.</param>
		public virtual void CaseAAmbiguousNameLvalue(AAmbiguousNameLvalue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ATrueBool node.
		/// </summary>
		/// <param name="node">ATrueBool node.</param>
		public virtual void CaseATrueBool(ATrueBool node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AFalseBool node.
		/// </summary>
		/// <param name="node">AFalseBool node.</param>
		public virtual void CaseAFalseBool(AFalseBool node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified APlusBinop node.
		/// </summary>
		/// <param name="node">APlusBinop node.</param>
		public virtual void CaseAPlusBinop(APlusBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AMinusBinop node.
		/// </summary>
		/// <param name="node">AMinusBinop node.</param>
		public virtual void CaseAMinusBinop(AMinusBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ATimesBinop node.
		/// </summary>
		/// <param name="node">ATimesBinop node.</param>
		public virtual void CaseATimesBinop(ATimesBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ADivideBinop node.
		/// </summary>
		/// <param name="node">ADivideBinop node.</param>
		public virtual void CaseADivideBinop(ADivideBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AModuloBinop node.
		/// </summary>
		/// <param name="node">AModuloBinop node.</param>
		public virtual void CaseAModuloBinop(AModuloBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AEqBinop node.
		/// </summary>
		/// <param name="node">AEqBinop node.</param>
		public virtual void CaseAEqBinop(AEqBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ANeBinop node.
		/// </summary>
		/// <param name="node">ANeBinop node.</param>
		public virtual void CaseANeBinop(ANeBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALtBinop node.
		/// </summary>
		/// <param name="node">ALtBinop node.</param>
		public virtual void CaseALtBinop(ALtBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALeBinop node.
		/// </summary>
		/// <param name="node">ALeBinop node.</param>
		public virtual void CaseALeBinop(ALeBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AGtBinop node.
		/// </summary>
		/// <param name="node">AGtBinop node.</param>
		public virtual void CaseAGtBinop(AGtBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AGeBinop node.
		/// </summary>
		/// <param name="node">AGeBinop node.</param>
		public virtual void CaseAGeBinop(AGeBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAndBinop node.
		/// </summary>
		/// <param name="node">AAndBinop node.</param>
		public virtual void CaseAAndBinop(AAndBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AOrBinop node.
		/// </summary>
		/// <param name="node">AOrBinop node.</param>
		public virtual void CaseAOrBinop(AOrBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AXorBinop node.
		/// </summary>
		/// <param name="node">AXorBinop node.</param>
		public virtual void CaseAXorBinop(AXorBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALazyAndBinop node.
		/// </summary>
		/// <param name="node">ALazyAndBinop node.</param>
		public virtual void CaseALazyAndBinop(ALazyAndBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALazyOrBinop node.
		/// </summary>
		/// <param name="node">ALazyOrBinop node.</param>
		public virtual void CaseALazyOrBinop(ALazyOrBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ALBitShiftBinop node.
		/// </summary>
		/// <param name="node">ALBitShiftBinop node.</param>
		public virtual void CaseALBitShiftBinop(ALBitShiftBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ARBitShiftBinop node.
		/// </summary>
		/// <param name="node">ARBitShiftBinop node.</param>
		public virtual void CaseARBitShiftBinop(ARBitShiftBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAeqBinop node.
		/// </summary>
		/// <param name="node">AAeqBinop node.</param>
		public virtual void CaseAAeqBinop(AAeqBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AAneBinop node.
		/// </summary>
		/// <param name="node">AAneBinop node.</param>
		public virtual void CaseAAneBinop(AAneBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AConcatBinop node.
		/// </summary>
		/// <param name="node">AConcatBinop node.</param>
		public virtual void CaseAConcatBinop(AConcatBinop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ANegateUnop node.
		/// </summary>
		/// <param name="node">ANegateUnop node.</param>
		public virtual void CaseANegateUnop(ANegateUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AComplementUnop node.
		/// </summary>
		/// <param name="node">AComplementUnop node.</param>
		public virtual void CaseAComplementUnop(AComplementUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ABooleanToStringUnop node.
		/// </summary>
		/// <param name="node">ABooleanToStringUnop node.</param>
		public virtual void CaseABooleanToStringUnop(ABooleanToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Runs the specified AByteToStringUnop node.
		/// </summary>
		/// <param name="node">AByteToStringUnop node.</param>
		public virtual void CaseAByteToStringUnop(AByteToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AShortToStringUnop node.
		/// </summary>
		/// <param name="node">AShortToStringUnop node.</param>
		public virtual void CaseAShortToStringUnop(AShortToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AIntToStringUnop node.
		/// </summary>
		/// <param name="node">AIntToStringUnop node.</param>
		public virtual void CaseAIntToStringUnop(AIntToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified ACharToStringUnop node.
		/// </summary>
		/// <param name="node">ACharToStringUnop node.</param>
		public virtual void CaseACharToStringUnop(ACharToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified AObjectToStringUnop node.
		/// </summary>
		/// <param name="node">AObjectToStringUnop node.</param>
		public virtual void CaseAObjectToStringUnop(AObjectToStringUnop node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified WhiteSpace token.
		/// </summary>
		/// <param name="node">WhiteSpace token.</param>
		public virtual void CaseTWhiteSpace(TWhiteSpace node)
		{
			// Whitespace and comment tokens reach the visitor too. A DefaultCase that handles
			// every node will also see these unless they are overridden to do nothing.
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TraditionalComment token.
		/// </summary>
		/// <param name="node">TraditionalComment token.</param>
		public virtual void CaseTTraditionalComment(TTraditionalComment node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified DocumentationComment token.
		/// </summary>
		/// <param name="node">DocumentationComment token.</param>
		public virtual void CaseTDocumentationComment(TDocumentationComment node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified EndOfLineComment token.
		/// </summary>
		/// <param name="node">EndOfLineComment token.</param>
		public virtual void CaseTEndOfLineComment(TEndOfLineComment node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Break token.
		/// </summary>
		/// <param name="node">Break token.</param>
		public virtual void CaseTBreak(TBreak node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Const token.
		/// </summary>
		/// <param name="node">Const token.</param>
		public virtual void CaseTConst(TConst node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Continue token.
		/// </summary>
		/// <param name="node">Continue token.</param>
		public virtual void CaseTContinue(TContinue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Else token.
		/// </summary>
		/// <param name="node">Else token.</param>
		public virtual void CaseTElse(TElse node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified If token.
		/// </summary>
		/// <param name="node">If token.</param>
		public virtual void CaseTIf(TIf node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Include token.
		/// </summary>
		/// <param name="node">Include token.</param>
		public virtual void CaseTInclude(TInclude node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Native token.
		/// </summary>
		/// <param name="node">Native token.</param>
		public virtual void CaseTNative(TNative node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Return token.
		/// </summary>
		/// <param name="node">Return token.</param>
		public virtual void CaseTReturn(TReturn node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Static token.
		/// </summary>
		/// <param name="node">Static token.</param>
		public virtual void CaseTStatic(TStatic node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Struct token.
		/// </summary>
		/// <param name="node">Struct token.</param>
		public virtual void CaseTStruct(TStruct node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Void token.
		/// </summary>
		/// <param name="node">Void token.</param>
		public virtual void CaseTVoid(TVoid node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified While token.
		/// </summary>
		/// <param name="node">While token.</param>
		public virtual void CaseTWhile(TWhile node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified True token.
		/// </summary>
		/// <param name="node">True token.</param>
		public virtual void CaseTTrue(TTrue node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified False token.
		/// </summary>
		/// <param name="node">False token.</param>
		public virtual void CaseTFalse(TFalse node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified Null token.
		/// </summary>
		/// <param name="node">Null token.</param>
		public virtual void CaseTNull(TNull node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLParen token.
		/// </summary>
		/// <param name="node">TLParen token.</param>
		public virtual void CaseTLParen(TLParen node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TRParen token.
		/// </summary>
		/// <param name="node">TRParen token.</param>
		public virtual void CaseTRParen(TRParen node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLBrace token.
		/// </summary>
		/// <param name="node">TLBrace token.</param>
		public virtual void CaseTLBrace(TLBrace node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TRBrace token.
		/// </summary>
		/// <param name="node">TRBrace token.</param>
		public virtual void CaseTRBrace(TRBrace node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLBracket token.
		/// </summary>
		/// <param name="node">TLBracket token.</param>
		public virtual void CaseTLBracket(TLBracket node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TRBracket token.
		/// </summary>
		/// <param name="node">TRBracket token.</param>
		public virtual void CaseTRBracket(TRBracket node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TSemicolon token.
		/// </summary>
		/// <param name="node">TSemicolon token.</param>
		public virtual void CaseTSemicolon(TSemicolon node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TComma token.
		/// </summary>
		/// <param name="node">TComma token.</param>
		public virtual void CaseTComma(TComma node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TDot token.
		/// </summary>
		/// <param name="node">TDot token.</param>
		public virtual void CaseTDot(TDot node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssign token.
		/// </summary>
		/// <param name="node">TAssign token.</param>
		public virtual void CaseTAssign(TAssign node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssignAdd token.
		/// </summary>
		/// <param name="node">TAssignAdd token.</param>
		public virtual void CaseTAssignAdd(TAssignAdd node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssignSub token.
		/// </summary>
		/// <param name="node">TAssignSub token.</param>
		public virtual void CaseTAssignSub(TAssignSub node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssignMul token.
		/// </summary>
		/// <param name="node">TAssignMul token.</param>
		public virtual void CaseTAssignMul(TAssignMul node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssignDiv token.
		/// </summary>
		/// <param name="node">TAssignDiv token.</param>
		public virtual void CaseTAssignDiv(TAssignDiv node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAssignMod token.
		/// </summary>
		/// <param name="node">TAssignMod token.</param>
		public virtual void CaseTAssignMod(TAssignMod node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TComplement token.
		/// </summary>
		/// <param name="node">TComplement token.</param>
		public virtual void CaseTComplement(TComplement node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAndAnd token.
		/// </summary>
		/// <param name="node">TAndAnd token.</param>
		public virtual void CaseTAndAnd(TAndAnd node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TOrOr token.
		/// </summary>
		/// <param name="node">TOrOr token.</param>
		public virtual void CaseTOrOr(TOrOr node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLt token.
		/// </summary>
		/// <param name="node">TLt token.</param>
		public virtual void CaseTLt(TLt node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TGt token.
		/// </summary>
		/// <param name="node">TGt token.</param>
		public virtual void CaseTGt(TGt node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TEq token.
		/// </summary>
		/// <param name="node">TEq token.</param>
		public virtual void CaseTEq(TEq node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLteq token.
		/// </summary>
		/// <param name="node">TLteq token.</param>
		public virtual void CaseTLteq(TLteq node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TGteq token.
		/// </summary>
		/// <param name="node">TGteq token.</param>
		public virtual void CaseTGteq(TGteq node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TNeq token.
		/// </summary>
		/// <param name="node">TNeq token.</param>
		public virtual void CaseTNeq(TNeq node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TPlus token.
		/// </summary>
		/// <param name="node">TPlus token.</param>
		public virtual void CaseTPlus(TPlus node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TMinus token.
		/// </summary>
		/// <param name="node">TMinus token.</param>
		public virtual void CaseTMinus(TMinus node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TStar token.
		/// </summary>
		/// <param name="node">TStar token.</param>
		public virtual void CaseTStar(TStar node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TDiv token.
		/// </summary>
		/// <param name="node">TDiv token.</param>
		public virtual void CaseTDiv(TDiv node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TAnd token.
		/// </summary>
		/// <param name="node">TAnd token.</param>
		public virtual void CaseTAnd(TAnd node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TOr token.
		/// </summary>
		/// <param name="node">TOr token.</param>
		public virtual void CaseTOr(TOr node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TXor token.
		/// </summary>
		/// <param name="node">TXor token.</param>
		public virtual void CaseTXor(TXor node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TMod token.
		/// </summary>
		/// <param name="node">TMod token.</param>
		public virtual void CaseTMod(TMod node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TLBitShift token.
		/// </summary>
		/// <param name="node">TLBitShift token.</param>
		public virtual void CaseTLBitShift(TLBitShift node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TRBitShift token.
		/// </summary>
		/// <param name="node">TRBitShift token.</param>
		public virtual void CaseTRBitShift(TRBitShift node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified IntegerLiteral token.
		/// </summary>
		/// <param name="node">IntegerLiteral token.</param>
		public virtual void CaseTIntegerLiteral(TIntegerLiteral node)
		{
			// Literal tokens are routed one by one like keyword tokens. Their values are not read
			// here.
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified FixedLiteral token.
		/// </summary>
		/// <param name="node">FixedLiteral token.</param>
		public virtual void CaseTFixedLiteral(TFixedLiteral node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified CharLiteral token.
		/// </summary>
		/// <param name="node">CharLiteral token.</param>
		public virtual void CaseTCharLiteral(TCharLiteral node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TStringLiteral token.
		/// </summary>
		/// <param name="node">TStringLiteral token.</param>
		public virtual void CaseTStringLiteral(TStringLiteral node)
		{
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified TIdentifier token.
		/// </summary>
		/// <param name="node">TIdentifier token.</param>
		public virtual void CaseTIdentifier(TIdentifier node)
		{
			// Identifier tokens go to DefaultCase like every other token. Any name handling
			// belongs in an override.
			DefaultCase(node);
		}

		/// <summary>
		/// Processes the specified EOF token.
		/// </summary>
		/// <param name="node">EOF token.</param>
		public virtual void CaseEOF(EOF node)
		{
			// The end-of-file token has its own case, so a pass can act once when input ends. By
			// default it goes to DefaultCase like any other token.
			DefaultCase(node);
		}

		/// <summary>
		/// This does nothing on purpose. Every Case method in this class that is not overridden
		/// ends here, so a visitor that only overrides the few cases it cares about quietly ignores
		/// all other node and token types. Override this method to catch every type that has no
		/// handler of its own, for example to report node kinds an analysis does not support yet. A
		/// Case override that does its own work and does not call DefaultCase bypasses whatever is
		/// put here.
		/// </summary>
		public virtual void DefaultCase(Node node)
		{
		}
		#endregion
	}
}
