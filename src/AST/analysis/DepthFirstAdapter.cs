/*
 * Walks a parsed script syntax tree depth-first, visiting each node's children left to right in a
 * fixed order set per node kind. Every CaseX override calls the InX hook, then passes this same
 * adapter to each present child through Apply, then calls the OutX hook. So InX runs before
 * anything beneath the node and OutX runs after all of it. Every InX hook falls through to
 * DefaultIn and every OutX hook to DefaultOut, and both are empty here, so the base walk touches
 * every node without side effects. Child lists are copied to arrays before iterating, and single
 * children that are null are skipped. The class declares no fields, so any state a walk gathers
 * lives in a subclass.
 */
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.analysis {
    /// <summary>
    /// To analyse the tree, subclass this and override only what is needed. Override InX for work
    /// before a node's children and OutX for work after them. Override DefaultIn or DefaultOut for
    /// work on every kind whose own hook is not overridden. Override CaseX to change which children
    /// are walked. An overridden CaseX that never calls Apply on the children stops descent below
    /// that node kind, and one that skips InX or OutX also silences any hooks hung there.
    /// </summary>
    public class DepthFirstAdapter : AnalysisAdapter {
        /// <summary>
        /// In a walk begun at the root, this fires first, before the source file and the
        /// end-of-file token are visited.
        /// </summary>
        public virtual void InStart(Start node) {
            DefaultIn(node);
        }
        /// <summary>
        /// Fires last, after the source file subtree and the end-of-file token, so by then every
        /// Out hook below the root has already run.
        /// </summary>
        public virtual void OutStart(Start node) {
            DefaultOut(node);
        }
        /// <summary>
        /// Fallback for every InX hook in this class, including InStart. Overriding it affects
        /// every node kind whose InX is not itself overridden.
        /// </summary>
        public virtual void DefaultIn(Node node) {
        }
        /// <summary>
        /// Fallback for every OutX hook. It runs only after the node's whole subtree has been
        /// walked, so results computed for children are available here.
        /// </summary>
        public virtual void DefaultOut(Node node) {
        }

        /// <summary>
        /// Both children are applied without a null check, unlike every other case in this class. A
        /// Start node must therefore hold a source file and an end-of-file token, or a
        /// NullReferenceException is thrown after InStart has already run.
        /// </summary>
        public override void CaseStart(Start node) {
            InStart(node);
            node.GetPSourceFile().Apply(this);
            node.GetEOF().Apply(this);
            OutStart(node);
        }

        /// <summary>
        /// Each InX and OutX hook only forwards to DefaultIn or DefaultOut. An override of
        /// InAASourceFile replaces that forwarding, so DefaultIn no longer fires for source files
        /// unless the override calls the base hook.
        /// </summary>
        public virtual void InAASourceFile(AASourceFile node) {
            DefaultIn(node);
        }
        public virtual void OutAASourceFile(AASourceFile node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Declarations are walked before the file's name, so hooks on the name fire only after
        /// every declaration of the file has been visited. OutAASourceFile fires after both.
        /// </summary>
        public override void CaseAASourceFile(AASourceFile node) {
            InAASourceFile(node);
            // The declaration list is snapshotted into an array and the loop runs over the copy. A
            // hook that inserts or removes declarations of this file mid-walk therefore cannot
            // shift the index: added declarations are not visited in this pass, and removed ones
            // still are. An empty list gives a zero-length array, and the loop does nothing.
            object[] temp0 = new object[node.GetDecl().Count];
            node.GetDecl().CopyTo(temp0, 0);
            // Each element is cast to PDecl. An element of any other type throws
            // InvalidCastException partway through, after the earlier declarations have already
            // been walked.
            for(int i = 0; i < temp0.Length; i++) {
                ((PDecl) temp0[i]).Apply(this);
            }

            // The name is optional. A file without one still reaches OutAASourceFile.
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutAASourceFile(node);
        }

        /// <summary>
        /// Overriding the program hooks gives one call before and one after all source files, which
        /// makes them a fit point for work that spans files.
        /// </summary>
        public virtual void InAAProgram(AAProgram node) {
            DefaultIn(node);
        }
        public virtual void OutAAProgram(AAProgram node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks only the source files, in list order. A program with no source files produces just
        /// InAAProgram followed by OutAAProgram.
        /// </summary>
        public override void CaseAAProgram(AAProgram node) {
            InAAProgram(node);
            // This is the same snapshot as in the declaration loop, so a source file added to the
            // list during the walk waits for a later walk.
            object[] temp0 = new object[node.GetSourceFiles().Count];
            node.GetSourceFiles().CopyTo(temp0, 0);
            for(int i = 0; i < temp0.Length; i++) {
                ((PSourceFile) temp0[i]).Apply(this);
            }

            OutAAProgram(node);
        }

        public virtual void InASimpleName(ASimpleName node) {
            DefaultIn(node);
        }
        public virtual void OutASimpleName(ASimpleName node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The identifier token is the only child. A name whose identifier is null yields only its
        /// In and Out hooks.
        /// </summary>
        public override void CaseASimpleName(ASimpleName node) {
            InASimpleName(node);
            if(node.GetIdentifier() != null) {
                node.GetIdentifier().Apply(this);
            }
            OutASimpleName(node);
        }

        public virtual void InAFieldDecl(AFieldDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAFieldDecl(AFieldDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is const marker, type, name, then initializer. By the time the initializer
        /// subtree is walked, the field's type and name have already been visited. A missing const
        /// marker or initializer simply drops that step, and OutAFieldDecl still fires.
        /// </summary>
        public override void CaseAFieldDecl(AFieldDecl node) {
            InAFieldDecl(node);
            if(node.GetConst() != null) {
                node.GetConst().Apply(this);
            }
            // GetType here returns the declared-type child, and the walk continues into it through
            // Apply. The type's hooks fire before the name's.
            if(node.GetType() != null) {
                node.GetType().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            if(node.GetInit() != null) {
                node.GetInit().Apply(this);
            }
            OutAFieldDecl(node);
        }

        public virtual void InAMethodDecl(AMethodDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAMethodDecl(AMethodDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Modifiers, return type and name come first, then each formal parameter in order, then
        /// the body. A hook on local declarations therefore sees every parameter before any
        /// statement of the body. A null body is skipped, and OutAMethodDecl still fires.
        /// </summary>
        public override void CaseAMethodDecl(AMethodDecl node) {
            InAMethodDecl(node);
            if(node.GetStatic() != null) {
                node.GetStatic().Apply(this);
            }
            if(node.GetNative() != null) {
                node.GetNative().Apply(this);
            }
            if(node.GetReturnType() != null) {
                node.GetReturnType().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            // Formals are snapshotted like the other lists, and each must be a PLocalDecl. An
            // empty parameter list gives no iterations.
            object[] temp0 = new object[node.GetFormals().Count];
            node.GetFormals().CopyTo(temp0, 0);
            for(int i = 0; i < temp0.Length; i++) {
                ((PLocalDecl) temp0[i]).Apply(this);
            }

            if(node.GetBlock() != null) {
                node.GetBlock().Apply(this);
            }
            OutAMethodDecl(node);
        }

        public virtual void InAIncludeDecl(AIncludeDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAIncludeDecl(AIncludeDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The keyword token is walked before the included name.
        /// </summary>
        public override void CaseAIncludeDecl(AIncludeDecl node) {
            InAIncludeDecl(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutAIncludeDecl(node);
        }

        public virtual void InAStructDecl(AStructDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAStructDecl(AStructDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The name is walked first, then the members as PLocalDecl nodes. The same
        /// local-declaration hooks therefore fire for struct members, method parameters and local
        /// declaration statements. A subclass that must treat them differently has to tell them
        /// apart by other means.
        /// </summary>
        public override void CaseAStructDecl(AStructDecl node) {
            InAStructDecl(node);
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            // Members are snapshotted and cast exactly as in the formal parameter loop. A struct
            // with no members gives no iterations.
            object[] temp0 = new object[node.GetLocals().Count];
            node.GetLocals().CopyTo(temp0, 0);
            for(int i = 0; i < temp0.Length; i++) {
                ((PLocalDecl) temp0[i]).Apply(this);
            }

            OutAStructDecl(node);
        }

        public virtual void InAALocalDecl(AALocalDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAALocalDecl(AALocalDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The child order matches the field case: const, type, name, initializer. Each child that
        /// is null is skipped.
        /// </summary>
        public override void CaseAALocalDecl(AALocalDecl node) {
            InAALocalDecl(node);
            if(node.GetConst() != null) {
                node.GetConst().Apply(this);
            }
            if(node.GetType() != null) {
                node.GetType().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            if(node.GetInit() != null) {
                node.GetInit().Apply(this);
            }
            OutAALocalDecl(node);
        }

        public virtual void InAShadyLocalDecl(AShadyLocalDecl node) {
            DefaultIn(node);
        }
        public virtual void OutAShadyLocalDecl(AShadyLocalDecl node) {
            DefaultOut(node);
        }

        /// <summary>
        /// This is the AALocalDecl order with an assignment-operator child walked between the name
        /// and the initializer. Hooks of that operator fire after the name's hooks and before
        /// anything in the initializer.
        /// </summary>
        public override void CaseAShadyLocalDecl(AShadyLocalDecl node) {
            InAShadyLocalDecl(node);
            if(node.GetConst() != null) {
                node.GetConst().Apply(this);
            }
            if(node.GetType() != null) {
                node.GetType().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            if(node.GetAssignop() != null) {
                node.GetAssignop().Apply(this);
            }
            if(node.GetInit() != null) {
                node.GetInit().Apply(this);
            }
            OutAShadyLocalDecl(node);
        }

        public virtual void InAVoidType(AVoidType node) {
            DefaultIn(node);
        }
        public virtual void OutAVoidType(AVoidType node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is the only child.
        /// </summary>
        public override void CaseAVoidType(AVoidType node) {
            InAVoidType(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAVoidType(node);
        }

        public virtual void InAArrayType(AArrayType node) {
            DefaultIn(node);
        }
        public virtual void OutAArrayType(AArrayType node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is token, then dimension, then element type. AArrayTempType walks the type
        /// before the dimension, so a hook that relies on seeing one before the other gets opposite
        /// orders for the two array forms.
        /// </summary>
        public override void CaseAArrayType(AArrayType node) {
            InAArrayType(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetDimention() != null) {
                node.GetDimention().Apply(this);
            }
            if(node.GetType() != null) {
                node.GetType().Apply(this);
            }
            OutAArrayType(node);
        }

        public virtual void InAArrayTempType(AArrayTempType node) {
            DefaultIn(node);
        }
        public virtual void OutAArrayTempType(AArrayTempType node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The type is walked before the dimension here, the reverse of AArrayType.
        /// </summary>
        public override void CaseAArrayTempType(AArrayTempType node) {
            InAArrayTempType(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetType() != null) {
                node.GetType().Apply(this);
            }
            if(node.GetDimention() != null) {
                node.GetDimention().Apply(this);
            }
            OutAArrayTempType(node);
        }

        public virtual void InANamedType(ANamedType node) {
            DefaultIn(node);
        }
        public virtual void OutANamedType(ANamedType node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The name child is the only one. A null name leaves just the In and Out hooks.
        /// </summary>
        public override void CaseANamedType(ANamedType node) {
            InANamedType(node);
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutANamedType(node);
        }

        public virtual void InANullType(ANullType node) {
            DefaultIn(node);
        }
        public virtual void OutANullType(ANullType node) {
            DefaultOut(node);
        }

        /// <summary>
        /// No children are walked, so only InANullType and OutANullType fire, back to back.
        /// </summary>
        public override void CaseANullType(ANullType node) {
            InANullType(node);
            OutANullType(node);
        }

        public virtual void InAABlock(AABlock node) {
            DefaultIn(node);
        }
        public virtual void OutAABlock(AABlock node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Statements are walked before the block's token, so a hook on that token fires after the
        /// last statement's Out hook.
        /// </summary>
        public override void CaseAABlock(AABlock node) {
            InAABlock(node);
            // Copying first lets a hook replace or remove statements of this block during the walk
            // without skipping or repeating entries. The walk follows the list as it stood when
            // the block was entered, and each entry must be a PStm.
            object[] temp0 = new object[node.GetStatements().Count];
            node.GetStatements().CopyTo(temp0, 0);
            for(int i = 0; i < temp0.Length; i++) {
                ((PStm) temp0[i]).Apply(this);
            }

            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAABlock(node);
        }

        public virtual void InAExpStm(AExpStm node) {
            DefaultIn(node);
        }
        public virtual void OutAExpStm(AExpStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is walked first, then the expression. A null expression leaves only the
        /// token's hooks between InAExpStm and OutAExpStm.
        /// </summary>
        public override void CaseAExpStm(AExpStm node) {
            InAExpStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAExpStm(node);
        }

        public virtual void InAIfThenStm(AIfThenStm node) {
            DefaultIn(node);
        }
        public virtual void OutAIfThenStm(AIfThenStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The walk is structural: the condition is walked first, and the body is walked whenever
        /// it is present, whatever the condition would evaluate to.
        /// </summary>
        public override void CaseAIfThenStm(AIfThenStm node) {
            InAIfThenStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetCondition() != null) {
                node.GetCondition().Apply(this);
            }
            if(node.GetBody() != null) {
                node.GetBody().Apply(this);
            }
            OutAIfThenStm(node);
        }

        public virtual void InAIfThenElseStm(AIfThenElseStm node) {
            DefaultIn(node);
        }
        public virtual void OutAIfThenElseStm(AIfThenElseStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The then-body always precedes the else-body, and both are walked. For if (c) A else B
        /// the In hooks fire for the statement, its token, c, A and then B, and the statement's Out
        /// hook comes last.
        /// </summary>
        public override void CaseAIfThenElseStm(AIfThenElseStm node) {
            InAIfThenElseStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetCondition() != null) {
                node.GetCondition().Apply(this);
            }
            if(node.GetThenBody() != null) {
                node.GetThenBody().Apply(this);
            }
            if(node.GetElseBody() != null) {
                node.GetElseBody().Apply(this);
            }
            OutAIfThenElseStm(node);
        }

        public virtual void InAWhileStm(AWhileStm node) {
            DefaultIn(node);
        }
        public virtual void OutAWhileStm(AWhileStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The condition and then the body are each walked exactly once. The walk does not repeat
        /// the loop.
        /// </summary>
        public override void CaseAWhileStm(AWhileStm node) {
            InAWhileStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetCondition() != null) {
                node.GetCondition().Apply(this);
            }
            if(node.GetBody() != null) {
                node.GetBody().Apply(this);
            }
            OutAWhileStm(node);
        }

        public virtual void InAEmptyStm(AEmptyStm node) {
            DefaultIn(node);
        }
        public virtual void OutAEmptyStm(AEmptyStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is the only child.
        /// </summary>
        public override void CaseAEmptyStm(AEmptyStm node) {
            InAEmptyStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAEmptyStm(node);
        }

        public virtual void InABlockStm(ABlockStm node) {
            DefaultIn(node);
        }
        public virtual void OutABlockStm(ABlockStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is walked first, then the wrapped block. The In and Out hooks of ABlockStm
        /// therefore enclose all of the AABlock's hooks.
        /// </summary>
        public override void CaseABlockStm(ABlockStm node) {
            InABlockStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetBlock() != null) {
                node.GetBlock().Apply(this);
            }
            OutABlockStm(node);
        }

        public virtual void InAVoidReturnStm(AVoidReturnStm node) {
            DefaultIn(node);
        }
        public virtual void OutAVoidReturnStm(AVoidReturnStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is the only child, so a return without a value produces no expression hooks.
        /// </summary>
        public override void CaseAVoidReturnStm(AVoidReturnStm node) {
            InAVoidReturnStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAVoidReturnStm(node);
        }

        public virtual void InAValueReturnStm(AValueReturnStm node) {
            DefaultIn(node);
        }
        public virtual void OutAValueReturnStm(AValueReturnStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token comes first, then the returned expression. OutAValueReturnStm fires after the
        /// whole expression subtree.
        /// </summary>
        public override void CaseAValueReturnStm(AValueReturnStm node) {
            InAValueReturnStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAValueReturnStm(node);
        }

        public virtual void InALocalDeclStm(ALocalDeclStm node) {
            DefaultIn(node);
        }
        public virtual void OutALocalDeclStm(ALocalDeclStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The declaration child goes through its own case. InALocalDeclStm fires before the
        /// declaration's In hook, and OutALocalDeclStm fires after its Out hook.
        /// </summary>
        public override void CaseALocalDeclStm(ALocalDeclStm node) {
            InALocalDeclStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetLocalDecl() != null) {
                node.GetLocalDecl().Apply(this);
            }
            OutALocalDeclStm(node);
        }

        public virtual void InABreakStm(ABreakStm node) {
            DefaultIn(node);
        }
        public virtual void OutABreakStm(ABreakStm node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Break and continue carry only a token. The walk does not follow them to any enclosing
        /// loop.
        /// </summary>
        public override void CaseABreakStm(ABreakStm node) {
            InABreakStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutABreakStm(node);
        }

        public virtual void InAContinueStm(AContinueStm node) {
            DefaultIn(node);
        }
        public virtual void OutAContinueStm(AContinueStm node) {
            DefaultOut(node);
        }

        public override void CaseAContinueStm(AContinueStm node) {
            InAContinueStm(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAContinueStm(node);
        }

        public virtual void InABinopExp(ABinopExp node) {
            DefaultIn(node);
        }
        public virtual void OutABinopExp(ABinopExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Operands are walked in infix order: left, operator, right. For x + 1 the hooks fire as
        /// InABinopExp, the hooks of the x subtree, InAPlusBinop, its token, OutAPlusBinop,
        /// InAIntConstExp, its literal token, OutAIntConstExp, and finally OutABinopExp. Both
        /// operands' Out hooks run before OutABinopExp, so a subclass computing a value per node
        /// can read both results there. Nested operators recurse once per level, so stack depth
        /// grows with nesting.
        /// </summary>
        public override void CaseABinopExp(ABinopExp node) {
            InABinopExp(node);
            if(node.GetLeft() != null) {
                node.GetLeft().Apply(this);
            }
            if(node.GetBinop() != null) {
                node.GetBinop().Apply(this);
            }
            if(node.GetRight() != null) {
                node.GetRight().Apply(this);
            }
            OutABinopExp(node);
        }

        public virtual void InAUnopExp(AUnopExp node) {
            DefaultIn(node);
        }
        public virtual void OutAUnopExp(AUnopExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is prefix: the operator is walked before its operand, so for a negation the
        /// ANegateUnop hooks fire before anything inside the operand.
        /// </summary>
        public override void CaseAUnopExp(AUnopExp node) {
            InAUnopExp(node);
            if(node.GetUnop() != null) {
                node.GetUnop().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAUnopExp(node);
        }

        public virtual void InAIntConstExp(AIntConstExp node) {
            DefaultIn(node);
        }
        public virtual void OutAIntConstExp(AIntConstExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Each constant expression walks only its literal token. Nothing in this walk parses or
        /// checks the literal's value.
        /// </summary>
        public override void CaseAIntConstExp(AIntConstExp node) {
            InAIntConstExp(node);
            if(node.GetIntegerLiteral() != null) {
                node.GetIntegerLiteral().Apply(this);
            }
            OutAIntConstExp(node);
        }

        public virtual void InAFixedConstExp(AFixedConstExp node) {
            DefaultIn(node);
        }
        public virtual void OutAFixedConstExp(AFixedConstExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The fixed literal token is the only child, handled like the integer case.
        /// </summary>
        public override void CaseAFixedConstExp(AFixedConstExp node) {
            InAFixedConstExp(node);
            if(node.GetFixedLiteral() != null) {
                node.GetFixedLiteral().Apply(this);
            }
            OutAFixedConstExp(node);
        }

        public virtual void InAStringConstExp(AStringConstExp node) {
            DefaultIn(node);
        }
        public virtual void OutAStringConstExp(AStringConstExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The string literal token is the only child.
        /// </summary>
        public override void CaseAStringConstExp(AStringConstExp node) {
            InAStringConstExp(node);
            if(node.GetStringLiteral() != null) {
                node.GetStringLiteral().Apply(this);
            }
            OutAStringConstExp(node);
        }

        public virtual void InABooleanConstExp(ABooleanConstExp node) {
            DefaultIn(node);
        }
        public virtual void OutABooleanConstExp(ABooleanConstExp node) {
            DefaultOut(node);
        }

        public override void CaseABooleanConstExp(ABooleanConstExp node) {
            InABooleanConstExp(node);
            if(node.GetBool() != null) {
                node.GetBool().Apply(this);
            }
            OutABooleanConstExp(node);
        }

        public virtual void InANullExp(ANullExp node) {
            DefaultIn(node);
        }
        public virtual void OutANullExp(ANullExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// There are no children, so only the two hooks fire.
        /// </summary>
        public override void CaseANullExp(ANullExp node) {
            InANullExp(node);
            OutANullExp(node);
        }

        public virtual void InASimpleInvokeExp(ASimpleInvokeExp node) {
            DefaultIn(node);
        }
        public virtual void OutASimpleInvokeExp(ASimpleInvokeExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The callee name is walked first, then the arguments left to right. For f(a, b) the
        /// name's hooks fire, then a's subtree, then b's, then OutASimpleInvokeExp. A call with no
        /// arguments allocates an empty array and skips the loop.
        /// </summary>
        public override void CaseASimpleInvokeExp(ASimpleInvokeExp node) {
            InASimpleInvokeExp(node);
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            // Arguments are snapshotted and each is cast to PExp. A hook may rewrite this call's
            // argument list without disturbing the walk over it, although new arguments are not
            // visited in this pass.
            object[] temp0 = new object[node.GetArgs().Count];
            node.GetArgs().CopyTo(temp0, 0);
            for(int i = 0; i < temp0.Length; i++) {
                ((PExp) temp0[i]).Apply(this);
            }

            OutASimpleInvokeExp(node);
        }

        public virtual void InALvalueExp(ALvalueExp node) {
            DefaultIn(node);
        }
        public virtual void OutALvalueExp(ALvalueExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the wrapped lvalue, so the same lvalue hooks fire whether the lvalue sits under
        /// ALvalueExp or under an assignment. A subclass that needs to know which must check the
        /// enclosing hook.
        /// </summary>
        public override void CaseALvalueExp(ALvalueExp node) {
            InALvalueExp(node);
            if(node.GetLvalue() != null) {
                node.GetLvalue().Apply(this);
            }
            OutALvalueExp(node);
        }

        public virtual void InAAssignmentExp(AAssignmentExp node) {
            DefaultIn(node);
        }
        public virtual void OutAAssignmentExp(AAssignmentExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is token, target, then value. For a = b the hooks of a fire before those of b,
        /// and OutAAssignmentExp fires after both.
        /// </summary>
        public override void CaseAAssignmentExp(AAssignmentExp node) {
            InAAssignmentExp(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetLvalue() != null) {
                node.GetLvalue().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAAssignmentExp(node);
        }

        public virtual void InASAssignmentExp(ASAssignmentExp node) {
            DefaultIn(node);
        }
        public virtual void OutASAssignmentExp(ASAssignmentExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Here the assignment operator is walked first, before the target and the value, unlike
        /// ABinopExp, where the operator sits between the operands. For a node with an
        /// AAddAssignop, target a and value 2, the AAddAssignop hooks fire, then a's, then 2's.
        /// </summary>
        public override void CaseASAssignmentExp(ASAssignmentExp node) {
            InASAssignmentExp(node);
            if(node.GetAssignop() != null) {
                node.GetAssignop().Apply(this);
            }
            if(node.GetLvalue() != null) {
                node.GetLvalue().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutASAssignmentExp(node);
        }

        public virtual void InAShadySAssignmentExp(AShadySAssignmentExp node) {
            DefaultIn(node);
        }
        public virtual void OutAShadySAssignmentExp(AShadySAssignmentExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// There are five optional children in a fixed order: const, lvalue, identifier, assignop,
        /// expression. Each null child is skipped, so the remaining hooks keep the same relative
        /// order.
        /// </summary>
        public override void CaseAShadySAssignmentExp(AShadySAssignmentExp node) {
            InAShadySAssignmentExp(node);
            if(node.GetConst() != null) {
                node.GetConst().Apply(this);
            }
            if(node.GetLvalue() != null) {
                node.GetLvalue().Apply(this);
            }
            if(node.GetIdentifier() != null) {
                node.GetIdentifier().Apply(this);
            }
            if(node.GetAssignop() != null) {
                node.GetAssignop().Apply(this);
            }
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAShadySAssignmentExp(node);
        }

        public virtual void InAParenExp(AParenExp node) {
            DefaultIn(node);
        }
        public virtual void OutAParenExp(AParenExp node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Only the inner expression is walked. A parenthesised expression adds one In and Out pair
        /// around its contents and nothing else.
        /// </summary>
        public override void CaseAParenExp(AParenExp node) {
            InAParenExp(node);
            if(node.GetExp() != null) {
                node.GetExp().Apply(this);
            }
            OutAParenExp(node);
        }

        public virtual void InAAssignAssignop(AAssignAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutAAssignAssignop(AAssignAssignop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Each assignment-operator case walks only its token, so a subclass tells the operators
        /// apart by which In or Out hook fires, not by reading the token.
        /// </summary>
        public override void CaseAAssignAssignop(AAssignAssignop node) {
            InAAssignAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAAssignAssignop(node);
        }

        public virtual void InAAddAssignop(AAddAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutAAddAssignop(AAddAssignop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// This follows the same single-token pattern as the other assignment operators. Its hooks
        /// are separate from those of APlusBinop, so handling one does not handle the other.
        /// </summary>
        public override void CaseAAddAssignop(AAddAssignop node) {
            InAAddAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAAddAssignop(node);
        }

        public virtual void InASubAssignop(ASubAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutASubAssignop(ASubAssignop node) {
            DefaultOut(node);
        }

        public override void CaseASubAssignop(ASubAssignop node) {
            InASubAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutASubAssignop(node);
        }

        public virtual void InAMulAssignop(AMulAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutAMulAssignop(AMulAssignop node) {
            DefaultOut(node);
        }

        public override void CaseAMulAssignop(AMulAssignop node) {
            InAMulAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAMulAssignop(node);
        }

        public virtual void InADivAssignop(ADivAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutADivAssignop(ADivAssignop node) {
            DefaultOut(node);
        }

        public override void CaseADivAssignop(ADivAssignop node) {
            InADivAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutADivAssignop(node);
        }

        public virtual void InAModAssignop(AModAssignop node) {
            DefaultIn(node);
        }
        public virtual void OutAModAssignop(AModAssignop node) {
            DefaultOut(node);
        }

        public override void CaseAModAssignop(AModAssignop node) {
            InAModAssignop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAModAssignop(node);
        }

        public virtual void InALocalLvalue(ALocalLvalue node) {
            DefaultIn(node);
        }
        public virtual void OutALocalLvalue(ALocalLvalue node) {
            DefaultOut(node);
        }

        /// <summary>
        /// ALocalLvalue and AFieldLvalue walk the same single name child, so a name hook alone
        /// cannot tell a local from a field. The enclosing lvalue's hook has to.
        /// </summary>
        public override void CaseALocalLvalue(ALocalLvalue node) {
            InALocalLvalue(node);
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutALocalLvalue(node);
        }

        public virtual void InAFieldLvalue(AFieldLvalue node) {
            DefaultIn(node);
        }
        public virtual void OutAFieldLvalue(AFieldLvalue node) {
            DefaultOut(node);
        }

        public override void CaseAFieldLvalue(AFieldLvalue node) {
            InAFieldLvalue(node);
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutAFieldLvalue(node);
        }

        public virtual void InAStructLvalue(AStructLvalue node) {
            DefaultIn(node);
        }
        public virtual void OutAStructLvalue(AStructLvalue node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The receiver is walked before the member name. For s.f the hooks of s, which may itself
        /// be another struct or array lvalue, fire before those of f, so chained accesses recurse
        /// down the receiver side first.
        /// </summary>
        public override void CaseAStructLvalue(AStructLvalue node) {
            InAStructLvalue(node);
            if(node.GetReceiver() != null) {
                node.GetReceiver().Apply(this);
            }
            if(node.GetName() != null) {
                node.GetName().Apply(this);
            }
            OutAStructLvalue(node);
        }

        public virtual void InAArrayLvalue(AArrayLvalue node) {
            DefaultIn(node);
        }
        public virtual void OutAArrayLvalue(AArrayLvalue node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is token, base, then index. For a[i] the subtree of a is walked before i, and
        /// OutAArrayLvalue fires after both.
        /// </summary>
        public override void CaseAArrayLvalue(AArrayLvalue node) {
            InAArrayLvalue(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            if(node.GetBase() != null) {
                node.GetBase().Apply(this);
            }
            if(node.GetIndex() != null) {
                node.GetIndex().Apply(this);
            }
            OutAArrayLvalue(node);
        }

        public virtual void InAAmbiguousNameLvalue(AAmbiguousNameLvalue node) {
            DefaultIn(node);
        }
        public virtual void OutAAmbiguousNameLvalue(AAmbiguousNameLvalue node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The ambiguous child is walked as it stands. This walk does nothing to resolve it.
        /// </summary>
        public override void CaseAAmbiguousNameLvalue(AAmbiguousNameLvalue node) {
            InAAmbiguousNameLvalue(node);
            if(node.GetAmbiguous() != null) {
                node.GetAmbiguous().Apply(this);
            }
            OutAAmbiguousNameLvalue(node);
        }

        public virtual void InATrueBool(ATrueBool node) {
            DefaultIn(node);
        }
        public virtual void OutATrueBool(ATrueBool node) {
            DefaultOut(node);
        }

        /// <summary>
        /// True and false have no children, so only their In and Out hooks fire.
        /// </summary>
        public override void CaseATrueBool(ATrueBool node) {
            InATrueBool(node);
            OutATrueBool(node);
        }

        public virtual void InAFalseBool(AFalseBool node) {
            DefaultIn(node);
        }
        public virtual void OutAFalseBool(AFalseBool node) {
            DefaultOut(node);
        }

        public override void CaseAFalseBool(AFalseBool node) {
            InAFalseBool(node);
            OutAFalseBool(node);
        }

        public virtual void InAPlusBinop(APlusBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAPlusBinop(APlusBinop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Each binary-operator case walks only its token. The operator's kind reaches a subclass
        /// through which hook is called, InAPlusBinop here, not through the token.
        /// </summary>
        public override void CaseAPlusBinop(APlusBinop node) {
            InAPlusBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAPlusBinop(node);
        }

        public virtual void InAMinusBinop(AMinusBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAMinusBinop(AMinusBinop node) {
            DefaultOut(node);
        }

        public override void CaseAMinusBinop(AMinusBinop node) {
            InAMinusBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAMinusBinop(node);
        }

        public virtual void InATimesBinop(ATimesBinop node) {
            DefaultIn(node);
        }
        public virtual void OutATimesBinop(ATimesBinop node) {
            DefaultOut(node);
        }

        public override void CaseATimesBinop(ATimesBinop node) {
            InATimesBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutATimesBinop(node);
        }

        public virtual void InADivideBinop(ADivideBinop node) {
            DefaultIn(node);
        }
        public virtual void OutADivideBinop(ADivideBinop node) {
            DefaultOut(node);
        }

        public override void CaseADivideBinop(ADivideBinop node) {
            InADivideBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutADivideBinop(node);
        }

        public virtual void InAModuloBinop(AModuloBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAModuloBinop(AModuloBinop node) {
            DefaultOut(node);
        }

        public override void CaseAModuloBinop(AModuloBinop node) {
            InAModuloBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAModuloBinop(node);
        }

        public virtual void InAEqBinop(AEqBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAEqBinop(AEqBinop node) {
            DefaultOut(node);
        }

        public override void CaseAEqBinop(AEqBinop node) {
            InAEqBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAEqBinop(node);
        }

        public virtual void InANeBinop(ANeBinop node) {
            DefaultIn(node);
        }
        public virtual void OutANeBinop(ANeBinop node) {
            DefaultOut(node);
        }

        public override void CaseANeBinop(ANeBinop node) {
            InANeBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutANeBinop(node);
        }

        public virtual void InALtBinop(ALtBinop node) {
            DefaultIn(node);
        }
        public virtual void OutALtBinop(ALtBinop node) {
            DefaultOut(node);
        }

        public override void CaseALtBinop(ALtBinop node) {
            InALtBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutALtBinop(node);
        }

        public virtual void InALeBinop(ALeBinop node) {
            DefaultIn(node);
        }
        public virtual void OutALeBinop(ALeBinop node) {
            DefaultOut(node);
        }

        public override void CaseALeBinop(ALeBinop node) {
            InALeBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutALeBinop(node);
        }

        public virtual void InAGtBinop(AGtBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAGtBinop(AGtBinop node) {
            DefaultOut(node);
        }

        public override void CaseAGtBinop(AGtBinop node) {
            InAGtBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAGtBinop(node);
        }

        public virtual void InAGeBinop(AGeBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAGeBinop(AGeBinop node) {
            DefaultOut(node);
        }

        public override void CaseAGeBinop(AGeBinop node) {
            InAGeBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAGeBinop(node);
        }

        public virtual void InAAndBinop(AAndBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAAndBinop(AAndBinop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// AAndBinop and ALazyAndBinop, like AOrBinop and ALazyOrBinop, are separate node kinds
        /// with separate hooks. A hook written for one never fires for the other.
        /// </summary>
        public override void CaseAAndBinop(AAndBinop node) {
            InAAndBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAAndBinop(node);
        }

        public virtual void InAOrBinop(AOrBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAOrBinop(AOrBinop node) {
            DefaultOut(node);
        }

        public override void CaseAOrBinop(AOrBinop node) {
            InAOrBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAOrBinop(node);
        }

        public virtual void InAXorBinop(AXorBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAXorBinop(AXorBinop node) {
            DefaultOut(node);
        }

        public override void CaseAXorBinop(AXorBinop node) {
            InAXorBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAXorBinop(node);
        }

        public virtual void InALazyAndBinop(ALazyAndBinop node) {
            DefaultIn(node);
        }
        public virtual void OutALazyAndBinop(ALazyAndBinop node) {
            DefaultOut(node);
        }

        public override void CaseALazyAndBinop(ALazyAndBinop node) {
            InALazyAndBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutALazyAndBinop(node);
        }

        public virtual void InALazyOrBinop(ALazyOrBinop node) {
            DefaultIn(node);
        }
        public virtual void OutALazyOrBinop(ALazyOrBinop node) {
            DefaultOut(node);
        }

        public override void CaseALazyOrBinop(ALazyOrBinop node) {
            InALazyOrBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutALazyOrBinop(node);
        }

        public virtual void InALBitShiftBinop(ALBitShiftBinop node) {
            DefaultIn(node);
        }
        public virtual void OutALBitShiftBinop(ALBitShiftBinop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Left and right shifts are distinct kinds, each walking only its token, so both must be
        /// overridden to catch every shift.
        /// </summary>
        public override void CaseALBitShiftBinop(ALBitShiftBinop node) {
            InALBitShiftBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutALBitShiftBinop(node);
        }

        public virtual void InARBitShiftBinop(ARBitShiftBinop node) {
            DefaultIn(node);
        }
        public virtual void OutARBitShiftBinop(ARBitShiftBinop node) {
            DefaultOut(node);
        }

        public override void CaseARBitShiftBinop(ARBitShiftBinop node) {
            InARBitShiftBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutARBitShiftBinop(node);
        }

        public virtual void InAAeqBinop(AAeqBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAAeqBinop(AAeqBinop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// AAeqBinop and AAneBinop are node kinds of their own, with hooks apart from those of
        /// AEqBinop and ANeBinop. Overriding one pair leaves the other pair on the default hooks.
        /// </summary>
        public override void CaseAAeqBinop(AAeqBinop node) {
            InAAeqBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAAeqBinop(node);
        }

        public virtual void InAAneBinop(AAneBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAAneBinop(AAneBinop node) {
            DefaultOut(node);
        }

        public override void CaseAAneBinop(AAneBinop node) {
            InAAneBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAAneBinop(node);
        }

        public virtual void InAConcatBinop(AConcatBinop node) {
            DefaultIn(node);
        }
        public virtual void OutAConcatBinop(AConcatBinop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The token is the only child, as with the other binary operators.
        /// </summary>
        public override void CaseAConcatBinop(AConcatBinop node) {
            InAConcatBinop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAConcatBinop(node);
        }

        public virtual void InANegateUnop(ANegateUnop node) {
            DefaultIn(node);
        }
        public virtual void OutANegateUnop(ANegateUnop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// Unary-operator cases walk their token only. The operand is walked by CaseAUnopExp after
        /// this case returns.
        /// </summary>
        public override void CaseANegateUnop(ANegateUnop node) {
            InANegateUnop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutANegateUnop(node);
        }

        public virtual void InAComplementUnop(AComplementUnop node) {
            DefaultIn(node);
        }
        public virtual void OutAComplementUnop(AComplementUnop node) {
            DefaultOut(node);
        }

        public override void CaseAComplementUnop(AComplementUnop node) {
            InAComplementUnop(node);
            if(node.GetToken() != null) {
                node.GetToken().Apply(this);
            }
            OutAComplementUnop(node);
        }

        public virtual void InABooleanToStringUnop(ABooleanToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutABooleanToStringUnop(ABooleanToStringUnop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// The ToString operators carry no token, so their cases fire only In and Out. Unlike the
        /// other unary operators, no token hook runs between the two.
        /// </summary>
        public override void CaseABooleanToStringUnop(ABooleanToStringUnop node) {
            InABooleanToStringUnop(node);
            OutABooleanToStringUnop(node);
        }

        public virtual void InAByteToStringUnop(AByteToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutAByteToStringUnop(AByteToStringUnop node) {
            DefaultOut(node);
        }

        public override void CaseAByteToStringUnop(AByteToStringUnop node) {
            InAByteToStringUnop(node);
            OutAByteToStringUnop(node);
        }

        public virtual void InAShortToStringUnop(AShortToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutAShortToStringUnop(AShortToStringUnop node) {
            DefaultOut(node);
        }

        public override void CaseAShortToStringUnop(AShortToStringUnop node) {
            InAShortToStringUnop(node);
            OutAShortToStringUnop(node);
        }

        public virtual void InAIntToStringUnop(AIntToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutAIntToStringUnop(AIntToStringUnop node) {
            DefaultOut(node);
        }

        public override void CaseAIntToStringUnop(AIntToStringUnop node) {
            InAIntToStringUnop(node);
            OutAIntToStringUnop(node);
        }

        public virtual void InACharToStringUnop(ACharToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutACharToStringUnop(ACharToStringUnop node) {
            DefaultOut(node);
        }

        public override void CaseACharToStringUnop(ACharToStringUnop node) {
            InACharToStringUnop(node);
            OutACharToStringUnop(node);
        }

        public virtual void InAObjectToStringUnop(AObjectToStringUnop node) {
            DefaultIn(node);
        }
        public virtual void OutAObjectToStringUnop(AObjectToStringUnop node) {
            DefaultOut(node);
        }

        /// <summary>
        /// As with every case here, In and Out are called even when there is nothing between them,
        /// so a subclass hook on this kind still runs once for each such node.
        /// </summary>
        public override void CaseAObjectToStringUnop(AObjectToStringUnop node) {
            InAObjectToStringUnop(node);
            OutAObjectToStringUnop(node);
        }
    }
}
