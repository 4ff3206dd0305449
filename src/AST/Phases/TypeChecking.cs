/*
 * Types every expression and lvalue of one file's tree in a single pass and reports type mistakes
 * through Form1.inst.AddError. Parse wraps the linked data in a new Data, applies the walker to
 * data.ast and returns that Data. Every handler is an Out method, so a node's children are typed
 * before the node itself. Each handler reads its operands' types from the types table with TypeOf
 * and records its own with SetType. Declarations come from the link tables in data, and member
 * accesses add their resolved member to struct_links.
 */
using System.Collections.Generic;
using System.Linq;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.Phases {
    /// <summary>
    /// Walks the AST after type linking, gives every expression and lvalue a type and checks that
    /// values only stand where their types allow it. Each mistake is reported and the walk goes on;
    /// an expression whose type cannot be told gets none, and nothing is reported about it later.
    /// </summary>
    class TypeChecking : analysis.DepthFirstAdapter {
        /// <summary>
        /// Adds no fields of its own; Clone is overridden so that a copy of this data is again a
        /// TypeChecking.Data.
        /// </summary>
        public class Data : TypeLinking.Data
        {
            /// <summary>
            /// Keeps the lists and link tables of data, shared as in TypeLinking.Data.
            /// </summary>
            public Data(TypeLinking.Data data)
                : base(data)
            {
            }

            public override EnviromentBuilding.Data Clone()
            {
                // Copies through the same constructor, so the clone shares the lists and link
                // tables just as that constructor does.
                return new TypeChecking.Data(this);
            }
        }
        /// <summary>
        /// The wrapped data that errors are reported against (data.name) and that struct_links is
        /// written into; Parse returns it.
        /// </summary>
        Data data;
        /// <summary>
        /// The type of each checked expression and lvalue. A node without an entry has no known
        /// type.
        /// </summary>
        Dictionary<Node, PType> types = new Dictionary<Node, PType>();

        /// <summary>
        /// Entry point. Applies the checker to data.ast, fills struct_links and returns the checked
        /// data.
        /// </summary>
        public static Data Parse(TypeLinking.Data data) {
            // The checker builds its own Data from the argument, so the returned object is a new
            // wrapper, not the argument itself.
            TypeChecking checker = new TypeChecking(data);
            // Apply drives the depth-first walk; all checking happens in the Out handlers below,
            // after each node's children are done.
            data.ast.Apply(checker);
            return checker.data;
        }

        private TypeChecking(TypeLinking.Data d) {
            this.data = new Data(d);
        }

        #region Types
        /// <summary>
        /// Names a type as Util.TypeToString does; the type of null is named "null".
        /// </summary>
        private static string Name(PType type) {
            if (type is ANullType)
                return "null";
            return Util.TypeToString(type);
        }

        /// <summary>
        /// Builds a fresh type node for a primitive name on each call; this works because types are
        /// compared elsewhere only through Name, never by reference.
        /// </summary>
        private static PType Named(string name) {
            return new ANamedType(new TIdentifier(name));
        }

        private PType TypeOf(Node node) {
            PType type;
            // TryGetValue leaves type null when the node has no entry, and that null is how every
            // caller sees an unknown type.
            types.TryGetValue(node, out type);
            return type;
        }

        private void SetType(Node node, PType type) {
            // A null type is not stored, so an unknown type leaves no entry rather than a null
            // one; TypeOf gives null either way.
            if (type != null)
                types[node] = type;
        }

        /// <summary>
        /// A value may stand where type to is wanted when its type is to, or it is int and to is
        /// fixed, or it is null and to is nullable.
        /// </summary>
        private static bool Assignable(PType from, PType to) {
            // Types are compared by their printed names, so two separate nodes for the same type
            // match. For example, int into fixed passes, fixed into int fails, and null passes
            // only into a type named in Form1.inst.nullable.
            string f = Name(from);
            string t = Name(to);
            return f == t || (f == "int" && t == "fixed") || (f == "null" && Form1.inst.nullable.Contains(t));
        }

        /// <summary>
        /// Reports at token when the value of exp may not stand where wanted is wanted, after what
        /// the value is when that is given. Nothing is reported when either type is unknown.
        /// </summary>
        private void Check(PExp exp, PType wanted, Token token, string what = null) {
            PType got = TypeOf(exp);
            // With what set to "Argument 2 of f", wanted int and got string, the message reads
            // "Argument 2 of f: expected int, got string".
            if (got != null && wanted != null && !Assignable(got, wanted))
                Form1.inst.AddError(token, (what == null ? "Expected " : what + ": expected ") + Name(wanted) + ", got " + Name(got), data.name);
        }

        /// <summary>
        /// The struct a named type links to. A type written in this file is found in type_links;
        /// one written in another file is looked up by name among the structs visible at token.
        /// </summary>
        private AStructDecl GetStruct(PType type, Token token) {
            if (!(type is ANamedType))
                return null;
            ANamedType named = (ANamedType)type;
            if (data.type_links.ContainsKey(named))
                return data.type_links[named];
            // A name in Form1.inst.primitives never names a struct, so the search through the
            // files is skipped for it.
            if (Form1.inst.primitives.Contains(named.GetName().Text))
                return null;
            // The first struct with a matching name in the files visible at token is taken; no
            // match gives null, which callers report as not a struct.
            foreach (EnviromentBuilding.Data sfile in Util.GetInterestingFiles(data, token)) {
                foreach (AStructDecl structDecl in sfile.structs) {
                    if (structDecl.GetName().Text == named.GetName().Text)
                        return structDecl;
                }
            }
            return null;
        }
        #endregion

        #region Declarations and statements
        public override void OutAFieldDecl(AFieldDecl node) {
            // The initializer was visited before this handler, so its type is already in the
            // table; the error is placed at the declared name.
            if (node.GetInit() != null)
                Check(node.GetInit(), node.GetType(), node.GetName());
            base.OutAFieldDecl(node);
        }

        public override void OutAALocalDecl(AALocalDecl node) {
            if (node.GetInit() != null)
                Check(node.GetInit(), node.GetType(), node.GetName());
            base.OutAALocalDecl(node);
        }

        public override void OutAValueReturnStm(AValueReturnStm node) {
            // The enclosing method gives the return type. A value returned from a void method is
            // reported instead of being type-checked, so at most one error is raised.
            AMethodDecl method = Util.GetAncestor<AMethodDecl>(node);
            if (method.GetReturnType() is AVoidType)
                Form1.inst.AddError(node.GetToken(), "The void method " + method.GetName().Text + " cannot return a value", data.name);
            else
                Check(node.GetExp(), method.GetReturnType(), node.GetToken());
            base.OutAValueReturnStm(node);
        }

        public override void OutAVoidReturnStm(AVoidReturnStm node) {
            AMethodDecl method = Util.GetAncestor<AMethodDecl>(node);
            // A bare return in a method returning int reports "Expected a return value of type
            // int".
            if (!(method.GetReturnType() is AVoidType))
                Form1.inst.AddError(node.GetToken(), "Expected a return value of type " + Name(method.GetReturnType()), data.name);
            base.OutAVoidReturnStm(node);
        }

        public override void OutAIfThenStm(AIfThenStm node) {
            // Conditions are checked against a fresh bool type; a condition with no known type
            // passes through Check without a report.
            Check(node.GetCondition(), Named("bool"), node.GetToken());
            base.OutAIfThenStm(node);
        }

        public override void OutAIfThenElseStm(AIfThenElseStm node) {
            Check(node.GetCondition(), Named("bool"), node.GetToken());
            base.OutAIfThenElseStm(node);
        }

        public override void OutAWhileStm(AWhileStm node) {
            Check(node.GetCondition(), Named("bool"), node.GetToken());
            base.OutAWhileStm(node);
        }
        #endregion

        #region Expressions
        public override void OutAIntConstExp(AIntConstExp node) {
            // Literals are the leaves that seed the types table; every other type comes from them
            // or from linked declarations.
            SetType(node, Named("int"));
            base.OutAIntConstExp(node);
        }

        public override void OutAFixedConstExp(AFixedConstExp node) {
            SetType(node, Named("fixed"));
            base.OutAFixedConstExp(node);
        }

        public override void OutAStringConstExp(AStringConstExp node) {
            SetType(node, Named("string"));
            base.OutAStringConstExp(node);
        }

        public override void OutABooleanConstExp(ABooleanConstExp node) {
            SetType(node, Named("bool"));
            base.OutABooleanConstExp(node);
        }

        public override void OutANullExp(ANullExp node) {
            // null gets its own ANullType, which Name prints as "null", so Assignable accepts it
            // only where the target type is nullable.
            SetType(node, new ANullType());
            base.OutANullExp(node);
        }

        public override void OutAParenExp(AParenExp node) {
            // Parentheses pass the inner type through unchanged, including having no type.
            SetType(node, TypeOf(node.GetExp()));
            base.OutAParenExp(node);
        }

        public override void OutALvalueExp(ALvalueExp node) {
            SetType(node, TypeOf(node.GetLvalue()));
            base.OutALvalueExp(node);
        }

        public override void OutASimpleInvokeExp(ASimpleInvokeExp node) {
            // Without a method link the call gets no type, so the expressions around it skip their
            // checks.
            if (data.method_links.ContainsKey(node)) {
                AMethodDecl method = data.method_links[node];
                IList<PExp> args = node.GetArgs().Cast<PExp>().ToList();
                IList<AALocalDecl> formals = method.GetFormals().Cast<AALocalDecl>().ToList();
                // A count mismatch is reported once and the per-argument checks are skipped. For
                // example, f(a) where f has two formals gives "f takes 2 arguments, got 1".
                if (args.Count != formals.Count) {
                    Form1.inst.AddError(node.GetName(), method.GetName().Text + " takes " + formals.Count + " arguments, got " + args.Count, data.name);
                } else {
                    for (int i = 0; i < args.Count; i++)
                        Check(args[i], formals[i].GetType(), node.GetName(), "Argument " + (i + 1) + " of " + method.GetName().Text);
                }
                // The call takes the declared return type even when its arguments were wrong, so
                // checking of the enclosing expression goes on.
                SetType(node, method.GetReturnType());
            }
            base.OutASimpleInvokeExp(node);
        }

        /// <summary>
        /// An assignment leaves no value, so it has the type void.
        /// </summary>
        public override void OutAAssignmentExp(AAssignmentExp node) {
            PLvalue lvalue = node.GetLvalue();
            // An assignment to a const local or field is reported instead of type-checking the
            // value. The lvalue child was visited first, so TypeOf(lvalue) below is already set
            // when it is known.
            if (lvalue is ALocalLvalue && data.local_links.ContainsKey((ALocalLvalue)lvalue) && data.local_links[(ALocalLvalue)lvalue].GetConst() != null)
                Form1.inst.AddError(node.GetToken(), "Cannot assign to the const local " + ((ALocalLvalue)lvalue).GetName().Text, data.name);
            else if (lvalue is AFieldLvalue && data.field_links.ContainsKey((AFieldLvalue)lvalue) && data.field_links[(AFieldLvalue)lvalue].GetConst() != null)
                Form1.inst.AddError(node.GetToken(), "Cannot assign to the const field " + ((AFieldLvalue)lvalue).GetName().Text, data.name);
            else
                Check(node.GetExp(), TypeOf(lvalue), node.GetToken());
            // The result is typed void whether or not an error was found.
            SetType(node, new AVoidType());
            base.OutAAssignmentExp(node);
        }
        #endregion

        #region Operators
        public override void OutABinopExp(ABinopExp node) {
            PBinop op = node.GetBinop();
            // Either operand type may be null here; each rule below decides whether that still
            // gives the node a type.
            PType left = TypeOf(node.GetLeft());
            PType right = TypeOf(node.GetRight());

            // Each operator class maps to one of four rules and passes its own token for error
            // placement; an operator class matched by no branch leaves the node untyped.
            if (op is APlusBinop)
                Arithmetic(node, ((APlusBinop)op).GetToken(), left, right, true);
            else if (op is AMinusBinop)
                Arithmetic(node, ((AMinusBinop)op).GetToken(), left, right, false);
            else if (op is ATimesBinop)
                Arithmetic(node, ((ATimesBinop)op).GetToken(), left, right, false);
            else if (op is ADivideBinop)
                Arithmetic(node, ((ADivideBinop)op).GetToken(), left, right, false);
            else if (op is AModuloBinop)
                Arithmetic(node, ((AModuloBinop)op).GetToken(), left, right, false);
            else if (op is ALtBinop)
                Comparison(node, ((ALtBinop)op).GetToken(), left, right);
            else if (op is AGtBinop)
                Comparison(node, ((AGtBinop)op).GetToken(), left, right);
            else if (op is ALeBinop)
                Comparison(node, ((ALeBinop)op).GetToken(), left, right);
            else if (op is AGeBinop)
                Comparison(node, ((AGeBinop)op).GetToken(), left, right);
            else if (op is AEqBinop)
                Equality(node, ((AEqBinop)op).GetToken(), left, right);
            else if (op is ANeBinop)
                Equality(node, ((ANeBinop)op).GetToken(), left, right);
            else if (op is ALazyAndBinop)
                Operands(node, ((ALazyAndBinop)op).GetToken(), left, right, "bool");
            else if (op is ALazyOrBinop)
                Operands(node, ((ALazyOrBinop)op).GetToken(), left, right, "bool");
            else if (op is AAndBinop)
                Operands(node, ((AAndBinop)op).GetToken(), left, right, "int");
            else if (op is AOrBinop)
                Operands(node, ((AOrBinop)op).GetToken(), left, right, "int");
            else if (op is AXorBinop)
                Operands(node, ((AXorBinop)op).GetToken(), left, right, "int");
            else if (op is ALBitShiftBinop)
                Operands(node, ((ALBitShiftBinop)op).GetToken(), left, right, "int");
            else if (op is ARBitShiftBinop)
                Operands(node, ((ARBitShiftBinop)op).GetToken(), left, right, "int");
            base.OutABinopExp(node);
        }

        private static bool IsNumeric(PType type) {
            // Compares by printed name, so any type node that prints as int or fixed counts as
            // numeric.
            return Name(type) == "int" || Name(type) == "fixed";
        }

        private void OperatorError(Token token, params PType[] operands) {
            // The operand type names are joined with " and ", for example "Operator + cannot be
            // applied to string and int".
            Form1.inst.AddError(token, "Operator " + token.Text + " cannot be applied to " + string.Join(" and ", operands.Select(Name)), data.name);
        }

        /// <summary>
        /// + - * / % on int and fixed give fixed when either operand is fixed, else int; + on two
        /// strings gives string.
        /// </summary>
        private void Arithmetic(ABinopExp node, Token token, PType left, PType right, bool plus) {
            // Unlike the other rules, arithmetic leaves its result untyped when an operand is
            // unknown, because the result type depends on both operands.
            if (left == null || right == null)
                return;
            // For example, int + fixed gives fixed and int * int gives int; string + int falls
            // through to the error, and the node stays untyped.
            if (IsNumeric(left) && IsNumeric(right))
                SetType(node, Named(Name(left) == "fixed" || Name(right) == "fixed" ? "fixed" : "int"));
            else if (plus && Name(left) == "string" && Name(right) == "string")
                SetType(node, Named("string"));
            else
                OperatorError(token, left, right);
        }

        private void Comparison(ABinopExp node, Token token, PType left, PType right) {
            // Ordering comparisons need two numeric operands, and mixing int with fixed is
            // allowed.
            if (left != null && right != null && !(IsNumeric(left) && IsNumeric(right)))
                OperatorError(token, left, right);
            // The result is bool even after an error or with an unknown operand, so an enclosing
            // condition is still checked.
            SetType(node, Named("bool"));
        }

        /// <summary>
        /// == and != need one operand that may stand where the other's type is wanted.
        /// </summary>
        private void Equality(ABinopExp node, Token token, PType left, PType right) {
            // Testing assignability both ways accepts int == fixed and null against a nullable
            // type; string == int fails in both directions.
            if (left != null && right != null && !Assignable(left, right) && !Assignable(right, left))
                OperatorError(token, left, right);
            SetType(node, Named("bool"));
        }

        /// <summary>
        /// Operators whose operands and result all have the one type name.
        /// </summary>
        private void Operands(ABinopExp node, Token token, PType left, PType right, string name) {
            // Both operands must print exactly as name. && and || want bool, while the bitwise and
            // shift operators want int.
            if (left != null && right != null && (Name(left) != name || Name(right) != name))
                OperatorError(token, left, right);
            // The node gets the type name even after an error.
            SetType(node, Named(name));
        }

        /// <summary>
        /// Unary - on int and fixed keeps the type; ! on bool gives bool, and on int gives int as
        /// DTInt.Complement does.
        /// </summary>
        public override void OutAUnopExp(AUnopExp node) {
            PUnop op = node.GetUnop();
            PType type = TypeOf(node.GetExp());
            // An operand with no known type leaves the result untyped and reports nothing; a unary
            // operator other than these two is neither typed nor reported.
            if (type != null) {
                if (op is ANegateUnop) {
                    if (IsNumeric(type))
                        SetType(node, type);
                    else
                        OperatorError(((ANegateUnop)op).GetToken(), type);
                } else if (op is AComplementUnop) {
                    if (Name(type) == "bool" || Name(type) == "int")
                        SetType(node, type);
                    else
                        OperatorError(((AComplementUnop)op).GetToken(), type);
                }
            }
            base.OutAUnopExp(node);
        }
        #endregion

        #region Lvalues
        public override void OutALocalLvalue(ALocalLvalue node) {
            // The type comes from the linked declaration; a name with no link stays untyped.
            if (data.local_links.ContainsKey(node))
                SetType(node, data.local_links[node].GetType());
            base.OutALocalLvalue(node);
        }

        public override void OutAFieldLvalue(AFieldLvalue node) {
            if (data.field_links.ContainsKey(node))
                SetType(node, data.field_links[node].GetType());
            base.OutAFieldLvalue(node);
        }

        public override void OutAStructLvalue(AStructLvalue node) {
            // The receiver was visited first, so its type is known here when it can be told;
            // without it nothing is checked.
            PType receiver = TypeOf(node.GetReceiver());
            Token name = node.GetName();
            if (receiver != null) {
                // GetStruct returns null for any type that is not named, such as an array type,
                // and for primitives; both are reported as not a struct.
                AStructDecl structDecl = GetStruct(receiver, name);
                if (structDecl == null) {
                    Form1.inst.AddError(name, "Expected a struct, got " + Name(receiver), data.name);
                } else {
                    // Members are matched by text against the struct's locals; when a struct has
                    // duplicate member names, the first one wins.
                    AALocalDecl member = structDecl.GetLocals().Cast<AALocalDecl>().FirstOrDefault(local => local.GetName().Text == name.Text);
                    if (member == null) {
                        Form1.inst.AddError(name, "The struct " + structDecl.GetName().Text + " has no member " + name.Text, data.name);
                    } else {
                        // Records the resolved member for later use; an access that cannot be
                        // resolved gets no entry.
                        data.struct_links[node] = member;
                        SetType(node, member.GetType());
                    }
                }
            }
            base.OutAStructLvalue(node);
        }

        public override void OutAArrayLvalue(AArrayLvalue node) {
            PType array = TypeOf(node.GetBase());
            // The index is checked against int even when the base is not an array, so both
            // mistakes can be reported on one access.
            Check(node.GetIndex(), Named("int"), node.GetToken());
            // The element type of the array type becomes the lvalue's type; a base with no known
            // type adds no error beyond the index check.
            if (array is AArrayType)
                SetType(node, ((AArrayType)array).GetType());
            else if (array != null)
                Form1.inst.AddError(node.GetToken(), "Expected an array, got " + Name(array), data.name);
            base.OutAArrayLvalue(node);
        }
        #endregion
    }
}
