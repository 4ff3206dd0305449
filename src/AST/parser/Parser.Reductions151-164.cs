/*
 * Reduction actions for grammar productions 151 to 164 of a stack-based parser. Each method pops
 * one stack entry per symbol on the right-hand side, rightmost symbol first. Every entry is an
 * ArrayList holding its node at index 0. The method casts that node, wraps or combines it into an
 * AST node or a TypedList, and returns that result as a new one-element ArrayList for the caller
 * to push.
 */
using System;
using System.Collections;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST;

namespace Galaxy_Script_Editor.AST.parser
{
	public partial class Parser
	{
		/// <summary>
		/// Builds the assignop node for a compound-add token; New152 to New155 follow the same
		/// one-symbol pattern for the subtract, multiply, divide and modulo tokens.
		/// </summary>
		private System.Collections.ArrayList New151()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		// The cast throws InvalidCastException if the stack entry does not hold the expected token
		// type.
		TAssignAdd node0 = (TAssignAdd) node1[0];
		AAddAssignop node = new AAddAssignop(
		(TAssignAdd) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New152()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		TAssignSub node0 = (TAssignSub) node1[0];
		ASubAssignop node = new ASubAssignop(
		(TAssignSub) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New153()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		TAssignMul node0 = (TAssignMul) node1[0];
		AMulAssignop node = new AMulAssignop(
		(TAssignMul) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New154()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		TAssignDiv node0 = (TAssignDiv) node1[0];
		ADivAssignop node = new ADivAssignop(
		(TAssignDiv) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New155()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		TAssignMod node0 = (TAssignMod) node1[0];
		AModAssignop node = new AModAssignop(
		(TAssignMod) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New156()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		// A bare name becomes an lvalue whose meaning is not yet resolved; later phases decide
		// what the name refers to.
		PName node0 = (PName) node1[0];
		AAmbiguousNameLvalue node = new AAmbiguousNameLvalue(
		(PName) node0);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New157()
		{
		// The production has three symbols, so three entries are popped; the top of the stack
		// holds the rightmost symbol.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		// The middle symbol is popped and discarded, because the struct lvalue keeps only the
		// expression and the identifier.
		Pop();
		System.Collections.ArrayList node2 = (System.Collections.ArrayList) Pop();
		PExp node0 = (PExp) node2[0];
		// node1 was popped first, so it holds the identifier; node2 was popped last and holds the
		// expression to its left.
		TIdentifier node3 = (TIdentifier) node1[0];
		AStructLvalue node = new AStructLvalue(
		(PExp) node0,
		(TIdentifier) node3);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New158()
		{
		// A unit reduction that passes the already-built lvalue through unchanged under a
		// different production.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		PLvalue node0 = (PLvalue) node1[0];

		nodeList.Add((Object)(node0));
		return nodeList;
		}
		/// <summary>
		/// Same construction as New157, reached through a different production number.
		/// </summary>
		private System.Collections.ArrayList New159()
		{
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		Pop();
		System.Collections.ArrayList node2 = (System.Collections.ArrayList) Pop();
		PExp node0 = (PExp) node2[0];
		TIdentifier node3 = (TIdentifier) node1[0];
		AStructLvalue node = new AStructLvalue(
		(PExp) node0,
		(TIdentifier) node3);

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New160()
		{
		// Same pass-through as New158 for another production.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		PLvalue node0 = (PLvalue) node1[0];

		nodeList.Add((Object)(node0));
		return nodeList;
		}
		private System.Collections.ArrayList New161()
		{
		// Starts a declaration list from a single declaration. A null declaration is skipped, so
		// the returned list can be empty.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
        TypedList node = new TypedList();
        PDecl node0 = (PDecl)node1[0];
		if ( node0 != null ) {
		  node.Add( (PDecl)node0);
		}

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New162()
		{
		// Left-recursive list growth: the existing list lies deeper on the stack and is popped
		// second, after the new declaration.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		System.Collections.ArrayList node2 = (System.Collections.ArrayList) Pop();
        TypedList node = new TypedList();
        TypedList node0 = (TypedList)node2[0];
		if ( node0 != null ) {
		  // Copies earlier items before appending the new one, so order is kept; for example, [d1,
		  // d2] followed by d3 gives [d1, d2, d3].
		  node.AddAll( (TypedList)node0);
		}
        PDecl node3 = (PDecl)node1[0];
		// A null declaration leaves the copied list unchanged instead of adding a null entry.
		if ( node3 != null ) {
		  node.Add( (PDecl)node3);
		}

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New163()
		{
		// Statement counterpart of New161: starts a one-element statement list, or an empty one
		// when the statement is null.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
        TypedList node = new TypedList();
        PStm node0 = (PStm)node1[0];
		if ( node0 != null ) {
		  node.Add( (PStm)node0);
		}

		nodeList.Add((Object)(node));
		return nodeList;
		}
		private System.Collections.ArrayList New164()
		{
		// Statement counterpart of New162: the earlier statements are copied first, then the newly
		// reduced statement is appended.
		System.Collections.ArrayList nodeList = new System.Collections.ArrayList();
		System.Collections.ArrayList node1 = (System.Collections.ArrayList) Pop();
		System.Collections.ArrayList node2 = (System.Collections.ArrayList) Pop();
        TypedList node = new TypedList();
        TypedList node0 = (TypedList)node2[0];
		if ( node0 != null ) {
		  node.AddAll( (TypedList)node0);
		}
        PStm node3 = (PStm)node1[0];
		if ( node3 != null ) {
		  node.Add( (PStm)node3);
		}

		nodeList.Add((Object)(node));
		return nodeList;
		}
	}
}
