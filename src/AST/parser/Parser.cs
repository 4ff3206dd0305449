/*
 * Runs a table-driven shift-reduce parse over the lexer's tokens and builds the syntax tree rooted
 * at Start. Parse works on one lookahead token at a time. TokenIndex turns that token into a
 * column number, and a binary search in actionTable picks shift, reduce, accept or error. The
 * stack of State entries keeps each parsed symbol's state number beside the nodes built for it. A
 * reduce calls the NewN method for its rule, which pops that rule's entries right to left and
 * returns the new node list; GoTo then reads the state exposed under them to choose the state to
 * push. Tokens with no column are gathered and handed to IgnoredTokens with the next real token.
 */
using System;
using System.Collections;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST.analysis;
using Galaxy_Script_Editor.AST.lexer;

namespace Galaxy_Script_Editor.AST.parser
{
	public partial class Parser
	{
		/// <summary>
		/// Action codes held in column 1 of each actionTable row; column 2 holds their argument,
		/// which is the target state for SHIFT, the rule number for REDUCE and an error code for
		/// ERROR.
		/// </summary>
		private const int SHIFT = 0;

		private const int REDUCE = 1;

		private const int ACCEPT = 2;

		/// <summary>
		/// With ERROR, the argument indexes errors, whose value in turn indexes errorMessages.
		/// </summary>
		private const int ERROR = 3;

		/// <summary>
		/// Mirrors the node list most recently pushed; Push overwrites it every time, while the
		/// NewN methods work on a local of the same name instead.
		/// </summary>
		protected ArrayList nodeList;

		/// <summary>
		/// Parse reads tokens through Peek and advances with Next only when a token is skipped,
		/// shifted or taken as the final EOF.
		/// </summary>
		private Lexer lexer;

		/// <summary>
		/// Holds State entries: the bottom one is state 0 with a null list, pushed by Parse, and
		/// every other entry carries the nodes of one grammar symbol.
		/// </summary>
		private Stack stack = new Stack();

		/// <summary>
		/// One visitor reused for every token; Index resets its result before each use.
		/// </summary>
		private TokenIndex converter = new TokenIndex();

		/// <summary>
		/// Scratch pair for the chosen action: element 0 is the action code and element 1 its
		/// argument.
		/// </summary>
		private int[] action = new int[2];

		/// <summary>
		/// Target state of the latest shift, written in the SHIFT case.
		/// </summary>
		private int last_shift;

		/// <summary>
		/// Position, line and token of the current lookahead, saved before each action lookup so
		/// that an ERROR can report where parsing stopped.
		/// </summary>
		private int last_pos;

		private int last_line;

		private Token last_token;

		/// <summary>
		/// Exposes the ignored-token lists gathered during Parse, each handed in together with the
		/// token that follows it.
		/// </summary>
		public Analysis IgnoredTokens
		{
			get
			{
				return this.ignoredTokens;
			}
		}

		private Analysis ignoredTokens = new AnalysisAdapter();

		/// <summary>
		/// Indexed by state. Row 0 holds the default action in columns 1 and 2, and rows 1 onward
		/// are sorted by token index in column 0 so Parse can binary-search them.
		/// </summary>
		private static int[][][] actionTable;

		/// <summary>
		/// Indexed by the goto number a reduce passes to GoTo. Row 0 column 1 holds the default
		/// target state, and rows 1 onward are sorted by the exposed state in column 0.
		/// </summary>
		private static int[][][] gotoTable;

		private static string[] errorMessages;

		/// <summary>
		/// Maps an error code from the action table to an index into errorMessages, so several
		/// codes can share one message.
		/// </summary>
		private static int[] errors;

		public Parser(Lexer lexer)
		{
			this.lexer = lexer;
		}

		/// <summary>
		/// Returns the state to enter after a reduce: it binary-searches gotoTable[index] for the
		/// state now on top of the stack and falls back to the row 0 default when no row matches.
		/// The reduced rule's entries must be popped first, which happens because each NewN call
		/// runs before GoTo is evaluated.
		/// </summary>
		private int GoTo(int index)
		{
			int state = this.State();
			int low = 1;
			int high = gotoTable[index].Length - 1;
			// Default target, kept when the search ends without a match.
			int value = gotoTable[index][0][1];

			while (low <= high)
			{
				// Example: if rows 1 to 4 hold states 3, 8, 12 and 40 and the top state is 12,
				// middle 2 reads 8 so low becomes 3, then middle 3 reads 12 and its target is
				// returned.
				int middle = (low + high) / 2;

				if (state < gotoTable[index][middle][0])
				{
					high = middle - 1;
				}
				else if (state > gotoTable[index][middle][0])
				{
					low = middle + 1;
				}
				else
				{
					value = gotoTable[index][middle][1];
					break;
				}
			}

			return value;
		}

		/// <summary>
		/// Pushes one stack entry and records its list in the nodeList field.
		/// </summary>
		private void Push(int numstate, ArrayList listNode)
		{
			this.nodeList = listNode;
			this.stack.Push(new State(numstate, nodeList));
		}

		private int State()
		{
			// Reads the top entry without removing it; Stack.Peek throws InvalidOperationException
			// on an empty stack.
			State state = (State) this.stack.Peek();

			return state.state;
		}

		private ArrayList Pop()
		{
			// Removes the top entry and returns only its node list; the state number is dropped.
			return ((State) this.stack.Pop()).nodes;
		}

		/// <summary>
		/// Returns the token's column number in actionTable, or -1 when TokenIndex has no case for
		/// the token's type, which Parse treats as a token to ignore.
		/// </summary>
		private int Index(Switchable token)
		{
			// Reset first, because otherwise a token without a case would inherit the previous
			// token's index.
			this.converter.index = -1;
			token.Apply(this.converter);

			return this.converter.index;
		}

		/// <summary>
		/// Loops until ACCEPT returns the tree or ERROR throws ParserException. Each pass reads one
		/// lookahead without consuming it. Only skipped tokens, SHIFT and ACCEPT advance the lexer,
		/// so after a REDUCE the lookup is repeated on the same token from a new top state.
		/// </summary>
		public Start Parse()
		{
			// Bottom entry: state 0 with no nodes, which GoTo reads once a rule has popped
			// everything above it.
			Push(0, null);
			IList ign = null;
			while(true)
			{
				// Consumes every token that has no parser column and collects them in order; the
				// list is created only when at least one such token appears.
				while(Index(this.lexer.Peek()) == -1)
				{
					if(ign == null)
					{
						ign = new TypedList(NodeCast.Instance);
					}

					ign.Add(this.lexer.Next());
				}

				// Hands the collected tokens over with the significant token that follows them,
				// then clears the list so the next run starts fresh.
				if(ign != null)
				{
					this.ignoredTokens.SetIn(this.lexer.Peek(), ign);
					ign = null;
				}

				this.last_pos = this.lexer.Peek().Pos;
				this.last_line = this.lexer.Peek().Line;
				this.last_token = this.lexer.Peek();

				// Column number of the lookahead; it is never -1 here, because the loop above
				// stops only at a token that has a column.
				int index = Index(this.lexer.Peek());
				// Starts from the state's default action so that a token with no explicit row
				// still gets one.
				this.action[0] = actionTable[this.State()][0][1];
				this.action[1] = actionTable[this.State()][0][2];

				int low = 1;
				int high = actionTable[this.State()].Length - 1;

				// Binary search on column 0 of rows 1 onward. Example: with rows holding token
				// indices 15, 21 and 53, index 21 hits middle row 2 at once; index 16 ends with
				// low 2 and high 1, so the default is kept.
				while(low <= high)
				{
					int middle = (low + high) / 2;

					if(index < actionTable[this.State()][middle][0])
					{
						high = middle - 1;
					}
					else if(index > actionTable[this.State()][middle][0])
					{
						low = middle + 1;
					}
					else
					{
						this.action[0] = actionTable[this.State()][middle][1];
						this.action[1] = actionTable[this.State()][middle][2];
						break;
					}
				}

				switch(this.action[0])
				{
					case ACCEPT:
					{
						// The cast assumes the lookahead is EOF; Next consumes it so the Start
						// node can hold it.
						EOF eof = (EOF) this.lexer.Next();
						// The top entry's list holds the finished source-file node at index 0; the
						// state 0 entry stays on the stack underneath.
						PSourceFile pSourceFile = (PSourceFile) this.Pop()[0];
						Start node = new Start(pSourceFile, eof);
						return node;
					}

					case ERROR:
					{
						throw new ParserException(this.last_token, "[" + this.last_line + "," + this.last_pos + "] " + errorMessages[errors[this.action[1]]]);
					}

					case REDUCE:
					{
						// action[1] is the rule number. Each case runs that rule's NewN, which
						// pops its right-hand side, then pushes the result on the state GoTo finds
						// for the rule's goto number. Rules sharing a goto number, such as 2
						// through 5, use the same gotoTable list.
						switch(this.action[1])
						{
							case 0:
							{
								// Order matters: New0 runs before GoTo(0) is evaluated, so GoTo
								// sees the state left after any pops; New0 itself pops nothing, so
								// that state is the current top.
								ArrayList list = New0();
								Push(GoTo(0), list);
								break;
							}
							case 1:
							{
								// Rule 1 shares goto 0 with rule 0; both yield a source-file node,
								// one with an empty declaration list and one filled from the
								// popped list.
								ArrayList list = New1();
								Push(GoTo(0), list);
								break;
							}
							case 2:
							{
								ArrayList list = New2();
								Push(GoTo(1), list);
								break;
							}
							case 3:
							{
								ArrayList list = New3();
								Push(GoTo(1), list);
								break;
							}
							case 4:
							{
								ArrayList list = New4();
								Push(GoTo(1), list);
								break;
							}
							case 5:
							{
								ArrayList list = New5();
								Push(GoTo(1), list);
								break;
							}
							case 6:
							{
								ArrayList list = New6();
								Push(GoTo(2), list);
								break;
							}
							case 7:
							{
								ArrayList list = New7();
								Push(GoTo(3), list);
								break;
							}
							case 8:
							{
								ArrayList list = New8();
								Push(GoTo(4), list);
								break;
							}
							case 9:
							{
								ArrayList list = New9();
								Push(GoTo(5), list);
								break;
							}
							case 10:
							{
								ArrayList list = New10();
								Push(GoTo(5), list);
								break;
							}
							case 11:
							{
								ArrayList list = New11();
								Push(GoTo(6), list);
								break;
							}
							case 12:
							{
								ArrayList list = New12();
								Push(GoTo(6), list);
								break;
							}
							case 13:
							{
								ArrayList list = New13();
								Push(GoTo(7), list);
								break;
							}
							case 14:
							{
								ArrayList list = New14();
								Push(GoTo(7), list);
								break;
							}
							case 15:
							{
								ArrayList list = New15();
								Push(GoTo(7), list);
								break;
							}
							case 16:
							{
								ArrayList list = New16();
								Push(GoTo(7), list);
								break;
							}
							case 17:
							{
								ArrayList list = New17();
								Push(GoTo(7), list);
								break;
							}
							case 18:
							{
								ArrayList list = New18();
								Push(GoTo(7), list);
								break;
							}
							case 19:
							{
								ArrayList list = New19();
								Push(GoTo(7), list);
								break;
							}
							case 20:
							{
								ArrayList list = New20();
								Push(GoTo(7), list);
								break;
							}
							case 21:
							{
								ArrayList list = New21();
								Push(GoTo(8), list);
								break;
							}
							case 22:
							{
								ArrayList list = New22();
								Push(GoTo(8), list);
								break;
							}
							case 23:
							{
								ArrayList list = New23();
								Push(GoTo(8), list);
								break;
							}
							case 24:
							{
								ArrayList list = New24();
								Push(GoTo(8), list);
								break;
							}
							case 25:
							{
								ArrayList list = New25();
								Push(GoTo(8), list);
								break;
							}
							case 26:
							{
								ArrayList list = New26();
								Push(GoTo(8), list);
								break;
							}
							case 27:
							{
								ArrayList list = New27();
								Push(GoTo(8), list);
								break;
							}
							case 28:
							{
								ArrayList list = New28();
								Push(GoTo(8), list);
								break;
							}
							case 29:
							{
								ArrayList list = New29();
								Push(GoTo(8), list);
								break;
							}
							case 30:
							{
								ArrayList list = New30();
								Push(GoTo(8), list);
								break;
							}
							case 31:
							{
								ArrayList list = New31();
								Push(GoTo(8), list);
								break;
							}
							case 32:
							{
								ArrayList list = New32();
								Push(GoTo(8), list);
								break;
							}
							case 33:
							{
								ArrayList list = New33();
								Push(GoTo(9), list);
								break;
							}
							case 34:
							{
								ArrayList list = New34();
								Push(GoTo(10), list);
								break;
							}
							case 35:
							{
								ArrayList list = New35();
								Push(GoTo(10), list);
								break;
							}
							case 36:
							{
								ArrayList list = New36();
								Push(GoTo(11), list);
								break;
							}
							case 37:
							{
								ArrayList list = New37();
								Push(GoTo(11), list);
								break;
							}
							case 38:
							{
								ArrayList list = New38();
								Push(GoTo(12), list);
								break;
							}
							case 39:
							{
								ArrayList list = New39();
								Push(GoTo(12), list);
								break;
							}
							case 40:
							{
								ArrayList list = New40();
								Push(GoTo(13), list);
								break;
							}
							case 41:
							{
								ArrayList list = New41();
								Push(GoTo(14), list);
								break;
							}
							case 42:
							{
								ArrayList list = New42();
								Push(GoTo(14), list);
								break;
							}
							case 43:
							{
								ArrayList list = New43();
								Push(GoTo(15), list);
								break;
							}
							case 44:
							{
								ArrayList list = New44();
								Push(GoTo(16), list);
								break;
							}
							case 45:
							{
								ArrayList list = New45();
								Push(GoTo(16), list);
								break;
							}
							case 46:
							{
								ArrayList list = New46();
								Push(GoTo(17), list);
								break;
							}
							case 47:
							{
								ArrayList list = New47();
								Push(GoTo(18), list);
								break;
							}
							case 48:
							{
								ArrayList list = New48();
								Push(GoTo(18), list);
								break;
							}
							case 49:
							{
								ArrayList list = New49();
								Push(GoTo(19), list);
								break;
							}
							case 50:
							{
								ArrayList list = New50();
								Push(GoTo(19), list);
								break;
							}
							case 51:
							{
								ArrayList list = New51();
								Push(GoTo(19), list);
								break;
							}
							case 52:
							{
								ArrayList list = New52();
								Push(GoTo(19), list);
								break;
							}
							case 53:
							{
								ArrayList list = New53();
								Push(GoTo(20), list);
								break;
							}
							case 54:
							{
								ArrayList list = New54();
								Push(GoTo(21), list);
								break;
							}
							case 55:
							{
								ArrayList list = New55();
								Push(GoTo(22), list);
								break;
							}
							case 56:
							{
								ArrayList list = New56();
								Push(GoTo(23), list);
								break;
							}
							case 57:
							{
								ArrayList list = New57();
								Push(GoTo(23), list);
								break;
							}
							case 58:
							{
								ArrayList list = New58();
								Push(GoTo(23), list);
								break;
							}
							case 59:
							{
								ArrayList list = New59();
								Push(GoTo(23), list);
								break;
							}
							case 60:
							{
								ArrayList list = New60();
								Push(GoTo(24), list);
								break;
							}
							case 61:
							{
								ArrayList list = New61();
								Push(GoTo(24), list);
								break;
							}
							case 62:
							{
								ArrayList list = New62();
								Push(GoTo(24), list);
								break;
							}
							case 63:
							{
								ArrayList list = New63();
								Push(GoTo(25), list);
								break;
							}
							case 64:
							{
								ArrayList list = New64();
								Push(GoTo(25), list);
								break;
							}
							case 65:
							{
								ArrayList list = New65();
								Push(GoTo(25), list);
								break;
							}
							case 66:
							{
								ArrayList list = New66();
								Push(GoTo(25), list);
								break;
							}
							case 67:
							{
								ArrayList list = New67();
								Push(GoTo(25), list);
								break;
							}
							case 68:
							{
								ArrayList list = New68();
								Push(GoTo(25), list);
								break;
							}
							case 69:
							{
								ArrayList list = New69();
								Push(GoTo(26), list);
								break;
							}
							case 70:
							{
								ArrayList list = New70();
								Push(GoTo(27), list);
								break;
							}
							case 71:
							{
								ArrayList list = New71();
								Push(GoTo(28), list);
								break;
							}
							case 72:
							{
								ArrayList list = New72();
								Push(GoTo(29), list);
								break;
							}
							case 73:
							{
								ArrayList list = New73();
								Push(GoTo(29), list);
								break;
							}
							case 74:
							{
								ArrayList list = New74();
								Push(GoTo(30), list);
								break;
							}
							case 75:
							{
								ArrayList list = New75();
								Push(GoTo(31), list);
								break;
							}
							case 76:
							{
								ArrayList list = New76();
								Push(GoTo(32), list);
								break;
							}
							case 77:
							{
								ArrayList list = New77();
								Push(GoTo(33), list);
								break;
							}
							case 78:
							{
								ArrayList list = New78();
								Push(GoTo(34), list);
								break;
							}
							case 79:
							{
								ArrayList list = New79();
								Push(GoTo(35), list);
								break;
							}
							case 80:
							{
								ArrayList list = New80();
								Push(GoTo(36), list);
								break;
							}
							case 81:
							{
								ArrayList list = New81();
								Push(GoTo(37), list);
								break;
							}
							case 82:
							{
								ArrayList list = New82();
								Push(GoTo(37), list);
								break;
							}
							case 83:
							{
								ArrayList list = New83();
								Push(GoTo(37), list);
								break;
							}
							case 84:
							{
								ArrayList list = New84();
								Push(GoTo(37), list);
								break;
							}
							case 85:
							{
								ArrayList list = New85();
								Push(GoTo(37), list);
								break;
							}
							case 86:
							{
								ArrayList list = New86();
								Push(GoTo(38), list);
								break;
							}
							case 87:
							{
								ArrayList list = New87();
								Push(GoTo(38), list);
								break;
							}
							case 88:
							{
								ArrayList list = New88();
								Push(GoTo(39), list);
								break;
							}
							case 89:
							{
								ArrayList list = New89();
								Push(GoTo(40), list);
								break;
							}
							case 90:
							{
								ArrayList list = New90();
								Push(GoTo(41), list);
								break;
							}
							case 91:
							{
								ArrayList list = New91();
								Push(GoTo(41), list);
								break;
							}
							case 92:
							{
								ArrayList list = New92();
								Push(GoTo(42), list);
								break;
							}
							case 93:
							{
								ArrayList list = New93();
								Push(GoTo(42), list);
								break;
							}
							case 94:
							{
								ArrayList list = New94();
								Push(GoTo(43), list);
								break;
							}
							case 95:
							{
								ArrayList list = New95();
								Push(GoTo(44), list);
								break;
							}
							case 96:
							{
								ArrayList list = New96();
								Push(GoTo(44), list);
								break;
							}
							case 97:
							{
								ArrayList list = New97();
								Push(GoTo(44), list);
								break;
							}
							case 98:
							{
								ArrayList list = New98();
								Push(GoTo(44), list);
								break;
							}
							case 99:
							{
								ArrayList list = New99();
								Push(GoTo(45), list);
								break;
							}
							case 100:
							{
								ArrayList list = New100();
								Push(GoTo(45), list);
								break;
							}
							case 101:
							{
								ArrayList list = New101();
								Push(GoTo(45), list);
								break;
							}
							case 102:
							{
								ArrayList list = New102();
								Push(GoTo(45), list);
								break;
							}
							case 103:
							{
								ArrayList list = New103();
								Push(GoTo(46), list);
								break;
							}
							case 104:
							{
								ArrayList list = New104();
								Push(GoTo(46), list);
								break;
							}
							case 105:
							{
								ArrayList list = New105();
								Push(GoTo(47), list);
								break;
							}
							case 106:
							{
								ArrayList list = New106();
								Push(GoTo(47), list);
								break;
							}
							case 107:
							{
								ArrayList list = New107();
								Push(GoTo(48), list);
								break;
							}
							case 108:
							{
								ArrayList list = New108();
								Push(GoTo(49), list);
								break;
							}
							case 109:
							{
								ArrayList list = New109();
								Push(GoTo(49), list);
								break;
							}
							case 110:
							{
								ArrayList list = New110();
								Push(GoTo(50), list);
								break;
							}
							case 111:
							{
								ArrayList list = New111();
								Push(GoTo(50), list);
								break;
							}
							case 112:
							{
								ArrayList list = New112();
								Push(GoTo(51), list);
								break;
							}
							case 113:
							{
								ArrayList list = New113();
								Push(GoTo(51), list);
								break;
							}
							case 114:
							{
								ArrayList list = New114();
								Push(GoTo(51), list);
								break;
							}
							case 115:
							{
								ArrayList list = New115();
								Push(GoTo(51), list);
								break;
							}
							case 116:
							{
								ArrayList list = New116();
								Push(GoTo(52), list);
								break;
							}
							case 117:
							{
								ArrayList list = New117();
								Push(GoTo(52), list);
								break;
							}
							case 118:
							{
								ArrayList list = New118();
								Push(GoTo(52), list);
								break;
							}
							case 119:
							{
								ArrayList list = New119();
								Push(GoTo(53), list);
								break;
							}
							case 120:
							{
								ArrayList list = New120();
								Push(GoTo(53), list);
								break;
							}
							case 121:
							{
								ArrayList list = New121();
								Push(GoTo(53), list);
								break;
							}
							case 122:
							{
								ArrayList list = New122();
								Push(GoTo(54), list);
								break;
							}
							case 123:
							{
								ArrayList list = New123();
								Push(GoTo(54), list);
								break;
							}
							case 124:
							{
								ArrayList list = New124();
								Push(GoTo(54), list);
								break;
							}
							case 125:
							{
								ArrayList list = New125();
								Push(GoTo(54), list);
								break;
							}
							case 126:
							{
								ArrayList list = New126();
								Push(GoTo(54), list);
								break;
							}
							case 127:
							{
								ArrayList list = New127();
								Push(GoTo(55), list);
								break;
							}
							case 128:
							{
								ArrayList list = New128();
								Push(GoTo(55), list);
								break;
							}
							case 129:
							{
								ArrayList list = New129();
								Push(GoTo(55), list);
								break;
							}
							case 130:
							{
								ArrayList list = New130();
								Push(GoTo(56), list);
								break;
							}
							case 131:
							{
								ArrayList list = New131();
								Push(GoTo(56), list);
								break;
							}
							case 132:
							{
								ArrayList list = New132();
								Push(GoTo(57), list);
								break;
							}
							case 133:
							{
								ArrayList list = New133();
								Push(GoTo(57), list);
								break;
							}
							case 134:
							{
								ArrayList list = New134();
								Push(GoTo(58), list);
								break;
							}
							case 135:
							{
								ArrayList list = New135();
								Push(GoTo(58), list);
								break;
							}
							case 136:
							{
								ArrayList list = New136();
								Push(GoTo(59), list);
								break;
							}
							case 137:
							{
								ArrayList list = New137();
								Push(GoTo(59), list);
								break;
							}
							case 138:
							{
								ArrayList list = New138();
								Push(GoTo(60), list);
								break;
							}
							case 139:
							{
								ArrayList list = New139();
								Push(GoTo(60), list);
								break;
							}
							case 140:
							{
								ArrayList list = New140();
								Push(GoTo(61), list);
								break;
							}
							case 141:
							{
								ArrayList list = New141();
								Push(GoTo(62), list);
								break;
							}
							case 142:
							{
								ArrayList list = New142();
								Push(GoTo(62), list);
								break;
							}
							case 143:
							{
								ArrayList list = New143();
								Push(GoTo(62), list);
								break;
							}
							case 144:
							{
								ArrayList list = New144();
								Push(GoTo(62), list);
								break;
							}
							case 145:
							{
								ArrayList list = New145();
								Push(GoTo(62), list);
								break;
							}
							case 146:
							{
								ArrayList list = New146();
								Push(GoTo(62), list);
								break;
							}
							case 147:
							{
								ArrayList list = New147();
								Push(GoTo(62), list);
								break;
							}
							case 148:
							{
								ArrayList list = New148();
								Push(GoTo(62), list);
								break;
							}
							case 149:
							{
								ArrayList list = New149();
								Push(GoTo(63), list);
								break;
							}
							case 150:
							{
								ArrayList list = New150();
								Push(GoTo(64), list);
								break;
							}
							case 151:
							{
								ArrayList list = New151();
								Push(GoTo(64), list);
								break;
							}
							case 152:
							{
								ArrayList list = New152();
								Push(GoTo(64), list);
								break;
							}
							case 153:
							{
								ArrayList list = New153();
								Push(GoTo(64), list);
								break;
							}
							case 154:
							{
								ArrayList list = New154();
								Push(GoTo(64), list);
								break;
							}
							case 155:
							{
								ArrayList list = New155();
								Push(GoTo(64), list);
								break;
							}
							case 156:
							{
								ArrayList list = New156();
								Push(GoTo(65), list);
								break;
							}
							case 157:
							{
								ArrayList list = New157();
								Push(GoTo(65), list);
								break;
							}
							case 158:
							{
								ArrayList list = New158();
								Push(GoTo(65), list);
								break;
							}
							case 159:
							{
								ArrayList list = New159();
								Push(GoTo(66), list);
								break;
							}
							case 160:
							{
								ArrayList list = New160();
								Push(GoTo(66), list);
								break;
							}
							case 161:
							{
								ArrayList list = New161();
								Push(GoTo(67), list);
								break;
							}
							case 162:
							{
								ArrayList list = New162();
								Push(GoTo(67), list);
								break;
							}
							case 163:
							{
								ArrayList list = New163();
								Push(GoTo(68), list);
								break;
							}
							case 164:
							{
								ArrayList list = New164();
								Push(GoTo(68), list);
								break;
							}
						}
					
						// No token was consumed, so the next pass repeats the action lookup for
						// the same lookahead from the newly pushed state.
						break;
					}
						
					case SHIFT:
					{
						// A shifted entry's list holds only the token, which the NewN methods
						// later read as element 0.
						ArrayList list = new ArrayList();
						list.Add(this.lexer.Next());
						// action[1] is the state to enter for this token.
						Push(this.action[1], list);
						last_shift = this.action[1];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rule with an empty right-hand side: it pops nothing and builds a source file with an
		/// empty declaration list and null as its second argument.
		/// </summary>
		private ArrayList New0()
		{
			ArrayList nodeList = new ArrayList();
			TypedList list = new TypedList();
			AASourceFile node = new AASourceFile(list, null);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Pops one entry whose element 0 is a TypedList of declarations and copies it into a fresh
		/// list for the source-file node; a null list yields an empty one.
		/// </summary>
		private ArrayList New1()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList list = new TypedList();
			TypedList decls = (TypedList) nodes[0];

			if(decls != null)
			{
				list.AddAll(decls);
			}

			AASourceFile node = new AASourceFile(list, null);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Rules 2 to 5 each pop one entry and pass its declaration node up unchanged, so several
		/// declaration forms reduce through the same goto number.
		/// </summary>
		private ArrayList New2()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			PDecl node = (PDecl) nodes[0];
			nodeList.Add(node);
			return nodeList;
		}

		private ArrayList New3()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			PDecl node = (PDecl) nodes[0];
			nodeList.Add(node);
			return nodeList;
		}

		private ArrayList New4()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			PDecl node = (PDecl) nodes[0];
			nodeList.Add(node);
			return nodeList;
		}

		private ArrayList New5()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			PDecl node = (PDecl) nodes[0];
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Pops right to left: the first pop gives the string literal, the second the include
		/// keyword beneath it.
		/// </summary>
		private ArrayList New6()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TInclude tInclude = (TInclude) nodes2[0];
			TStringLiteral tStringLiteral = (TStringLiteral) nodes[0];
			AIncludeDecl node = new AIncludeDecl(tInclude, tStringLiteral);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Pops four entries; the first and last popped are discarded, and the middle two give the
		/// member list and, below it, the struct name.
		/// </summary>
		private ArrayList New7()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			this.Pop();
			TypedList list = new TypedList();
			TIdentifier tIdentifier = (TIdentifier) nodes2[0];
			TypedList members = (TypedList) nodes[0];

			if(members != null)
			{
				list.AddAll(members);
			}

			AStructDecl node = new AStructDecl(tIdentifier, list);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Pops three entries and keeps only the middle one, returning a copy of its member list as
		/// the rule's single value; a null list gives an empty one.
		/// </summary>
		private ArrayList New8()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			this.Pop();
			TypedList list = new TypedList();
			TypedList members = (TypedList) nodes[0];

			if(members != null)
			{
				list.AddAll(members);
			}

			nodeList.Add(list);
			return nodeList;
		}

		/// <summary>
		/// Starts a list holding one local declaration; a null element leaves the list empty.
		/// </summary>
		private ArrayList New9()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList list = new TypedList();
			PLocalDecl pLocalDecl = (PLocalDecl) nodes[0];

			if(pLocalDecl != null)
			{
				list.Add(pLocalDecl);
			}

			nodeList.Add(list);
			return nodeList;
		}

		/// <summary>
		/// Appends one declaration to the list built so far, which comes from the lower of the two
		/// entries. Three declarations reduce through New9 to [a], then through New10 to [a, b] and
		/// [a, b, c], keeping source order.
		/// </summary>
		private ArrayList New10()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TypedList list = new TypedList();
			TypedList locals = (TypedList) nodes2[0];
			PLocalDecl pLocalDecl = (PLocalDecl) nodes[0];

			if(locals != null)
			{
				list.AddAll(locals);
			}

			if(pLocalDecl != null)
			{
				list.Add(pLocalDecl);
			}

			nodeList.Add(list);
			return nodeList;
		}

		/// <summary>
		/// Pops three entries, drops the topmost, and builds a local declaration from the type and
		/// the name beneath it; the first and last constructor arguments stay null.
		/// </summary>
		private ArrayList New11()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AALocalDecl node = new AALocalDecl(null, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Same construction as rule 11, for a second form that shares goto 6.
		/// </summary>
		private ArrayList New12()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AALocalDecl node = new AALocalDecl(null, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Builds a field from the type and name beneath the dropped top entry, passing null as the
		/// first and last constructor arguments.
		/// </summary>
		private ArrayList New13()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AFieldDecl node = new AFieldDecl(null, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}

		private ArrayList New14()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AFieldDecl node = new AFieldDecl(null, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}

		/// <summary>
		/// Like rule 13 with one more pop: the lowest entry supplies the const token, passed as the
		/// first argument.
		/// </summary>
		private ArrayList New15()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			TConst tConst = (TConst) nodes3[0];
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AFieldDecl node = new AFieldDecl(tConst, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}

		private ArrayList New16()
		{
			ArrayList nodeList = new ArrayList();
			this.Pop();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			TConst tConst = (TConst) nodes3[0];
			PType pType = (PType) nodes2[0];
			TIdentifier tIdentifier = (TIdentifier) nodes[0];
			AFieldDecl node = new AFieldDecl(tConst, pType, tIdentifier, null);
			nodeList.Add(node);
			return nodeList;
		}
	}
}
