/*
 * Walks one parsed source file depth first and collects its fields, methods, structs, include
 * declarations and each method's locals into a Data record, which Parse returns. Parse links the
 * record to the including file's record before the walk. That way, when each method declaration
 * finishes, it can be matched against same-named methods in this file, its earlier includes and,
 * up the include chain, the files that come before it. A later body is recorded against an earlier
 * bodiless declaration, and a later bodiless declaration is dropped from the tree.
 */
using System.Collections.Generic;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.Debug;
using Galaxy_Script_Editor.AST.analysis;

namespace Galaxy_Script_Editor.AST.Phases
{
    class EnviromentBuilding : DepthFirstAdapter
    {
        /// <summary>
        /// Holds what one file's walk collected plus its place in the include tree: parent is the
        /// including file's record and parentIncludeDecl the include line there, both null for the
        /// root file.
        /// </summary>
        public class Data
        {
            public string name;

            public bool HasErrors = false;

            public int generation;
            public AASourceFile ast = null;
            public List<AMethodDecl> methods;
            public Dictionary<AMethodDecl, List<AALocalDecl>> locals;
            public List<AFieldDecl> fields;
            public List<AStructDecl> structs;

            /// <summary>
            /// Maps an earlier declaration that has neither a block nor a native marker to the
            /// later same-named declaration that supplies one; entries are written into the earlier
            /// file's record, not the current one.
            /// </summary>
            public Dictionary<AMethodDecl, AMethodDecl> abstractMethod_links;

            /// <summary>
            /// Keyed by each include declaration in this file; values start as null, and
            /// GetInterestingFiles and GetAllIncludes skip null values.
            /// </summary>
            public Dictionary<AIncludeDecl, Data> includes;

            public Data parent;
            public AIncludeDecl parentIncludeDecl = null;

            public Data()
            {
                fields = new List<AFieldDecl>();
                locals = new Dictionary<AMethodDecl, List<AALocalDecl>>();
                includes = new Dictionary<AIncludeDecl, Data>();
                methods = new List<AMethodDecl>();
                structs = new List<AStructDecl>();

                name = "";

                parent = null;
                parentIncludeDecl = null;

                generation = 0;
                abstractMethod_links = new Dictionary<AMethodDecl, AMethodDecl>();

                HasErrors = false;
            }

            /// <summary>
            /// Copies references only, so the new record shares the same lists and dictionaries
            /// with d, and adding to one record's collections shows in the other.
            /// </summary>
            public Data(Data d)
            {
                ast = d.ast;
                fields = d.fields;
                locals = d.locals;
                includes = d.includes;
                methods = d.methods;
                structs = d.structs;
                name = d.name;
                parent = d.parent;
                parentIncludeDecl = d.parentIncludeDecl;
                generation = d.generation;
                abstractMethod_links = d.abstractMethod_links;
                HasErrors = d.HasErrors;
            }

            public virtual Data Clone()
            {
                return new Data(this);
            }
        }

        private Data data = new Data();

        private EnviromentBuilding(string name)
        {
            data.name = name;
        }

        /// <summary>
        /// Parent and include links are set before Apply because OutAMethodDecl searches up through
        /// them while the walk is still running.
        /// </summary>
        public static Data Parse(Start ast, string name, Data parentData, AIncludeDecl parentIncludeDecl)
        {
            EnviromentBuilding b = new EnviromentBuilding(name);
            b.data.parent = parentData;
            b.data.parentIncludeDecl = parentIncludeDecl;
            ast.GetPSourceFile().Apply(b);
            b.data.name = name;
            b.data.ast = (AASourceFile)ast.GetPSourceFile();
            return b.data;
        }

        public override void OutAASourceFile(AASourceFile node)
        {
            node.SetName(new TIdentifier(data.name));
            base.OutAASourceFile(node);
        }

        public override void OutAFieldDecl(AFieldDecl node)
        {
            data.fields.Add(node);
            base.OutAFieldDecl(node);
        }

        public override void InAMethodDecl(AMethodDecl node)
        {
            // Created on entry so OutAALocalDecl, which runs for the method's children before
            // OutAMethodDecl, finds the list; a method whose block is null keeps an empty list.
            data.locals.Add(node, new List<AALocalDecl>());
            base.InAMethodDecl(node);
        }

        public override void OutAMethodDecl(AMethodDecl node)
        {
            data.methods.Add(node);
            // The interesting list holds this record, its includes declared before the method
            // name, and the ancestors' earlier files; the token path places the method in the
            // whole include tree.
            List<Data> interesting = Util.GetInterestingFiles(data, node.GetName());
            List<Token> myDataTokenPath = Util.GetTokenPath(data, node.GetName());

            foreach (Data d in interesting)
            {
                foreach (AMethodDecl dMethodDecl in d.methods)
                {
                    if (node.GetName().Text != dMethodDecl.GetName().Text)
                    {
                        continue;
                    }

                    List<Token> dTokenPath = Util.GetTokenPath(d, dMethodDecl.GetName());
                    // Only declarations placed strictly earlier count; the method meets itself in
                    // data.methods, but equal paths compare false, so it is never matched with
                    // itself.
                    if (Util.TokenPathLessThan(dTokenPath, myDataTokenPath))
                    {
                        if (node.GetBlock() != null || node.GetNative() != null)
                        {
                            if (dMethodDecl.GetBlock() == null && dMethodDecl.GetNative() == null)
                            {
                                d.abstractMethod_links[dMethodDecl] = node;
                                continue;
                            }
                        }
                        else if (node.GetBlock() == null && node.GetNative() == null)
                        {
                            // A bodiless redeclaration after an earlier same-named method is taken
                            // out of the tree and the list; returning at once also skips
                            // base.OutAMethodDecl and leaves the loop before it reads the changed
                            // list.
                            node.Parent().RemoveChild(node);
                            data.methods.Remove(node);
                            return;
                        }
                        
                    }
                }
            }
            base.OutAMethodDecl(node);
        }

        public override void OutAStructDecl(AStructDecl node)
        {
            data.structs.Add(node);
            base.OutAStructDecl(node);
        }

        public override void OutAALocalDecl(AALocalDecl node)
        {
            // GetAncestor starts at the node itself and climbs parents, so a local outside any
            // method yields null and is not recorded.
            AMethodDecl ancestor = Util.GetAncestor<AMethodDecl>(node);
            if (ancestor != null &&
                ancestor.GetBlock() != null)
            {
                data.locals[ancestor].Add(node);
            }
            base.OutAALocalDecl(node);
        }

        public override void OutAIncludeDecl(AIncludeDecl node)
        {
            // Dictionary.Add throws if the same include node is added twice.
            data.includes.Add(node, null);
            base.OutAIncludeDecl(node);
        }
    }
}
