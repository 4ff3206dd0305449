/*
 * Builds syntax tree nodes for parser reductions New17 to New48, each popping one ArrayList per
 * right-hand-side symbol with Pop and casting element 0 of the entries it needs to the expected
 * token or node type. Pops come off rightmost symbol first, so the highest-numbered local holds
 * the rightmost symbol and the deepest entry holds the leftmost. Each method returns a new
 * ArrayList holding its result. Rules for lists pass TypedList objects from one reduction to the
 * next, and a null entry stands for an omitted part such as a missing parameter list.
 */
using System.Collections;
using Galaxy_Script_Editor.AST.lexer;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.parser
{   
    public partial class Parser 
    {
        /// <summary>
        /// Field declaration without const. Four entries are popped. The top one is dropped, and
        /// the next three give the initializer expression, the identifier and, deepest, the type.
        /// AFieldDecl gets null in its const slot.
        /// </summary>
        private ArrayList New17()
        {
            ArrayList nodeList = new ArrayList();
            // The rightmost symbol has no node that the declaration keeps, so its entry is popped
            // and thrown away. Skipping this pop would shift every cast below onto the wrong entry
            // and throw InvalidCastException.
            Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            PType type = (PType) node2[0];
            TIdentifier id = (TIdentifier) node3[0];
            PExp exp = (PExp) node4[0];
            AFieldDecl decl = new AFieldDecl(null, type, id, exp);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Pops the same four entries in the same order as New17 and builds the same non-const
        /// AFieldDecl; only the local names differ.
        /// </summary>
        private ArrayList New18()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            PType type = (PType) node3[0];
            TIdentifier id = (TIdentifier) node4[0];
            PExp exp = (PExp) node5[0];
            AFieldDecl decl = new AFieldDecl(null, type, id, exp);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Const field declaration. Five entries are popped and the topmost is discarded. The
        /// TConst token from the deepest entry becomes the first AFieldDecl argument instead of
        /// null. For example, popping [top], [exp], [id], [type], [const] yields AFieldDecl(const,
        /// type, id, exp).
        /// </summary>
        private ArrayList New19()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TConst constToken = (TConst) node2[0];
            PType type = (PType) node3[0];
            TIdentifier id = (TIdentifier) node4[0];
            PExp exp = (PExp) node5[0];
            AFieldDecl decl = new AFieldDecl(constToken, type, id, exp);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Same five-pop shape and result as New19.
        /// </summary>
        private ArrayList New20()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TConst constToken = (TConst) node2[0];
            PType type = (PType) node3[0];
            TIdentifier id = (TIdentifier) node4[0];
            PExp exp = (PExp) node5[0];
            AFieldDecl decl = new AFieldDecl(constToken, type, id, exp);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Void-returning method with no modifiers. Four entries are popped and none is discarded.
        /// The TVoid token is wrapped in an AVoidType, so the return-type slot holds a type node,
        /// and both modifier slots of AMethodDecl are null.
        /// </summary>
        private ArrayList New21()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            // formals is a fresh list, and the popped parameter list is copied into it rather than
            // handed over. When the parameter entry is null, the method gets an empty formals list
            // instead of null.
            TypedList formals = new TypedList();
            TVoid returntype2 = (TVoid) node4[0];
            AVoidType returntype = new AVoidType(returntype2);
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            // The block is cast without a null check; a null entry gives the declaration a null
            // block.
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Same as New21, but the return-type entry is already a PType node, so no AVoidType
        /// wrapper is built.
        /// </summary>
        private ArrayList New22()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            TypedList formals = new TypedList();
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Pops and builds exactly as New22.
        /// </summary>
        private ArrayList New23()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            TypedList formals = new TypedList();
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Adds a leading static modifier. Five entries are popped, and the TStatic token from the
        /// deepest one fills the first AMethodDecl slot while the native slot stays null.
        /// </summary>
        private ArrayList New24()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node3[0];
            TVoid returntype2 = (TVoid) node4[0];
            AVoidType returntype = new AVoidType(returntype2);
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Static method with a PType return type: the same reduction as New24 without the
        /// AVoidType wrapping.
        /// </summary>
        private ArrayList New25()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Same pops and result as New25.
        /// </summary>
        private ArrayList New26()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, null, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Native counterpart of New24. The TNative token fills the second AMethodDecl slot and the
        /// static slot stays null.
        /// </summary>
        private ArrayList New27()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TNative nativeToken = (TNative) node3[0];
            TVoid returntype2 = (TVoid) node4[0];
            AVoidType returntype = new AVoidType(returntype2);
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Native method with a PType return type, mirroring New25.
        /// </summary>
        private ArrayList New28()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TNative nativeToken = (TNative) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Pops and builds exactly as New28.
        /// </summary>
        private ArrayList New29()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            TypedList formals = new TypedList();
            TNative nativeToken = (TNative) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(null, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Both modifiers present. Six entries are popped, with static taken from the deepest and
        /// native from the next. The TStatic cast only succeeds when static precedes native in the
        /// source.
        /// </summary>
        private ArrayList New30()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node2[0];
            TNative nativeToken = (TNative) node3[0];
            TVoid returntype2 = (TVoid) node4[0];
            AVoidType returntype = new AVoidType(returntype2);
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Static native method with a PType return type: New30 without the AVoidType wrapping.
        /// </summary>
        private ArrayList New31()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node2[0];
            TNative nativeToken = (TNative) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Same pops and result as New31.
        /// </summary>
        private ArrayList New32()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node7 = Pop();
            ArrayList node6 = Pop();
            ArrayList node5 = Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TypedList formals = new TypedList();
            TStatic staticToken = (TStatic) node2[0];
            TNative nativeToken = (TNative) node3[0];
            PType returntype = (PType) node4[0];
            TIdentifier id = (TIdentifier) node5[0];
            TypedList parameters = (TypedList) node6[0];
            if(parameters != null)
            {
               formals.AddAll(parameters);
            }
            PBlock block = (PBlock) node7[0];

            AMethodDecl decl = new AMethodDecl(staticToken, nativeToken, returntype, id, formals, block);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Three entries are popped and only the middle one is kept. Its TypedList is copied into a
        /// new list, and the two surrounding entries are discarded.
        /// </summary>
        private ArrayList New33()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node3 = Pop();
            Pop();
            // Copying into a new TypedList gives the result its own list object. A null inner
            // entry yields an empty list, not null.
            TypedList node2 = new TypedList();
            TypedList node1 = (TypedList) node3[0];

            if(node1 != null)
            {
                node2.AddAll(node1);
            }

            nodeList.Add(node2);
            return nodeList;
        }

        /// <summary>
        /// Pops nothing, so this reduces an empty rule. It returns an empty TypedList, so a later
        /// cast to TypedList succeeds and AddAll copies zero items.
        /// </summary>
        private ArrayList New34()
        {
            ArrayList nodeList = new ArrayList();
            TypedList node5 = new TypedList();
            nodeList.Add(node5);
            return nodeList;
        }

        /// <summary>
        /// Single-symbol pass-through of a list. The popped TypedList is copied into a new one, and
        /// a null entry becomes an empty list.
        /// </summary>
        private ArrayList New35()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = Pop();
            TypedList node2 = new TypedList();
            TypedList node1 = (TypedList) node3[0];

            if(node1 != null)
            {
                node2.AddAll(node1);
            }

            nodeList.Add(node2);
            return nodeList;
        }

        /// <summary>
        /// Starts a list from its first element. The popped local declaration is wrapped in a new
        /// TypedList, which stays empty if the entry is null.
        /// </summary>
        private ArrayList New36()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = Pop();
            TypedList node2 = new TypedList();
            PLocalDecl node1 = (PLocalDecl) node3[0];

            if(node1 != null)
            {
                node2.Add(node1);
            }

            nodeList.Add(node2);
            return nodeList;
        }

        /// <summary>
        /// Extends a list by one element. The list built so far is the deepest entry, the entry
        /// between is discarded, and the new declaration is on top. Existing items are copied first
        /// and the new one is appended, so source order is kept; for example, list [a, b] and
        /// declaration c give [a, b, c].
        /// </summary>
        private ArrayList New37()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node4 = Pop();
            Pop();
            ArrayList node2 = Pop();
            TypedList node3 = new TypedList();
            TypedList tmpnode = (TypedList) node2[0];
            PLocalDecl node1 = (PLocalDecl) node4[0];

            if(tmpnode != null)
            {
                node3.AddAll(tmpnode);
            }

            if(node1 != null)
            {
                node3.Add(node1);
            }

            nodeList.Add(node3);
            return nodeList;
        }

        /// <summary>
        /// Local declaration from a type followed by an identifier. The type is deeper on the
        /// stack, so it is popped second. The first and last AALocalDecl arguments are null.
        /// </summary>
        private ArrayList New38()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            ArrayList node1 = Pop();
            PType type = (PType) node1[0];
            TIdentifier id = (TIdentifier) node2[0];
            AALocalDecl decl = new AALocalDecl(null, type, id, null);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Same pops and node as New38.
        /// </summary>
        private ArrayList New39()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            ArrayList node1 = Pop();
            PType type = (PType) node1[0];
            TIdentifier id = (TIdentifier) node2[0];
            AALocalDecl decl = new AALocalDecl(null, type, id, null);
            nodeList.Add(decl);
            return nodeList;
        }

        /// <summary>
        /// Passes a block through unchanged from the single popped entry.
        /// </summary>
        private ArrayList New40()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            PBlock block = (PBlock) node2[0];
            nodeList.Add(block);
            return nodeList;
        }

        /// <summary>
        /// Same pass-through as New40.
        /// </summary>
        private ArrayList New41()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            PBlock block = (PBlock) node2[0];
            nodeList.Add(block);
            return nodeList;
        }

        /// <summary>
        /// Consumes one symbol and yields a null entry in place of a node. A consumer that casts
        /// element 0 gets null rather than an exception, since a null reference casts to any
        /// reference type.
        /// </summary>
        private ArrayList New42()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            nodeList.Add(null);
            return nodeList;
        }

        /// <summary>
        /// Passes the popped type node through unchanged.
        /// </summary>
        private ArrayList New43()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            PType type = (PType) node2[0];
            nodeList.Add(type);
            return nodeList;
        }

        /// <summary>
        /// Array type. Four entries are popped and the top one is discarded. Below it come the size
        /// expression, the TLBracket token and, deepest, the element type, which become
        /// AArrayTempType(lbracket, type, size).
        /// </summary>
        private ArrayList New44()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TLBracket lbracket = (TLBracket) node3[0];
            PType type = (PType) node2[0];
            PExp sizeexp = (PExp) node4[0];
            AArrayTempType arrayType = new AArrayTempType(lbracket, type, sizeexp);
            nodeList.Add(arrayType);
            return nodeList;
        }

        /// <summary>
        /// Same pops and node as New44.
        /// </summary>
        private ArrayList New45()
        {
            ArrayList nodeList = new ArrayList();
            Pop();
            ArrayList node4 = Pop();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            TLBracket lbracket = (TLBracket) node3[0];
            PType type = (PType) node2[0];
            PExp sizeexp = (PExp) node4[0];
            AArrayTempType arrayType = new AArrayTempType(lbracket, type, sizeexp);
            nodeList.Add(arrayType);
            return nodeList;
        }

        /// <summary>
        /// Wraps an identifier token as a named type.
        /// </summary>
        private ArrayList New46()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            TIdentifier id2 = (TIdentifier) node2[0];
            ANamedType namedtype = new ANamedType(id2);
            nodeList.Add(namedtype);
            return nodeList;
        }

        /// <summary>
        /// Empty block. The TRBrace token on top and the TLBrace token below it are popped, and the
        /// block gets an empty statement list. The result holds two entries: the block at index 0
        /// and the left brace at index 1, so a consumer that reads only element 0 gets the block.
        /// </summary>
        private ArrayList New47()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node2 = Pop();
            ArrayList node1 = Pop();
            TypedList statements = new TypedList();
            TRBrace rbrace = (TRBrace) node2[0];
            AABlock ablock = new AABlock(statements, rbrace);
            TLBrace lbrace = (TLBrace) node1[0];
            // The block must be added before the brace so that it stays at index 0.
            nodeList.Add(ablock);
            nodeList.Add(lbrace);
            return nodeList;
        }

        /// <summary>
        /// Block with statements, which sit between the two braces. The inner list is copied into a
        /// fresh list, and a null entry gives no statements. The result has the same
        /// block-then-left-brace layout as New47.
        /// </summary>
        private ArrayList New48()
        {
            ArrayList nodeList = new ArrayList();
            ArrayList node3 = Pop();
            ArrayList node2 = Pop();
            ArrayList node1 = Pop();
            TypedList statements = new TypedList();
            TypedList innerStatements = (TypedList) node2[0];
            if(innerStatements != null)
            {
                statements.AddAll(innerStatements);
            }
            TRBrace rbrace = (TRBrace) node3[0];
            AABlock ablock = new AABlock(statements, rbrace);
            TLBrace lbrace = (TLBrace) node1[0];
            nodeList.Add(ablock);
            nodeList.Add(lbrace);
            return nodeList;
        }
    }
}
