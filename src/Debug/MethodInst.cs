/*
 * Interprets one call of a script method by walking its syntax tree, running statements and
 * evaluating expressions against a table of locals that belongs to that call. Expression cases
 * push their result onto a private value list, and statement cases read the first entry and then
 * clear the list, so each statement starts with it empty. Return, break and continue are recorded
 * in fields that make every later statement in the same body return at once, and while loops
 * consume or clear them. A call to another method builds a new instance for the callee and keeps
 * it on the Executer's call stack while it runs. Each statement first passes a pause check that
 * can block the thread at a breakpoint or while stepping.
 */
using System;
using System.Collections.Generic;
using Galaxy_Script_Editor.AST.analysis;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.Debug.Datatypes;
using Galaxy_Script_Editor.AST;
using Galaxy_Script_Editor.Debug;

namespace Galaxy_Script_Editor.Debug
{
    class MethodInst : DepthFirstAdapter
    {
        private Executer executer;
        public AMethodDecl Method;
        private bool isUserMethod;
        /// <summary>
        /// Set by a return statement; once non-null, every remaining statement case exits at once
        /// and Invoke hands this value to the caller.
        /// </summary>
        private Datatype returner = null;
        /// <summary>
        /// Set by break and continue; they skip the rest of the enclosing loop body until
        /// CaseAWhileStm clears them.
        /// </summary>
        private bool breaking = false;
        private bool continuing = false;
        /// <summary>
        /// Holds the value an assignment computed before its lvalue is visited; the lvalue cases
        /// store it when it is non-null and read the variable when it is null.
        /// </summary>
        private Datatype toSaveOnLeftSide = null;
        public Dictionary<String, Datatype> locals = new Dictionary<string, Datatype>();
        /// <summary>
        /// Each expression case leaves one value at index 0, which the caller reads and then
        /// clears.
        /// </summary>
        private List<Datatype> stack = new List<Datatype>();

        public MethodInst(AMethodDecl method, Executer exec)
        {
            // A method needs either a native binding or a body; one with a body but no native
            // binding is interpreted, and a native one is dispatched by name.
            if (method.GetBlock() == null && method.GetNative() == null)
                throw new InternalDebuggerError("Cannot execute a non native method without body: " + method.GetName().Text);
            Method = method;
            executer = exec;
            // Breakpoints are honoured only for methods whose enclosing source file has the same
            // name as the Executer's data.
            isUserMethod = exec.data.name == Util.GetAncestor<AASourceFile>(method).GetName().Text;
        }

        public Datatype Invoke(params Datatype[] args)
        {
            // Native methods skip argument binding and are dispatched by name with the raw
            // argument array.
            if (Method.GetNative() != null)
                return NativeFunctions.Invoke(Method.GetName().Text, args);

            if (args.Length != Method.GetFormals().Count)
                throw new InternalDebuggerError(Method.GetName().Text + " was called with the wrong number of arguments");
            int i = 0;
            // Arguments are bound to formals by position; callers in this class already cast each
            // one to the formal's declared type.
            foreach (AALocalDecl formal in Method.GetFormals())
            {
                locals[formal.GetName().Text] = args[i];
                i++;
            }
            Method.GetBlock().Apply(this);

            // Only a return statement sets returner, so a void method must also reach a return
            // statement, which stores a DTVoid.
            if (returner == null)
                throw new InternalDebuggerError("Missing return statement in " + Method.GetName().Text);
            return returner;
        }

        public Datatype ImplicitCast(Datatype inType, Datatype outType)
        {
            // Same runtime type means no conversion is needed and the original instance is
            // returned.
            if (inType.GetType() == outType.GetType())
                return inType;
            if (inType.IsNull && outType is Datatypes.Nullable)
            {
                // A new value of the target type gets the null flag, so no variable that holds the
                // passed instance changes with it.
                outType = outType.MakeDefault();
                outType.IsNull = true;
                return outType;
            }
            // Ints become fixed values with 12 fraction bits, and the sign is stored separately;
            // for example 3 becomes 3 << 12 = 12288 with neg false, and -2 becomes 8192 with neg
            // true.
            if (inType is DTInt && outType is DTFixed)
            {
                int value = ((DTInt)inType).Value;
                bool neg = false;
                if (value < 0)
                {
                    neg = true;
                    value = -value;
                }
                return new DTFixed((UInt32)value << 12, neg);
            }
            throw new InternalDebuggerError("Unable to implicitly cast from " + inType.AsSafeString + " to " + outType.AsSafeString);
        }

        private void CheckPause(int lineNr)
        {
            // A kill request unwinds the whole interpreter by throwing out of whatever statement
            // is about to run.
            if (executer.killyourself)
                throw new ThreadKillerException();
            // Breakpoints are looked up on the editor document line, and the line number is
            // 1-based, hence the minus one.
            if (!executer.IsPaused && isUserMethod && Form1.inst.sbDoc[lineNr - 1].Breakpoint)
                executer.IsPaused = true;
            if (executer.IsPaused)
            {
                // Moves the executing-line marker from the last halted line to this one.
                if (executer.lastExecuted != null)
                    executer.lastExecuted.Executing = false;
                executer.lastExecuted = Form1.inst.sbDoc[lineNr - 1];
                executer.lastExecuted.Executing = true;
                // The document refresh is marshalled onto the form's thread, because this method
                // runs on the interpreter thread.
                Form1.inst.Invoke(new DelegateVoid(Form1.inst.sbDoc.InvokeChange));
                executer.InvokeDebugHalted();
                // Blocks until the semaphore is released, which is how a resume or a single step
                // lets execution continue.
                executer.semaphore.WaitOne();
            }
        }

        /*** Statements ***/
        public override void CaseAExpStm(AExpStm node)
        {
            // The same guard opens every statement case so that return, break or continue skips
            // the statements after it.
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            node.GetExp().Apply(this);
            stack.Clear();
        }

        public override void CaseAIfThenStm(AIfThenStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            node.GetCondition().Apply(this);
            bool test = stack[0].AsBool; stack.Clear();// We dont need to test if it is a bool as the compiler did!
            if (test)
                node.GetBody().Apply(this);
        }
        public override void CaseAIfThenElseStm(AIfThenElseStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            node.GetCondition().Apply(this);
            bool test = stack[0].AsBool; stack.Clear();// We dont need to test if it is a bool as the compiler did!
            if (test)
                node.GetThenBody().Apply(this);
            else
                node.GetElseBody().Apply(this);
        }

        public override void CaseAWhileStm(AWhileStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            // Each pass re-checks the pause point and condition; a return inside the body ends the
            // loop through this condition.
            while (returner == null)
            {
                CheckPause(node.GetToken().Line);
                node.GetCondition().Apply(this);
                bool test = stack[0].AsBool; stack.Clear();// We dont need to test if it is a bool as the compiler did!
                if (!test)
                    return;
                node.GetBody().Apply(this);
                // Continue only skips the rest of the current iteration, so it is cleared before
                // the next condition test.
                continuing = false;
                if (breaking)
                    break;
            }
            // Break is consumed here so that statements after the loop run normally.
            breaking = false;
        }

        public override void CaseAEmptyStm(AEmptyStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
        }

        public override void CaseAVoidReturnStm(AVoidReturnStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            returner = new DTVoid();
        }

        public override void CaseAValueReturnStm(AValueReturnStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            node.GetExp().Apply(this);
            returner = stack[0]; stack.Clear();
        }

        public override void CaseAALocalDecl(AALocalDecl node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetName().Line);
            // Without an initialiser the local gets its type's default instance; with one, the
            // value is cast to that type, for example int 3 into a fixed local becomes 12288.
            if (node.GetInit() == null)// No init
            {
                locals[node.GetName().Text] = TypeManager.GetDefaultInstance(Util.TypeToString(node.GetType()));
            }
            else
            {
                node.GetInit().Apply(this);
                locals[node.GetName().Text] = ImplicitCast(stack[0], TypeManager.GetDefaultInstance(Util.TypeToString(node.GetType())));
                stack.Clear();
            }
        }

        public override void CaseABreakStm(ABreakStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            breaking = true;
        }
        public override void CaseAContinueStm(AContinueStm node)
        {
            if (returner != null || breaking || continuing)
                return;
            CheckPause(node.GetToken().Line);
            continuing = true;
        }


        /*** Expressions ***/
        public override void CaseABinopExp(ABinopExp node)
        {
            // For every operator kind the left operand is evaluated before the right one, and the
            // list is cleared between them.
            PBinop op = node.GetBinop();
            if (op is APlusBinop)
            {
                node.GetLeft().Apply(this);
                Datatype left = stack[0];
                stack.Clear();
                node.GetRight().Apply(this);
                Datatype right = stack[0];
                stack.Clear();
                // Plus works on two numerics or on two strings; for any other pair of types it
                // throws.
                if (left is Numeric && right is Numeric)
                    stack.Add(((Numeric)left).Add((Numeric)right));
                else if (left is DTString && right is DTString)
                    stack.Add(((DTString)left).Add((DTString)right));
                else
                    throw new InternalDebuggerError("+ is only implemented for types int, int");
            }
            else if (op is AMinusBinop || op is ATimesBinop || op is ADivideBinop || op is AModuloBinop)
            {
                node.GetLeft().Apply(this);
                Datatype left = stack[0];
                stack.Clear();
                node.GetRight().Apply(this);
                Datatype right = stack[0];
                stack.Clear();
                if (op is AMinusBinop)
                    stack.Add(((Numeric)left).Sub((Numeric)right));
                else if (op is ATimesBinop)
                    stack.Add(((Numeric)left).Mul((Numeric)right));
                else if (op is ADivideBinop)
                    stack.Add(((Numeric)left).Div((Numeric)right));
                else if (op is AModuloBinop)
                    stack.Add(((Numeric)left).Mod((Numeric)right));
            }
            else if (op is AEqBinop || op is ANeBinop || op is ALtBinop || op is ALeBinop || op is AGtBinop || op is AGeBinop)
            {
                node.GetLeft().Apply(this);
                Datatype left = stack[0];
                stack.Clear();
                node.GetRight().Apply(this);
                Datatype right = stack[0];
                stack.Clear();
                if (op is AEqBinop)
                    stack.Add(new DTBool(left.Eq(right)));
                else if (op is ANeBinop)
                    stack.Add(new DTBool(left.Ne(right)));
                else if (op is ALtBinop)
                    stack.Add(new DTBool(left.Lt(right)));
                else if (op is ALeBinop)
                    stack.Add(new DTBool(left.Le(right)));
                else if (op is AGtBinop)
                    stack.Add(new DTBool(left.Gt(right)));
                else if (op is AGeBinop)
                    stack.Add(new DTBool(left.Ge(right)));
            }
            else if (op is AAndBinop || op is AOrBinop || op is AXorBinop || op is ALBitShiftBinop || op is ARBitShiftBinop)
            {
                node.GetLeft().Apply(this);
                // Bitwise and shift operators cast both operands to DTInt.
                DTInt left = (DTInt)stack[0];
                stack.Clear();
                node.GetRight().Apply(this);
                DTInt right = (DTInt)stack[0];
                stack.Clear();
                if (op is AAndBinop)
                    stack.Add(left.And(right));
                else if (op is AOrBinop)
                    stack.Add(left.Or(right));
                else if (op is AXorBinop)
                    stack.Add(left.Xor(right));
                else if (op is ALBitShiftBinop)
                    stack.Add(left.LeftBitShift(right));
                else if (op is ARBitShiftBinop)
                    stack.Add(left.RightBitShift(right));
            }
            else if (op is ALazyAndBinop || op is ALazyOrBinop)
            {
                node.GetLeft().Apply(this);
                DTBool left = (DTBool)stack[0];
                // If left is false for lazy and, or true for lazy or, it already is the result and
                // stays on the list; otherwise the list is cleared and the right operand's value
                // becomes the result.
                if (left.Value == (op is ALazyOrBinop))
                    return;// Since we only have two boolean values there is no way the result will be the opposite value, this allows us to optimize the implementation of lazy or / lazy and
                stack.Clear();
                node.GetRight().Apply(this);
            }
        }
        public override void CaseAUnopExp(AUnopExp node)
        {
            PUnop op = node.GetUnop();
            if (op is ANegateUnop)
            {
                node.GetExp().Apply(this);
                Numeric operand = (Numeric)stack[0];
                stack.Clear();
                stack.Add(operand.Negate());
            }
            else if (op is AComplementUnop)
            {
                node.GetExp().Apply(this);
                Datatype operand = stack[0];
                stack.Clear();
                stack.Add(operand.Complement());
            }
        }
        public override void CaseAIntConstExp(AIntConstExp node)
        {
            // The literal text is parsed as a decimal int.
            stack.Add(new DTInt(int.Parse(node.GetIntegerLiteral().Text)));
        }
        public override void CaseAFixedConstExp(AFixedConstExp node)
        {
            stack.Add(DTFixed.parse(node.GetFixedLiteral().Text));
        }
        public override void CaseAStringConstExp(AStringConstExp node)
        {
            // Strips the first and last characters of the literal, the quotes, so a token with the
            // text "abc" in quotes yields abc.
            stack.Add(new DTString(node.GetStringLiteral().Text.Substring(0, node.GetStringLiteral().Text.Length - 1).Substring(1)));
        }
        public override void CaseABooleanConstExp(ABooleanConstExp node)
        {
            stack.Add(new DTBool(node.GetBool() is ATrueBool));
        }
        public override void CaseANullExp(ANullExp node)
        {
            // Null is represented as a string value whose content is null.
            stack.Add(new DTString(null));
        }
        public override void CaseASimpleInvokeExp(ASimpleInvokeExp node)
        {
            /*
             * Funktioner har passish ett vissst stoirlekk uttiøver og kan kallast opf dinna måten
             * 
             * funktionsnamn ( aargs ) aargs är 0 eller flrr uttiøvare åtskilde  mä komme 
             * 
             * Kaller bara på funktionen her, netto den endelig troppan overførast til MethodInst som utføvra den resten
             */
            if (!executer.data.method_links.ContainsKey(node))
                throw new InternalDebuggerError("The method invocation of " + node.GetName().Text + " was not linked to an implementation");
            // Arguments are evaluated left to right in the caller, each cast to the type of the
            // formal at the same position in the linked declaration.
            List<Datatype> parms = new List<Datatype>();
            int i = 0;
            foreach (PExp parm in node.GetArgs())
            {
                AALocalDecl paramDecl = (AALocalDecl)executer.data.method_links[node].GetFormals()[i];
                parm.Apply(this);
                parms.Add(ImplicitCast(stack[0], TypeManager.GetDefaultInstance(Util.TypeToString(paramDecl.GetType()))));
                stack.Clear();
                i++;
            }
            MethodInst newmethinst = new MethodInst(executer.data.method_links[node], executer);
            // The callee stays on the Executer's call stack only while it runs, and is removed
            // after its value is pushed.
            executer.callstack.Add(newmethinst);
            this.stack.Add(newmethinst.Invoke(parms.ToArray())); // Exekver funktionen med parametera
            executer.callstack.RemoveAt(executer.callstack.Count - 1);
        }

        /// <summary>
        /// The right side is evaluated first and parked in toSaveOnLeftSide, so the lvalue case
        /// that follows stores the value instead of reading the variable.
        /// </summary>
        public override void CaseAAssignmentExp(AAssignmentExp node)
        {
            node.GetExp().Apply(this);
            toSaveOnLeftSide = stack[0];
            stack.Clear();
            node.GetLvalue().Apply(this);
        }

        public override void CaseALocalLvalue(ALocalLvalue node)
        {
            if (toSaveOnLeftSide != null)
            {
                // The variable's current value serves as the target type of the cast, so an int
                // assigned to a fixed local is converted.
                locals[node.GetName().Text] = ImplicitCast(toSaveOnLeftSide, locals[node.GetName().Text]);
                toSaveOnLeftSide = null;
            }
            else
                stack.Add(locals[node.GetName().Text]);
        }

        public override void CaseAFieldLvalue(AFieldLvalue node)
        {
            if (toSaveOnLeftSide != null)
            {
                // Fields are read and written through the Executer, with the current field value
                // serving as the target type of the cast.
                executer.SetField(node.GetName().Text, ImplicitCast(toSaveOnLeftSide, executer.GetField(node.GetName().Text)));
                toSaveOnLeftSide = null;
            }
            else
                stack.Add(executer.GetField(node.GetName().Text));
        }

        /// <summary>
        /// Evaluates an expression outside a statement, as a field's initialiser.
        /// </summary>
        public Datatype Evaluate(PExp exp)
        {
            // Reads the single pushed result and clears the list, so this instance can be reused
            // for the next expression.
            exp.Apply(this);
            Datatype value = stack[0]; stack.Clear();
            return value;
        }

        delegate void DelegateVoid();
    }
}
