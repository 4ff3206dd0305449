/*
 * Static helpers for the AST phases: ordering tokens by source position, finding which parsed
 * files are visible from a point in the include tree, and naming types and declarations. A file's
 * place is given by a token path, the include tokens from the root file down to it followed by a
 * token inside it, and TokenPathLessThan compares two such paths to decide which came first.
 * GetInterestingFiles climbs parent links and reads the include dictionaries of
 * EnviromentBuilding.Data records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.Phases;

namespace Galaxy_Script_Editor.AST
{
    class Util
    {
        /// <summary>
        /// Returns node itself when it already is a T, otherwise the nearest T among its parents,
        /// or null once the root is passed.
        /// </summary>
        public static T GetAncestor<T>(Node node) where T : Node
        {
            if (node is T)
                return (T)node;

            Node n = (node.Parent());
            if (n == null)
                return null;

            return GetAncestor<T>(n);
        }

        // is token a strictly before t2
        public static bool TokenLessThan(Token t1, Token t2)
        {
            if (t1.Line < t2.Line)
            {
                return true;
            }
            else if (t1.Line > t2.Line)
            {
                return false;
            }

            // On the same line the column decides, and equal positions give false: (3,5) before
            // (3,9) is true, (3,9) before (3,9) is false.
            return t1.Pos < t2.Pos;
        }

        // get all files data is connected to seacrching up
        public static List<EnviromentBuilding.Data> GetInterestingFiles(EnviromentBuilding.Data data, Token token)
        {
            return GetInterestingFiles(data, token, true);
        }

        /// <summary>
        /// Returns data, then every non-null include whose declaration precedes token (all of them
        /// when token is null) with their own includes, then, when searching up, the parent's view
        /// limited to includes before this file's include line. Nested includes are searched
        /// without a token and without going up.
        /// </summary>
        private static List<EnviromentBuilding.Data> GetInterestingFiles(EnviromentBuilding.Data data, Token token, bool searchUp)
        {
            if (data == null)
            {
                return new List<EnviromentBuilding.Data>();
            }
            List<EnviromentBuilding.Data> ret = new List<EnviromentBuilding.Data>(){data};

            foreach (var e in data.includes.Keys)
            {
                EnviromentBuilding.Data d = data.includes[e];
                if (d != null)
                {
                    if (token == null || Util.TokenLessThan(e.GetToken(), token))
                    {
                        ret.AddRange(GetInterestingFiles(d, null, false));
                    }
                }
            }

            if (searchUp && data.parent != null)
            {
                // The strict comparison leaves out this file's own include entry in the parent, so
                // the file is not added a second time through it.
                ret.AddRange(GetInterestingFiles(data.parent, data.parentIncludeDecl.GetToken(), true));
            }

            return ret;
        }

        public static List<EnviromentBuilding.Data> GetAllIncludes(EnviromentBuilding.Data data)
        {
            List<EnviromentBuilding.Data> ret = data.includes.Values.ToList();

            // Remove drops one null per call, so looping until it returns false clears them all.
            while (ret.Remove(null))
            { }

            foreach (EnviromentBuilding.Data d in data.includes.Values)
            {
                if (d != null)
                {
                    ret.AddRange(GetAllIncludes(d));
                }
            }

            return ret;
        }

        public static string TypeToString(PType type)
        {
            if (type is AVoidType)
            {
                return "void";
            }
            else if (type is AArrayType)
            {
                AArrayType t = (AArrayType)type;
                // Element type then dimension, so a named type int with dimension 5 becomes
                // "int[5]".
                return TypeToString(t.GetType()) + "[" + t.GetDimention().Text + "]";
            }
            else if (type is ANamedType)
            {
                ANamedType t = (ANamedType)type;
                return t.GetName().Text;
            }
            else
            {
                throw new Exception("Unknown type");
            }
        }

        public static bool TokenPathLessThan(List<Token> p1, List<Token> p2)
        {
            return Util.TokenPathLessThan(p1, p2, 0);
        }

        /// <summary>
        /// Walks both paths from index, skipping positions that hold the same token object; the
        /// first differing pair decides by TokenLessThan. Running off either path, as with equal
        /// paths or when one is a prefix of the other, gives false.
        /// </summary>
        private static bool TokenPathLessThan(List<Token> p1, List<Token> p2, int index)
        {
            if (index >= p1.Count || index >= p2.Count)
            {
                return false;
            }

            if ((object)p1[index] == (object)p2[index])
            {
                return TokenPathLessThan(p1, p2, index + 1);
            }

            return TokenLessThan(p1[index], p2[index]);
        }

        public static List<Token> GetTokenPath(EnviromentBuilding.Data data, Token token)
        {
            List<Token> ret = Util.GetTokenPath(data);
            ret.Add(token);
            return ret;
        }

        /// <summary>
        /// Builds the include tokens from the root down: if the root includes B at token i and B
        /// includes C at token j, C's path is [i, j].
        /// </summary>
        private static List<Token> GetTokenPath(EnviromentBuilding.Data data)
        {
            if (data.parent == null)
            {
                return new List<Token>();
            }
            else
            {
                List<Token> ret = Util.GetTokenPath(data.parent);
                ret.Add(data.parentIncludeDecl.GetToken());
                return ret;
            }
        }

        public static string TokenToStringPos(Token token)
        {
            return "[" + token.Line + "," + token.Pos + "]";
        }

        public static Token GetName(PDecl decl)
        {
            if (decl is AFieldDecl)
            {
                return ((AFieldDecl)decl).GetName();
            }
            else if (decl is AMethodDecl)
            {
                return ((AMethodDecl)decl).GetName();
            }
            else if (decl is AStructDecl)
            {
                return ((AStructDecl)decl).GetName();
            }
            else if (decl is AIncludeDecl)
            {
                return ((AIncludeDecl)decl).GetName();
            }
            else
            {
                throw new Exception("Unknown decl");
            }
        }
    }
}
