/*
 * Finds which statements in each method body can be reached and which can finish normally. It
 * warns once for each run of unreachable code, and it reports non-void functions whose end can be
 * reached. Parse applies the visitor to the whole tree; field, include and struct declarations are
 * skipped. For each statement, blockCompletes stores its reachability before visiting it, and the
 * visited case writes whether it completes. That result then becomes the reachability of the next
 * statement. hasBreak is shared by nested loops, so every while saves it on entry and restores it
 * on exit.
 */
using System.Collections.Generic;
using Galaxy_Script_Editor.AST.analysis;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.Phases
{
    class Reachability : DepthFirstAdapter
    {
        TypeChecking.Data data;
        /// <summary>
        /// Each case method reads this entry for its own node, so it must be written before the
        /// node is visited, or the lookup throws KeyNotFoundException.
        /// </summary>
        Dictionary<PStm, bool> reachable = new Dictionary<PStm, bool>();
        bool hasBreak;
        /// <summary>
        /// Starts false and is set again by every reachable statement; clearing it after a warning
        /// keeps the rest of that unreachable run silent.
        /// </summary>
        bool makeWarning;
        /// <summary>
        /// Filled by each case method; blockCompletes and the if and while cases read it back right
        /// after visiting a statement.
        /// </summary>
        Dictionary<PStm, bool> completes = new Dictionary<PStm, bool>();

        private Reachability(TypeChecking.Data d)
        {
            data = d;
        }

        public static TypeChecking.Data Parse(TypeChecking.Data data)
        {
            Reachability r = new Reachability(data);
            data.ast.Apply(r);
            return r.data ;
        }

        public override void CaseAFieldDecl(AFieldDecl node)
        {
        }

        public override void CaseAIncludeDecl(AIncludeDecl node)
        {
        }

        public override void CaseAStructDecl(AStructDecl node)
        {
        }

        public override void CaseAMethodDecl(AMethodDecl node)
        {
            AABlock b = (AABlock)node.GetBlock();

            

            if (b != null)
            {
                // If the end of the method can be reached, a void method gets an implicit return
                // appended, while any other return type gets an error.
                if (blockCompletes(b, true))
                {
                    if (Util.TypeToString(node.GetReturnType()) != "void")
                        Form1.inst.AddError(b.GetToken(),"Function "+node.GetName().Text + " must return a value", data.name);
                    else
                        b.GetStatements().Add(new AVoidReturnStm(new TReturn("Custom return",b.GetToken().Line,0)));
                }
            }
        }

        //We return whether the block can complete normally (true) or not (false)
        private bool blockCompletes(AABlock block, bool isReachable)
        {
            foreach (PStm stm in block.GetStatements())
            {
                reachable[stm] = isReachable;
                stm.Apply(this);
                // In "return; x = 1;" the return writes false here, so "x = 1" is visited as
                // unreachable and itself completes false.
                isReachable=  completes[stm];
            }

            //Return whether the last statement completes normally
            return isReachable;
        }

        //Try to give a warning for this statement being unreachable
        private void CheckReachable(PStm stm, Token t)
        {
            // With "return; a; b; c;", a warns and clears the flag, and b and c stay silent; the
            // next reachable statement sets the flag again.
            if (!reachable[stm] && makeWarning)
            {
                Form1.inst.AddWarning(t, "Unreachable code", data.name);
                makeWarning = false;
            }
            if (reachable[stm])
                makeWarning = true;
        }

        //Try to find statements that are not reachable
        //Or statements that don't break out of their block in the only reachable way.
        #region complete stms
        public override void CaseAExpStm(AExpStm node)
        {
            CheckReachable(node, node.GetToken());
            completes[node] = reachable[node];            
        }

        public override void CaseAEmptyStm(AEmptyStm node)
        {
            CheckReachable(node, node.GetToken());
            completes[node] = reachable[node];
        }

        public override void CaseALocalDeclStm(ALocalDeclStm node)
        {
            CheckReachable(node, node.GetToken());
            completes[node] = reachable[node];
        }

        /// <summary>
        /// No CheckReachable call here, so the statements inside the nested block give any warning
        /// themselves.
        /// </summary>
        public override void CaseABlockStm(ABlockStm node)
        {
            //We just take the result of the nested block
            completes[node] = blockCompletes((AABlock)node.GetBlock(), reachable[node]);
        }

        public override void CaseAIfThenStm(AIfThenStm node)
        {
            CheckReachable(node, node.GetToken());

            // A constant true makes completion follow the body. A constant false marks the body
            // unreachable. Otherwise the body can be skipped, so the statement completes whenever
            // it is reached.
            if (node.GetCondition() is ABooleanConstExp)
                if (((ABooleanConstExp)node.GetCondition()).GetBool() is ATrueBool) //If condition this statement will always go through the if statement
                {
                    reachable[node.GetBody()] = reachable[node];
                    node.GetBody().Apply(this);
                    completes[node] = completes[node.GetBody()];
                }
                else
                {
                    reachable[node.GetBody()] = false;
                    node.GetBody().Apply(this);
                    completes[node] = reachable[node];
                }
            else
            {
                reachable[node.GetBody()] = reachable[node];
                node.GetBody().Apply(this);
                completes[node] = reachable[node];
            }
            
        }

        public override void CaseAIfThenElseStm(AIfThenElseStm node)
        {
            CheckReachable(node, node.GetToken());
            
            // A constant condition leaves the branch it never takes unreachable.
            PBool constant = node.GetCondition() is ABooleanConstExp ? ((ABooleanConstExp)node.GetCondition()).GetBool() : null;
            // For "if (false) A else B", A is marked unreachable and B takes the statement's
            // reachability; a non-constant condition leaves both branches as reachable as the
            // statement.
            reachable[node.GetThenBody()] = reachable[node] && !(constant is AFalseBool);
            node.GetThenBody().Apply(this);

            reachable[node.GetElseBody()] = reachable[node] && !(constant is ATrueBool);
            node.GetElseBody().Apply(this);

            // With a constant condition only the branch taken matters; otherwise one branch that
            // completes is enough.
            if (node.GetCondition() is ABooleanConstExp)
                if (((ABooleanConstExp)node.GetCondition()).GetBool() is ATrueBool) //If condition this statement will always go through the if statement
                    completes[node] = completes[node.GetThenBody()];
                else
                    completes[node] = completes[node.GetElseBody()];
            else
                completes[node] = completes[node.GetThenBody()] || completes[node.GetElseBody()];

            
        }

        public override void CaseAWhileStm(AWhileStm node)
        {
            CheckReachable(node, node.GetToken());

            //while complete if and only if there is a reachable break statement
            //And the condition is not always true

            bool hasBreakOrig = hasBreak;
            // Cleared so that only breaks inside this loop's body count; restoring it at the end
            // keeps an inner loop's break from ending an enclosing while(true).
            hasBreak = false;

            if (node.GetCondition() is ABooleanConstExp)
                //If condition this statement is an infinite loop
                if (((ABooleanConstExp)node.GetCondition()).GetBool() is ATrueBool) 
                {
                    reachable[node.GetBody()] = reachable[node];
                    node.GetBody().Apply(this);
                    // while(true) finishes only through a reachable break in its body; without
                    // one, every statement after it is unreachable.
                    completes[node] = hasBreak;
                }                    
                else //loop is never taken
                {
                    reachable[node.GetBody()] = false;
                    node.GetBody().Apply(this);
                    completes[node] = reachable[node];
                }
            else
            {
                // A non-constant condition can be false, so the loop completes whenever it is
                // reached, whatever the body does.
                reachable[node.GetBody()] = reachable[node];
                node.GetBody().Apply(this);
                completes[node] = reachable[node];
            }            

            hasBreak = hasBreakOrig;
        }
        public override void CaseAContinueStm(AContinueStm node)
        {
            CheckReachable(node, node.GetToken());
            // Control goes back to the loop instead of the next statement, so the following
            // statement is unreachable.
            completes[node] = false;
        }

        public override void CaseABreakStm(ABreakStm node)
        {
            CheckReachable(node, node.GetToken());
            completes[node] = false;

            if (reachable[node]) //Only a reachable break statement counts as a break.
                hasBreak = true;
        }

        public override void CaseAValueReturnStm(AValueReturnStm node)
        {
            CheckReachable(node, node.GetToken());
            // A return never completes normally, so anything after it in the same block is marked
            // unreachable.
            completes[node] = false;
        }

        public override void CaseAVoidReturnStm(AVoidReturnStm node)
        {
            CheckReachable(node, node.GetToken());
            completes[node] = false;
        }
        #endregion
    }
}
