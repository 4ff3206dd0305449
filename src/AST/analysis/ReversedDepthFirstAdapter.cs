/*
 * Walks a syntax tree depth first, visiting every node's children in reverse, last child first,
 * and gives subclasses a hook before and after each node kind. Each Case method calls the kind's
 * In hook, passes this adapter to each present child through that child's Apply call, then calls
 * the kind's Out hook. As a result, a parent's Out hook runs only after every descendant has been
 * visited. Child lists are copied into an array and walked from the highest index down to zero.
 * Every In and Out hook falls back to DefaultIn or DefaultOut, which do nothing, so a subclass
 * overrides only the hooks it needs.
 */
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.analysis
{
    /// <summary>
    /// Subclasses act on nodes by overriding In or Out hooks. The Case overrides fix which children
    /// are walked and in what order, so they are the place to change traversal order. An instance
    /// with no overrides walks the entire tree and has no effect, because every hook ends in an
    /// empty default.
    /// </summary>
    public class ReversedDepthFirstAdapter : AnalysisAdapter
    {
        #region In/Out Start

        /// <summary>
        /// Fires before anything under the root is visited, including the end-of-file token. Like
        /// every other In hook, it defers to DefaultIn unless overridden.
        /// </summary>
        public virtual void InStart(Start node) => DefaultIn(node);

        /// <summary>
        /// When a walk starts at the root, this is the final hook to fire, after the whole source
        /// file subtree has been left.
        /// </summary>
        public virtual void OutStart(Start node) => DefaultOut(node);

        #endregion

        /// <summary>
        /// Shared fallback for every In hook in this class. Overriding only this method gives one
        /// pre-visit action for all node kinds, and the node's runtime type tells the kinds apart.
        /// </summary>
        public virtual void DefaultIn(Node node) { }
        /// <summary>
        /// Shared fallback for every Out hook. Because it runs after a node's children, an override
        /// here sees each node only once its entire subtree has been walked.
        /// </summary>
        public virtual void DefaultOut(Node node) { }

        // Productions

        #region Start

        public override void CaseStart(Start node)
        {
            // Neither child is null-checked here, so a Start must carry both an EOF token and a
            // source file; a null child throws NullReferenceException at its Apply call. The EOF
            // token is visited before the source file, which keeps the reversed order.
            InStart(node);
            node.GetEOF().Apply(this);
            node.GetPSourceFile().Apply(this);
            OutStart(node);
        }

        #endregion

        #region AASourceFile

        /// <summary>
        /// Fires before the file's name and declarations are visited, so nothing below this node
        /// has been seen yet.
        /// </summary>
        public virtual void InAASourceFile(AASourceFile node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Fires after every declaration subtree has been left, so any per-declaration results
        /// collected by other hooks are complete at this point.
        /// </summary>
        public virtual void OutAASourceFile(AASourceFile node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the optional name first, then the declarations from last to first. For three
        /// declarations, the loop visits index 2, then 1, then 0, and OutAASourceFile follows.
        /// </summary>
        public override void CaseAASourceFile(AASourceFile node)
        {
            InAASourceFile(node);
            // A source file may have no name; in that case only its declarations are walked.
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            {
                // The declarations are copied into a fresh array before walking. A hook that adds
                // or removes declarations on this node therefore neither changes which ones this
                // loop visits nor shifts its indices mid-loop.
                object[] temp = new object[node.GetDecl().Count];
                node.GetDecl().CopyTo(temp, 0);
                // Counting down from the last index produces the reversed order. With an empty
                // declaration list the array has length zero and the body never runs. Any element
                // that is not a PDecl fails the cast with InvalidCastException.
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PDecl)temp[i]).Apply(this);
                }
            }
            OutAASourceFile(node);
        }

        #endregion

        #region AAProgram

        /// <summary>
        /// Fires before any source file of the program is visited.
        /// </summary>
        public virtual void InAAProgram(AAProgram node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Fires once the last-listed-first walk over all source files has finished.
        /// </summary>
        public virtual void OutAAProgram(AAProgram node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The only children are the source files, walked from the end of the list to the start. A
        /// program with no source files still gets its In and Out hooks, back to back.
        /// </summary>
        public override void CaseAAProgram(AAProgram node)
        {
            InAAProgram(node);
            {
                // The snapshot keeps the loop stable if a hook edits the program's source file
                // list. Files added during the walk are not visited by this loop, and files
                // removed during it are still visited, because the array keeps its references.
                object[] temp = new object[node.GetSourceFiles().Count];
                node.GetSourceFiles().CopyTo(temp, 0);
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PSourceFile)temp[i]).Apply(this);
                }
            }
            OutAAProgram(node);
        }

        #endregion

        #region ASimpleName

        public virtual void InASimpleName(ASimpleName node)
        {
            DefaultIn(node);
        }

        public virtual void OutASimpleName(ASimpleName node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the identifier token only when one is present; otherwise the name's In and Out
        /// hooks fire with nothing between them.
        /// </summary>
        public override void CaseASimpleName(ASimpleName node)
        {
            InASimpleName(node);
            if (node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            OutASimpleName(node);
        }

        #endregion

        #region AFieldDecl

        /// <summary>
        /// Fires before the field's initializer, name, type and const marker are walked.
        /// </summary>
        public virtual void InAFieldDecl(AFieldDecl node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Runs after all four optional children, so the initializer's subtree and the type are
        /// both fully visited here.
        /// </summary>
        public virtual void OutAFieldDecl(AFieldDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The order is initializer, name, type, then const marker, and each child is skipped when
        /// null. When an initializer is present, its entire subtree is walked and left before the
        /// field's name is reached.
        /// </summary>
        public override void CaseAFieldDecl(AFieldDecl node)
        {
            InAFieldDecl(node);
            if (node.GetInit() != null)
            {
                node.GetInit().Apply(this);
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            // This GetType is the declaration's own accessor for its type child, which is why
            // Apply can be called on its result.
            if (node.GetType() != null)
            {
                node.GetType().Apply(this);
            }
            if (node.GetConst() != null)
            {
                node.GetConst().Apply(this);
            }
            OutAFieldDecl(node);
        }

        #endregion

        #region AMethodDecl

        /// <summary>
        /// Fires before the method body, parameters, name, return type and modifiers are visited.
        /// </summary>
        public virtual void InAMethodDecl(AMethodDecl node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Runs after every part of the method, including the whole body block, has been walked.
        /// </summary>
        public virtual void OutAMethodDecl(AMethodDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the body block first, then the formal parameters from last to first, then name,
        /// return type, and the native and static markers. For parameters listed as a then b, all
        /// of the block's hooks run before b's, and b's run before a's.
        /// </summary>
        public override void CaseAMethodDecl(AMethodDecl node)
        {
            InAMethodDecl(node);
            // A method with no body block skips straight to its formals.
            if (node.GetBlock() != null)
            {
                node.GetBlock().Apply(this);
            }
            {
                // The formals are copied into an array before walking, so a hook that edits the
                // parameter list cannot make this loop skip or repeat a parameter. Each element
                // must be a PLocalDecl, or the cast throws.
                object[] temp = new object[node.GetFormals().Count];
                node.GetFormals().CopyTo(temp, 0);
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PLocalDecl)temp[i]).Apply(this);
                }
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            if (node.GetReturnType() != null)
            {
                node.GetReturnType().Apply(this);
            }
            // The native and static markers are visited last and only when set, so hooks on them
            // fire after the method's name and return type have been seen.
            if (node.GetNative() != null)
            {
                node.GetNative().Apply(this);
            }
            if (node.GetStatic() != null)
            {
                node.GetStatic().Apply(this);
            }
            OutAMethodDecl(node);
        }

        #endregion

        #region AIncludeDecl

        public virtual void InAIncludeDecl(AIncludeDecl node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIncludeDecl(AIncludeDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the included name before the declaration's token, each only when it is not null.
        /// </summary>
        public override void CaseAIncludeDecl(AIncludeDecl node)
        {
            InAIncludeDecl(node);
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAIncludeDecl(node);
        }

        #endregion

        #region AStructDecl

        public virtual void InAStructDecl(AStructDecl node)
        {
            DefaultIn(node);
        }

        public virtual void OutAStructDecl(AStructDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the member locals from last to first, then the struct's name. An Out hook on any
        /// member therefore runs before the struct's name is visited.
        /// </summary>
        public override void CaseAStructDecl(AStructDecl node)
        {
            InAStructDecl(node);
            {
                // The member locals are snapshotted into an array. An empty struct yields an empty
                // array, so the loop does nothing and only the name is walked.
                object[] temp = new object[node.GetLocals().Count];
                node.GetLocals().CopyTo(temp, 0);
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PLocalDecl)temp[i]).Apply(this);
                }
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            OutAStructDecl(node);
        }

        #endregion

        #region AALocalDecl

        /// <summary>
        /// Fires before the local's initializer, name, type and const marker are visited.
        /// </summary>
        public virtual void InAALocalDecl(AALocalDecl node)
        {
            DefaultIn(node);
        }

        public virtual void OutAALocalDecl(AALocalDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Uses the same child order as a field declaration: initializer, name, type, const. A
        /// local with no initializer starts at its name.
        /// </summary>
        public override void CaseAALocalDecl(AALocalDecl node)
        {
            InAALocalDecl(node);
            if (node.GetInit() != null)
            {
                node.GetInit().Apply(this);
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            if (node.GetType() != null)
            {
                node.GetType().Apply(this);
            }
            if (node.GetConst() != null)
            {
                node.GetConst().Apply(this);
            }
            OutAALocalDecl(node);
        }

        #endregion

        #region AShadyLocalDecl

        /// <summary>
        /// Fires before any of the five optional children of this declaration.
        /// </summary>
        public virtual void InAShadyLocalDecl(AShadyLocalDecl node)
        {
            DefaultIn(node);
        }

        public virtual void OutAShadyLocalDecl(AShadyLocalDecl node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Like the plain local declaration, but with an assignment operator between the
        /// initializer and the name. All five children are optional and are visited in the order
        /// init, assignop, name, type, const.
        /// </summary>
        public override void CaseAShadyLocalDecl(AShadyLocalDecl node)
        {
            InAShadyLocalDecl(node);
            if (node.GetInit() != null)
            {
                node.GetInit().Apply(this);
            }
            if (node.GetAssignop() != null)
            {
                node.GetAssignop().Apply(this);
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            if (node.GetType() != null)
            {
                node.GetType().Apply(this);
            }
            if (node.GetConst() != null)
            {
                node.GetConst().Apply(this);
            }
            OutAShadyLocalDecl(node);
        }

        #endregion

        #region AVoidType

        public virtual void InAVoidType(AVoidType node)
        {
            DefaultIn(node);
        }

        public virtual void OutAVoidType(AVoidType node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The only child is the token, which is visited when present.
        /// </summary>
        public override void CaseAVoidType(AVoidType node)
        {
            InAVoidType(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAVoidType(node);
        }

        #endregion

        #region AArrayType

        public virtual void InAArrayType(AArrayType node)
        {
            DefaultIn(node);
        }

        public virtual void OutAArrayType(AArrayType node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the element type, then the dimension, then the token. AArrayTempType instead
        /// visits the dimension before the type, so code that needs one seen before the other must
        /// check which array node it is in.
        /// </summary>
        public override void CaseAArrayType(AArrayType node)
        {
            InAArrayType(node);
            if (node.GetType() != null)
            {
                node.GetType().Apply(this);
            }
            if (node.GetDimention() != null)
            {
                node.GetDimention().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAArrayType(node);
        }

        #endregion

        #region AArrayTempType

        public virtual void InAArrayTempType(AArrayTempType node)
        {
            DefaultIn(node);
        }

        public virtual void OutAArrayTempType(AArrayTempType node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the dimension first, then the type, then the token, skipping any that are null.
        /// This is the reverse of the type-then-dimension order used for AArrayType.
        /// </summary>
        public override void CaseAArrayTempType(AArrayTempType node)
        {
            InAArrayTempType(node);
            if (node.GetDimention() != null)
            {
                node.GetDimention().Apply(this);
            }
            if (node.GetType() != null)
            {
                node.GetType().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAArrayTempType(node);
        }

        #endregion

        #region ANamedType

        public virtual void InANamedType(ANamedType node)
        {
            DefaultIn(node);
        }

        public virtual void OutANamedType(ANamedType node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks only the type's name child, if one is present.
        /// </summary>
        public override void CaseANamedType(ANamedType node)
        {
            InANamedType(node);
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            OutANamedType(node);
        }

        #endregion

        #region ANullType

        public virtual void InANullType(ANullType node)
        {
            DefaultIn(node);
        }

        public virtual void OutANullType(ANullType node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// This node has no children, so the In hook is followed directly by the Out hook.
        /// </summary>
        public override void CaseANullType(ANullType node)
        {
            InANullType(node);
            OutANullType(node);
        }

        #endregion

        #region AABlock

        public virtual void InAABlock(AABlock node)
        {
            DefaultIn(node);
        }

        public virtual void OutAABlock(AABlock node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The block's token is visited before any statement, then the statements run from last to
        /// first. For statements s0, s1 and s2, the order is token, s2, s1, s0.
        /// </summary>
        public override void CaseAABlock(AABlock node)
        {
            InAABlock(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            {
                // Copying to an array lets hooks insert or remove statements in this block without
                // breaking the loop. Statements inserted during the walk are not visited by this
                // loop; removed ones still are, since the array keeps its references.
                object[] temp = new object[node.GetStatements().Count];
                node.GetStatements().CopyTo(temp, 0);
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PStm)temp[i]).Apply(this);
                }
            }
            OutAABlock(node);
        }

        #endregion

        #region AExpStm

        public virtual void InAExpStm(AExpStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAExpStm(AExpStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The expression's whole subtree is visited before the statement's own token.
        /// </summary>
        public override void CaseAExpStm(AExpStm node)
        {
            InAExpStm(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAExpStm(node);
        }

        #endregion

        #region AIfThenStm

        public virtual void InAIfThenStm(AIfThenStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIfThenStm(AIfThenStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the body, then the condition, then the token. Hooks on the condition therefore
        /// run only after the whole body subtree has been left.
        /// </summary>
        public override void CaseAIfThenStm(AIfThenStm node)
        {
            InAIfThenStm(node);
            if (node.GetBody() != null)
            {
                node.GetBody().Apply(this);
            }
            if (node.GetCondition() != null)
            {
                node.GetCondition().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAIfThenStm(node);
        }

        #endregion

        #region AIfThenElseStm

        public virtual void InAIfThenElseStm(AIfThenElseStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIfThenElseStm(AIfThenElseStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the else body, the then body, the condition, then the token, skipping each that
        /// is null. In a walk, the else branch's Out hook fires before the then branch's In hook.
        /// </summary>
        public override void CaseAIfThenElseStm(AIfThenElseStm node)
        {
            InAIfThenElseStm(node);
            if (node.GetElseBody() != null)
            {
                node.GetElseBody().Apply(this);
            }
            if (node.GetThenBody() != null)
            {
                node.GetThenBody().Apply(this);
            }
            if (node.GetCondition() != null)
            {
                node.GetCondition().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAIfThenElseStm(node);
        }

        #endregion

        #region AWhileStm

        public virtual void InAWhileStm(AWhileStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAWhileStm(AWhileStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Follows the same order as the if statement: loop body first, then condition, then token.
        /// </summary>
        public override void CaseAWhileStm(AWhileStm node)
        {
            InAWhileStm(node);
            if (node.GetBody() != null)
            {
                node.GetBody().Apply(this);
            }
            if (node.GetCondition() != null)
            {
                node.GetCondition().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAWhileStm(node);
        }

        #endregion

        #region AEmptyStm

        public virtual void InAEmptyStm(AEmptyStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAEmptyStm(AEmptyStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Holds only a token, which is visited when present.
        /// </summary>
        public override void CaseAEmptyStm(AEmptyStm node)
        {
            InAEmptyStm(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAEmptyStm(node);
        }

        #endregion

        #region ABlockStm

        public virtual void InABlockStm(ABlockStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutABlockStm(ABlockStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the wrapped block, then this statement's own token. The block's In and Out hooks
        /// fire nested inside this node's In and Out hooks.
        /// </summary>
        public override void CaseABlockStm(ABlockStm node)
        {
            InABlockStm(node);
            if (node.GetBlock() != null)
            {
                node.GetBlock().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutABlockStm(node);
        }

        #endregion

        #region AVoidReturnStm

        public virtual void InAVoidReturnStm(AVoidReturnStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAVoidReturnStm(AVoidReturnStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A bare return has only its token as a child.
        /// </summary>
        public override void CaseAVoidReturnStm(AVoidReturnStm node)
        {
            InAVoidReturnStm(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAVoidReturnStm(node);
        }

        #endregion

        #region AValueReturnStm

        public virtual void InAValueReturnStm(AValueReturnStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAValueReturnStm(AValueReturnStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The returned expression's subtree is walked completely before the return token is
        /// visited.
        /// </summary>
        public override void CaseAValueReturnStm(AValueReturnStm node)
        {
            InAValueReturnStm(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAValueReturnStm(node);
        }

        #endregion

        #region ALocalDeclStm

        public virtual void InALocalDeclStm(ALocalDeclStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutALocalDeclStm(ALocalDeclStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The local declaration, including any initializer subtree, is walked completely before
        /// the statement's token.
        /// </summary>
        public override void CaseALocalDeclStm(ALocalDeclStm node)
        {
            InALocalDeclStm(node);
            if (node.GetLocalDecl() != null)
            {
                node.GetLocalDecl().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALocalDeclStm(node);
        }

        #endregion

        #region ABreakStm

        public virtual void InABreakStm(ABreakStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutABreakStm(ABreakStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only statement, so its hooks wrap a single token visit.
        /// </summary>
        public override void CaseABreakStm(ABreakStm node)
        {
            InABreakStm(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutABreakStm(node);
        }

        #endregion

        #region AContinueStm

        public virtual void InAContinueStm(AContinueStm node)
        {
            DefaultIn(node);
        }

        public virtual void OutAContinueStm(AContinueStm node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Like the break statement, this holds only a token, visited when present.
        /// </summary>
        public override void CaseAContinueStm(AContinueStm node)
        {
            InAContinueStm(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAContinueStm(node);
        }

        #endregion

        #region ABinopExp

        /// <summary>
        /// Fires before either operand or the operator has been visited.
        /// </summary>
        public virtual void InABinopExp(ABinopExp node)
        {
            DefaultIn(node);
        }

        /// <summary>
        /// Runs after the right operand, the operator and the left operand, so both operand
        /// subtrees are complete here.
        /// </summary>
        public virtual void OutABinopExp(ABinopExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the right operand, then the operator, then the left operand. For a - b, b's hooks
        /// run first, then the minus operator node's, then a's, and OutABinopExp fires last. Code
        /// needing left-to-right evaluation order cannot rely on this walk.
        /// </summary>
        public override void CaseABinopExp(ABinopExp node)
        {
            InABinopExp(node);
            if (node.GetRight() != null)
            {
                node.GetRight().Apply(this);
            }
            if (node.GetBinop() != null)
            {
                node.GetBinop().Apply(this);
            }
            if (node.GetLeft() != null)
            {
                node.GetLeft().Apply(this);
            }
            OutABinopExp(node);
        }

        #endregion

        #region AUnopExp

        public virtual void InAUnopExp(AUnopExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAUnopExp(AUnopExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the operand first, then the operator node, so the operator's hooks fire after the
        /// operand's subtree has been walked.
        /// </summary>
        public override void CaseAUnopExp(AUnopExp node)
        {
            InAUnopExp(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetUnop() != null)
            {
                node.GetUnop().Apply(this);
            }
            OutAUnopExp(node);
        }

        #endregion

        #region AIntConstExp

        public virtual void InAIntConstExp(AIntConstExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIntConstExp(AIntConstExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the integer literal token when present; it is the node's only child.
        /// </summary>
        public override void CaseAIntConstExp(AIntConstExp node)
        {
            InAIntConstExp(node);
            if (node.GetIntegerLiteral() != null)
            {
                node.GetIntegerLiteral().Apply(this);
            }
            OutAIntConstExp(node);
        }

        #endregion

        #region AFixedConstExp

        public virtual void InAFixedConstExp(AFixedConstExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAFixedConstExp(AFixedConstExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the fixed literal token when present; it is the node's only child.
        /// </summary>
        public override void CaseAFixedConstExp(AFixedConstExp node)
        {
            InAFixedConstExp(node);
            if (node.GetFixedLiteral() != null)
            {
                node.GetFixedLiteral().Apply(this);
            }
            OutAFixedConstExp(node);
        }

        #endregion

        #region AStringConstExp

        public virtual void InAStringConstExp(AStringConstExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAStringConstExp(AStringConstExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the string literal token, if any, between this node's In and Out hooks.
        /// </summary>
        public override void CaseAStringConstExp(AStringConstExp node)
        {
            InAStringConstExp(node);
            if (node.GetStringLiteral() != null)
            {
                node.GetStringLiteral().Apply(this);
            }
            OutAStringConstExp(node);
        }

        #endregion

        #region ABooleanConstExp

        public virtual void InABooleanConstExp(ABooleanConstExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutABooleanConstExp(ABooleanConstExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The boolean child is visited when present. It dispatches further to either the true or
        /// the false node, neither of which has children.
        /// </summary>
        public override void CaseABooleanConstExp(ABooleanConstExp node)
        {
            InABooleanConstExp(node);
            if (node.GetBool() != null)
            {
                node.GetBool().Apply(this);
            }
            OutABooleanConstExp(node);
        }

        #endregion

        #region ANullExp

        public virtual void InANullExp(ANullExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutANullExp(ANullExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Has no children, so In and Out fire back to back.
        /// </summary>
        public override void CaseANullExp(ANullExp node)
        {
            InANullExp(node);
            OutANullExp(node);
        }

        #endregion

        #region ASimpleInvokeExp

        public virtual void InASimpleInvokeExp(ASimpleInvokeExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutASimpleInvokeExp(ASimpleInvokeExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the arguments from last to first, then the callee's name. For a call whose
        /// arguments are x then y, the order is y, x, then the name.
        /// </summary>
        public override void CaseASimpleInvokeExp(ASimpleInvokeExp node)
        {
            InASimpleInvokeExp(node);
            {
                // The arguments are copied before the loop, so a hook that rewrites the argument
                // list does not disturb it. Each element is cast to PExp. A call with no arguments
                // visits only its name.
                object[] temp = new object[node.GetArgs().Count];
                node.GetArgs().CopyTo(temp, 0);
                for (int i = temp.Length - 1; i >= 0; i--)
                {
                    ((PExp)temp[i]).Apply(this);
                }
            }
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            OutASimpleInvokeExp(node);
        }

        #endregion

        #region ALvalueExp

        public virtual void InALvalueExp(ALvalueExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutALvalueExp(ALvalueExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Wraps a single lvalue child, which is visited when present.
        /// </summary>
        public override void CaseALvalueExp(ALvalueExp node)
        {
            InALvalueExp(node);
            if (node.GetLvalue() != null)
            {
                node.GetLvalue().Apply(this);
            }
            OutALvalueExp(node);
        }

        #endregion

        #region AAssignmentExp

        public virtual void InAAssignmentExp(AAssignmentExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAssignmentExp(AAssignmentExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the value expression, then the target lvalue, then the token. The right-hand side
        /// is therefore walked before the target it is assigned to.
        /// </summary>
        public override void CaseAAssignmentExp(AAssignmentExp node)
        {
            InAAssignmentExp(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetLvalue() != null)
            {
                node.GetLvalue().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAssignmentExp(node);
        }

        #endregion

        #region ASAssignmentExp

        public virtual void InASAssignmentExp(ASAssignmentExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutASAssignmentExp(ASAssignmentExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the expression, then the lvalue, then the assignment operator node, which here
        /// comes last rather than between the two.
        /// </summary>
        public override void CaseASAssignmentExp(ASAssignmentExp node)
        {
            InASAssignmentExp(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetLvalue() != null)
            {
                node.GetLvalue().Apply(this);
            }
            if (node.GetAssignop() != null)
            {
                node.GetAssignop().Apply(this);
            }
            OutASAssignmentExp(node);
        }

        #endregion

        #region AShadySAssignmentExp

        public virtual void InAShadySAssignmentExp(AShadySAssignmentExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAShadySAssignmentExp(AShadySAssignmentExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Has five optional children, visited in the order exp, assignop, identifier, lvalue,
        /// const. A null child is skipped without changing the order of the others.
        /// </summary>
        public override void CaseAShadySAssignmentExp(AShadySAssignmentExp node)
        {
            InAShadySAssignmentExp(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            if (node.GetAssignop() != null)
            {
                node.GetAssignop().Apply(this);
            }
            if (node.GetIdentifier() != null)
            {
                node.GetIdentifier().Apply(this);
            }
            if (node.GetLvalue() != null)
            {
                node.GetLvalue().Apply(this);
            }
            if (node.GetConst() != null)
            {
                node.GetConst().Apply(this);
            }
            OutAShadySAssignmentExp(node);
        }

        #endregion

        #region AParenExp

        public virtual void InAParenExp(AParenExp node)
        {
            DefaultIn(node);
        }

        public virtual void OutAParenExp(AParenExp node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// No token is visited for the parentheses; only the inner expression is walked.
        /// </summary>
        public override void CaseAParenExp(AParenExp node)
        {
            InAParenExp(node);
            if (node.GetExp() != null)
            {
                node.GetExp().Apply(this);
            }
            OutAParenExp(node);
        }

        #endregion

        #region AAssignAssignop

        public virtual void InAAssignAssignop(AAssignAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAssignAssignop(AAssignAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Assignment operator nodes carry only a token, so their hooks wrap one token visit.
        /// </summary>
        public override void CaseAAssignAssignop(AAssignAssignop node)
        {
            InAAssignAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAssignAssignop(node);
        }

        #endregion

        #region AAddAssignop

        public virtual void InAAddAssignop(AAddAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAddAssignop(AAddAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Same single-token shape as the plain assignment operator.
        /// </summary>
        public override void CaseAAddAssignop(AAddAssignop node)
        {
            InAAddAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAddAssignop(node);
        }

        #endregion

        #region ASubAssignop

        public virtual void InASubAssignop(ASubAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutASubAssignop(ASubAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits only the operator's token, when present.
        /// </summary>
        public override void CaseASubAssignop(ASubAssignop node)
        {
            InASubAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutASubAssignop(node);
        }

        #endregion

        #region AMulAssignop

        public virtual void InAMulAssignop(AMulAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAMulAssignop(AMulAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits only the operator's token, when present.
        /// </summary>
        public override void CaseAMulAssignop(AMulAssignop node)
        {
            InAMulAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAMulAssignop(node);
        }

        #endregion

        #region ADivAssignop

        public virtual void InADivAssignop(ADivAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutADivAssignop(ADivAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits only the operator's token, when present.
        /// </summary>
        public override void CaseADivAssignop(ADivAssignop node)
        {
            InADivAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutADivAssignop(node);
        }

        #endregion

        #region AModAssignop

        public virtual void InAModAssignop(AModAssignop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAModAssignop(AModAssignop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// The final assignment operator kind, also holding a single optional token.
        /// </summary>
        public override void CaseAModAssignop(AModAssignop node)
        {
            InAModAssignop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAModAssignop(node);
        }

        #endregion

        #region ALocalLvalue

        public virtual void InALocalLvalue(ALocalLvalue node)
        {
            DefaultIn(node);
        }

        public virtual void OutALocalLvalue(ALocalLvalue node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the referenced name only.
        /// </summary>
        public override void CaseALocalLvalue(ALocalLvalue node)
        {
            InALocalLvalue(node);
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            OutALocalLvalue(node);
        }

        #endregion

        #region AFieldLvalue

        public virtual void InAFieldLvalue(AFieldLvalue node)
        {
            DefaultIn(node);
        }

        public virtual void OutAFieldLvalue(AFieldLvalue node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Like the local lvalue, the only child walked is the name.
        /// </summary>
        public override void CaseAFieldLvalue(AFieldLvalue node)
        {
            InAFieldLvalue(node);
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            OutAFieldLvalue(node);
        }

        #endregion

        #region AStructLvalue

        public virtual void InAStructLvalue(AStructLvalue node)
        {
            DefaultIn(node);
        }

        public virtual void OutAStructLvalue(AStructLvalue node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the member name before the receiver it is taken from. For a receiver s and member
        /// x, the hooks for x run before those for s.
        /// </summary>
        public override void CaseAStructLvalue(AStructLvalue node)
        {
            InAStructLvalue(node);
            if (node.GetName() != null)
            {
                node.GetName().Apply(this);
            }
            if (node.GetReceiver() != null)
            {
                node.GetReceiver().Apply(this);
            }
            OutAStructLvalue(node);
        }

        #endregion

        #region AArrayLvalue

        public virtual void InAArrayLvalue(AArrayLvalue node)
        {
            DefaultIn(node);
        }

        public virtual void OutAArrayLvalue(AArrayLvalue node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the index, then the base, then the token. For an access a[i], the index i is
        /// walked before the array a.
        /// </summary>
        public override void CaseAArrayLvalue(AArrayLvalue node)
        {
            InAArrayLvalue(node);
            if (node.GetIndex() != null)
            {
                node.GetIndex().Apply(this);
            }
            if (node.GetBase() != null)
            {
                node.GetBase().Apply(this);
            }
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAArrayLvalue(node);
        }

        #endregion

        #region AAmbiguousNameLvalue

        public virtual void InAAmbiguousNameLvalue(AAmbiguousNameLvalue node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAmbiguousNameLvalue(AAmbiguousNameLvalue node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Visits the ambiguous name child when present; it is the node's only child.
        /// </summary>
        public override void CaseAAmbiguousNameLvalue(AAmbiguousNameLvalue node)
        {
            InAAmbiguousNameLvalue(node);
            if (node.GetAmbiguous() != null)
            {
                node.GetAmbiguous().Apply(this);
            }
            OutAAmbiguousNameLvalue(node);
        }

        #endregion

        #region ATrueBool

        public virtual void InATrueBool(ATrueBool node)
        {
            DefaultIn(node);
        }

        public virtual void OutATrueBool(ATrueBool node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless node, so only its own In and Out hooks fire.
        /// </summary>
        public override void CaseATrueBool(ATrueBool node)
        {
            InATrueBool(node);
            OutATrueBool(node);
        }

        #endregion

        #region AFalseBool

        public virtual void InAFalseBool(AFalseBool node)
        {
            DefaultIn(node);
        }

        public virtual void OutAFalseBool(AFalseBool node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless node, like the true value.
        /// </summary>
        public override void CaseAFalseBool(AFalseBool node)
        {
            InAFalseBool(node);
            OutAFalseBool(node);
        }

        #endregion

        #region APlusBinop

        public virtual void InAPlusBinop(APlusBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAPlusBinop(APlusBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Binary operator nodes carry only their token. Each of them is visited between the right
        /// and left operands by CaseABinopExp.
        /// </summary>
        public override void CaseAPlusBinop(APlusBinop node)
        {
            InAPlusBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAPlusBinop(node);
        }

        #endregion

        #region AMinusBinop

        public virtual void InAMinusBinop(AMinusBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAMinusBinop(AMinusBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node, like the plus operator.
        /// </summary>
        public override void CaseAMinusBinop(AMinusBinop node)
        {
            InAMinusBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAMinusBinop(node);
        }

        #endregion

        #region ATimesBinop

        public virtual void InATimesBinop(ATimesBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutATimesBinop(ATimesBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseATimesBinop(ATimesBinop node)
        {
            InATimesBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutATimesBinop(node);
        }

        #endregion

        #region ADivideBinop

        public virtual void InADivideBinop(ADivideBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutADivideBinop(ADivideBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseADivideBinop(ADivideBinop node)
        {
            InADivideBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutADivideBinop(node);
        }

        #endregion

        #region AModuloBinop

        public virtual void InAModuloBinop(AModuloBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAModuloBinop(AModuloBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseAModuloBinop(AModuloBinop node)
        {
            InAModuloBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAModuloBinop(node);
        }

        #endregion

        #region AEqBinop

        public virtual void InAEqBinop(AEqBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAEqBinop(AEqBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Comparison operators also carry just a token, visited when present.
        /// </summary>
        public override void CaseAEqBinop(AEqBinop node)
        {
            InAEqBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAEqBinop(node);
        }

        #endregion

        #region ANeBinop

        public virtual void InANeBinop(ANeBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutANeBinop(ANeBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only comparison operator.
        /// </summary>
        public override void CaseANeBinop(ANeBinop node)
        {
            InANeBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutANeBinop(node);
        }

        #endregion

        #region ALtBinop

        public virtual void InALtBinop(ALtBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutALtBinop(ALtBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only comparison operator.
        /// </summary>
        public override void CaseALtBinop(ALtBinop node)
        {
            InALtBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALtBinop(node);
        }

        #endregion

        #region ALeBinop

        public virtual void InALeBinop(ALeBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutALeBinop(ALeBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only comparison operator.
        /// </summary>
        public override void CaseALeBinop(ALeBinop node)
        {
            InALeBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALeBinop(node);
        }

        #endregion

        #region AGtBinop

        public virtual void InAGtBinop(AGtBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGtBinop(AGtBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only comparison operator.
        /// </summary>
        public override void CaseAGtBinop(AGtBinop node)
        {
            InAGtBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAGtBinop(node);
        }

        #endregion

        #region AGeBinop

        public virtual void InAGeBinop(AGeBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAGeBinop(AGeBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only comparison operator.
        /// </summary>
        public override void CaseAGeBinop(AGeBinop node)
        {
            InAGeBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAGeBinop(node);
        }

        #endregion

        #region AAndBinop

        public virtual void InAAndBinop(AAndBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAndBinop(AAndBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only logical operator node.
        /// </summary>
        public override void CaseAAndBinop(AAndBinop node)
        {
            InAAndBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAndBinop(node);
        }

        #endregion

        #region AOrBinop

        public virtual void InAOrBinop(AOrBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAOrBinop(AOrBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only logical operator node.
        /// </summary>
        public override void CaseAOrBinop(AOrBinop node)
        {
            InAOrBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAOrBinop(node);
        }

        #endregion

        #region AXorBinop

        public virtual void InAXorBinop(AXorBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAXorBinop(AXorBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseAXorBinop(AXorBinop node)
        {
            InAXorBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAXorBinop(node);
        }

        #endregion

        #region ALazyAndBinop

        public virtual void InALazyAndBinop(ALazyAndBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutALazyAndBinop(ALazyAndBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Like the other binary operators, only the token is walked. The operand subtrees belong
        /// to the enclosing binary expression.
        /// </summary>
        public override void CaseALazyAndBinop(ALazyAndBinop node)
        {
            InALazyAndBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALazyAndBinop(node);
        }

        #endregion

        #region ALazyOrBinop

        public virtual void InALazyOrBinop(ALazyOrBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutALazyOrBinop(ALazyOrBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Only the token is walked here.
        /// </summary>
        public override void CaseALazyOrBinop(ALazyOrBinop node)
        {
            InALazyOrBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALazyOrBinop(node);
        }

        #endregion

        #region ALBitShiftBinop

        public virtual void InALBitShiftBinop(ALBitShiftBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutALBitShiftBinop(ALBitShiftBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only shift operator.
        /// </summary>
        public override void CaseALBitShiftBinop(ALBitShiftBinop node)
        {
            InALBitShiftBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutALBitShiftBinop(node);
        }

        #endregion

        #region ARBitShiftBinop

        public virtual void InARBitShiftBinop(ARBitShiftBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutARBitShiftBinop(ARBitShiftBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only shift operator.
        /// </summary>
        public override void CaseARBitShiftBinop(ARBitShiftBinop node)
        {
            InARBitShiftBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutARBitShiftBinop(node);
        }

        #endregion

        #region AAeqBinop

        public virtual void InAAeqBinop(AAeqBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAeqBinop(AAeqBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseAAeqBinop(AAeqBinop node)
        {
            InAAeqBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAeqBinop(node);
        }

        #endregion

        #region AAneBinop

        public virtual void InAAneBinop(AAneBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAAneBinop(AAneBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node.
        /// </summary>
        public override void CaseAAneBinop(AAneBinop node)
        {
            InAAneBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAAneBinop(node);
        }

        #endregion

        #region AConcatBinop

        public virtual void InAConcatBinop(AConcatBinop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAConcatBinop(AConcatBinop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A token-only operator node, visited between operands by CaseABinopExp.
        /// </summary>
        public override void CaseAConcatBinop(AConcatBinop node)
        {
            InAConcatBinop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAConcatBinop(node);
        }

        #endregion

        #region ANegateUnop

        public virtual void InANegateUnop(ANegateUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutANegateUnop(ANegateUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Unary operator nodes hold a single token and are visited after the operand by
        /// CaseAUnopExp.
        /// </summary>
        public override void CaseANegateUnop(ANegateUnop node)
        {
            InANegateUnop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutANegateUnop(node);
        }

        #endregion

        #region AComplementUnop

        public virtual void InAComplementUnop(AComplementUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAComplementUnop(AComplementUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// Walks the operator's single token when present.
        /// </summary>
        public override void CaseAComplementUnop(AComplementUnop node)
        {
            InAComplementUnop(node);
            if (node.GetToken() != null)
            {
                node.GetToken().Apply(this);
            }
            OutAComplementUnop(node);
        }

        #endregion

        #region ABooleanToStringUnop

        public virtual void InABooleanToStringUnop(ABooleanToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutABooleanToStringUnop(ABooleanToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// This unary operator has no children, so only its In and Out hooks fire.
        /// </summary>
        public override void CaseABooleanToStringUnop(ABooleanToStringUnop node)
        {
            InABooleanToStringUnop(node);
            OutABooleanToStringUnop(node);
        }

        #endregion

        #region AByteToStringUnop

        public virtual void InAByteToStringUnop(AByteToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAByteToStringUnop(AByteToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless unary operator.
        /// </summary>
        public override void CaseAByteToStringUnop(AByteToStringUnop node)
        {
            InAByteToStringUnop(node);
            OutAByteToStringUnop(node);
        }

        #endregion

        #region AShortToStringUnop

        public virtual void InAShortToStringUnop(AShortToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAShortToStringUnop(AShortToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless unary operator.
        /// </summary>
        public override void CaseAShortToStringUnop(AShortToStringUnop node)
        {
            InAShortToStringUnop(node);
            OutAShortToStringUnop(node);
        }

        #endregion

        #region AIntToStringUnop

        public virtual void InAIntToStringUnop(AIntToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAIntToStringUnop(AIntToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless unary operator.
        /// </summary>
        public override void CaseAIntToStringUnop(AIntToStringUnop node)
        {
            InAIntToStringUnop(node);
            OutAIntToStringUnop(node);
        }

        #endregion

        #region ACharToStringUnop

        public virtual void InACharToStringUnop(ACharToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutACharToStringUnop(ACharToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless unary operator.
        /// </summary>
        public override void CaseACharToStringUnop(ACharToStringUnop node)
        {
            InACharToStringUnop(node);
            OutACharToStringUnop(node);
        }

        #endregion

        #region AObjectToStringUnop

        public virtual void InAObjectToStringUnop(AObjectToStringUnop node)
        {
            DefaultIn(node);
        }

        public virtual void OutAObjectToStringUnop(AObjectToStringUnop node)
        {
            DefaultOut(node);
        }

        /// <summary>
        /// A childless unary operator; its In and Out hooks are the last pair in the class.
        /// </summary>
        public override void CaseAObjectToStringUnop(AObjectToStringUnop node)
        {
            InAObjectToStringUnop(node);
            OutAObjectToStringUnop(node);
        }

        #endregion
    }
}
