/*
 * Resolves names in a parsed script to their declarations. A depth-first walk over the AST runs on
 * leaving each named type, simple call and ambiguous lvalue. At each, it looks for a struct,
 * method, local or field with the same text and records the pair in the link tables of Data.
 * Candidate declarations come from Util.GetInterestingFiles, and a candidate counts only if its
 * token path orders before the use's path, so a name must be declared earlier. Names listed as
 * primitives are skipped. Parse returns the filled Data, or stops with an exception after
 * reporting an unresolved type or method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.Phases {
    class TypeLinking : analysis.DepthFirstAdapter {
        /// <summary>
        /// Carries the environment data forward and adds link tables from use sites to
        /// declarations; each table is keyed by the AST node of the use.
        /// </summary>
        public class Data : EnviromentBuilding.Data
        {
            public Dictionary<ASimpleInvokeExp, AMethodDecl> method_links;
            public Dictionary<AFieldLvalue, AFieldDecl> field_links;
            public Dictionary<ALocalLvalue, AALocalDecl> local_links;
            public Dictionary<AStructLvalue, AALocalDecl> struct_links;
            public Dictionary<ANamedType, AStructDecl> type_links;

            /// <summary>
            /// The new instance refers to the same five dictionary objects as data, so links added
            /// through either one are seen by both.
            /// </summary>
            public Data(TypeLinking.Data data)
                : base(data)
            {
                field_links = data.field_links;
                local_links = data.local_links;
                method_links = data.method_links;
                struct_links = data.struct_links;
                type_links = data.type_links;
            }

            public Data() {
                DefaultInit();
            }

            /// <summary>
            /// Used by the linker itself: it keeps the base environment and starts with empty link
            /// tables.
            /// </summary>
            public Data(EnviromentBuilding.Data data)
                : base(data) {
                DefaultInit();
            }

            private void DefaultInit() {
                field_links = new Dictionary<AFieldLvalue, AFieldDecl>();
                local_links = new Dictionary<ALocalLvalue, AALocalDecl>();
                method_links = new Dictionary<ASimpleInvokeExp, AMethodDecl>();
                struct_links = new Dictionary<AStructLvalue, AALocalDecl>();
                type_links = new Dictionary<ANamedType, AStructDecl>();
            }

            /// <summary>
            /// The clone shares the link dictionaries with this instance rather than duplicating
            /// them, because the copy constructor assigns the references.
            /// </summary>
            public override EnviromentBuilding.Data Clone()
            {
                return new TypeLinking.Data(this);
            }

        }
        Data data;

        /// <summary>
        /// Walks data.ast with a fresh linker; the returned Data wraps data, so it holds both the
        /// environment and the new links. An unresolved type or method name escapes from this call
        /// as an Exception.
        /// </summary>
        public static Data Parse(EnviromentBuilding.Data data) {
            TypeLinking linker = new TypeLinking(data);
            data.ast.Apply(linker);
            return linker.data;
		}

        private TypeLinking(EnviromentBuilding.Data d) {
            this.data = new Data(d);
		}

        #region Type linking
        public override void OutANamedType(ANamedType node) {
            Token nodeToken = node.GetName();

            // Path of the use site; a struct matches only if its declaring path compares less than
            // this one.
            List<Token> path = Util.GetTokenPath(data, nodeToken);
            // Primitive names need no struct and pass through unlinked.
            if (!Form1.inst.primitives.Any(primitive => nodeToken.Text == primitive)) {
                List<EnviromentBuilding.Data> files = Util.GetInterestingFiles(data, nodeToken);
                foreach (EnviromentBuilding.Data sfile in files) {
                    foreach (AStructDecl structDecl in sfile.structs) {
                        Token nameToken = structDecl.GetName();
                        if (nodeToken.Text == nameToken.Text) {
                            List<Token> sPath = Util.GetTokenPath(sfile, nameToken);
                            // The first struct in file order that matches by text and comes
                            // earlier wins, and later candidates are not examined.
                            if (Util.TokenPathLessThan(sPath, path)) {
                                data.type_links.Add(node, structDecl);
                                base.OutANamedType(node);
                                return;
                            }
                        }
                    }
                }
                // Reaching here means no file held an earlier struct with this name; the error is
                // reported and the whole pass is aborted.
                Form1.inst.AddError(nodeToken, "No struct found named " + nodeToken.Text, data.name);
                throw new Exception("Unable to continue parsing");
            }
            base.OutANamedType(node);
        }
        #endregion

        #region Method invocation
        public override void OutASimpleInvokeExp(ASimpleInvokeExp node) {
            Token nodeToken = node.GetName();
            List<Token> path = Util.GetTokenPath(data, nodeToken);

            if (!Form1.inst.primitives.Any(primitive => nodeToken.Text == primitive)) {
                List<EnviromentBuilding.Data> files = Util.GetInterestingFiles(data, nodeToken);
                foreach (EnviromentBuilding.Data mfile in files) {
                    foreach (AMethodDecl methodDecl in mfile.methods) {
                        Token nameToken = methodDecl.GetName();
                        if (nodeToken.Text == nameToken.Text) {
                            List<Token> mPath = Util.GetTokenPath(mfile, nameToken);
                            if (Util.TokenPathLessThan(mPath, path)) {
                                // A declaration with neither a body nor a native marker is linked
                                // to the implementation recorded for it in abstractMethod_links.
                                // If none is recorded, an error is added but the walk continues
                                // with no link for this call.
                                if (methodDecl.GetBlock() == null && methodDecl.GetNative() == null) {
                                    if (!mfile.abstractMethod_links.ContainsKey(methodDecl)) {
                                        Form1.inst.AddError(node.GetName(), "No implemention of the method " + node.GetName().Text + " found (Declared at", data.name);
                                    } else {
                                        data.method_links.Add(node, mfile.abstractMethod_links[methodDecl]);
                                    }
                                } else {
                                    data.method_links.Add(node, methodDecl);
                                }
                                base.OutASimpleInvokeExp(node);
                                return;
                            }
                        }
                    }
                }
                // Unlike a missing implementation, an unknown method name aborts the pass.
                Form1.inst.AddError(node.GetName(), "No method found named " + node.GetName().Text, data.name);
                throw new Exception("Unable to continue parsing");
            }
            base.OutASimpleInvokeExp(node);
        }
        #endregion

        #region Ambiguous name disambiguation
        /// <summary>
        /// The replacement is spliced into the tree and then visited itself, so the handlers for
        /// local and field lvalues run on it, and the ambiguous node's base handler is skipped.
        /// When no match is found, the node stays and the error has already been reported.
        /// </summary>
        public override void OutAAmbiguousNameLvalue(AAmbiguousNameLvalue node) {
            PLvalue dis = Disambiguate(node.GetAmbiguous());
            if (dis != null) {
                node.ReplaceBy(dis);
                dis.Apply(this);
            } else base.OutAAmbiguousNameLvalue(node);
        }

        /// <summary>
        /// Locals take precedence: a local of the enclosing method shadows a field of the same
        /// name, but only if its name token comes before the use.
        /// </summary>
        private PLvalue Disambiguate(PName name) {
            ASimpleName simple = (ASimpleName)name;
            AMethodDecl currentMethod = Util.GetAncestor<AMethodDecl>(simple);
            // Outside any method, only fields are searched.
            if (currentMethod != null) {
                List<AALocalDecl> locals = data.locals[currentMethod];
                foreach (AALocalDecl local in locals) {
                    if (simple.GetIdentifier().Text == local.GetName().Text && Util.TokenLessThan(local.GetName(), simple.GetIdentifier())) {
                        // The new lvalue reuses the name's identifier token, and the link is keyed
                        // by this new node.
                        ALocalLvalue lval = new ALocalLvalue(simple.GetIdentifier());
                        data.local_links.Add(lval, local);
                        return lval;
                    }
                }
            }
            TIdentifier text = simple.GetIdentifier();
            List<Token> path = Util.GetTokenPath(data, text);
            List<EnviromentBuilding.Data> files = Util.GetInterestingFiles(data, text);
            foreach (EnviromentBuilding.Data sfile in files) {
                foreach (AFieldDecl fieldDecl in sfile.fields) {
                    Token nameToken = fieldDecl.GetName();
                    if (text.Text == nameToken.Text) {
                        List<Token> fPath = Util.GetTokenPath(sfile, nameToken);
                        // Same earlier-declaration rule as for structs and methods; the first
                        // matching field found is used.
                        if (Util.TokenPathLessThan(fPath, path)) {
                            AFieldLvalue lval = new AFieldLvalue(text);
                            data.field_links.Add(lval, fieldDecl);
                            return lval;
                        }
                    }
                }
            }
            // Returning null tells the caller to leave the ambiguous node in place.
            Form1.inst.AddError(text, text.Text + " does not match any previously defined fields or locals", data.name);
            return null;
        }
        #endregion  
    }
}
