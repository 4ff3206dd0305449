/*
 * Builds the static tables of a table-driven LR parser. actionTable says, for each of 276 states,
 * what to do on each incoming token. gotoTable says, for each of 69 nonterminal symbols, which
 * state to enter after a reduction, keyed on the state then on top. errors maps each state to one
 * of the 46 texts in errorMessages. The tables refer to each other only by index, so every shift
 * or goto target must be a valid actionTable index and every errors value a valid errorMessages
 * index. Everything is assigned once, in the static constructor.
 */
namespace Galaxy_Script_Editor.AST.parser {
	public partial class Parser {

		/// <summary>
		/// The static constructor runs once, before the first use of Parser, so the tables exist
		/// before any parse starts. Each actionTable row is {token, action, value}. Action 0 shifts
		/// and moves to state value. Action 1 reduces by rule number value. Action 2 accepts.
		/// Action 3 is an error, and its value is the state's own number, which is also its index
		/// into errors. Token -1 marks the fallback row, used when no other row matches, and in
		/// every state here it is the first row.
		/// </summary>
		static Parser() {
			// There is one slot per state number, and the size must be the highest state written
			// below plus one (275 + 1). Shift targets and goto results are used directly as
			// indices into this array, so a target beyond the end would fail at lookup time.
			actionTable = new int[276][][];

			// s is only a running index. Each block sets it to the state number before assigning,
			// so a skipped number would leave a null slot and a repeated number would silently
			// overwrite an earlier state.
			int s = 0;
			// State 0 is the starting state. It shifts seven distinct tokens, to states 1 to 7. On
			// any other token it reduces by rule 0 instead of failing, so a lookahead absent from
			// these rows, such as token 54, still lets parsing move on.
			actionTable[s] = new int[][]{
				new int[]{-1,1,0},
				new int[]{1,0,1},
				new int[]{5,0,2},
				new int[]{6,0,3},
				new int[]{8,0,4},
				new int[]{9,0,5},
				new int[]{10,0,6},
				new int[]{53,0,7}};
			// State 1 accepts only token 53, which shifts to state 7. Any other token hits the
			// error fallback, whose value 1 selects errors[1]; that is 1, so errorMessages[1]
			// becomes the reported text.
			s = 1;
			actionTable[s] = new int[][]{
				new int[]{-1,3,1},
				new int[]{53,0,7}};
			s = 2;
			actionTable[s] = new int[][]{
				new int[]{-1,3,2},
				new int[]{52,0,19}};
			s = 3;
			actionTable[s] = new int[][]{
				new int[]{-1,3,3},
				new int[]{10,0,20},
				new int[]{53,0,7}};
			// States 3, 4 and 23 are intermediate steps that each still allow more leading tokens.
			// State 4 shifts token 6 to 23 and token 10 to 24, and state 23 shifts token 10 to 39.
			// All three also accept token 53 through state 7. Their error texts, 3, 4 and 3, are
			// shorter lists than state 0's text 0.
			s = 4;
			actionTable[s] = new int[][]{
				new int[]{-1,3,4},
				new int[]{6,0,23},
				new int[]{10,0,24},
				new int[]{53,0,7}};
			s = 5;
			actionTable[s] = new int[][]{
				new int[]{-1,3,5},
				new int[]{53,0,27}};
			s = 6;
			actionTable[s] = new int[][]{
				new int[]{-1,3,6},
				new int[]{53,0,28}};
			// State 7 has only a fallback reduce, so it reduces by rule 46 without inspecting the
			// next token. States 9 to 13, 19 and 33 follow the same one-row pattern with other
			// rule numbers.
			s = 7;
			actionTable[s] = new int[][]{
				new int[]{-1,1,46}};
			// State 8 holds the only action-2 row in the table: token 54 accepts the parse, and
			// its value is -1 because no state follows. Any other token falls to the error row.
			// errors[8] is 6, and errorMessages[6] is the end-of-input text, which is how token 54
			// is identified as the end marker.
			s = 8;
			actionTable[s] = new int[][]{
				new int[]{-1,3,8},
				new int[]{54,2,-1}};
			s = 9;
			actionTable[s] = new int[][]{
				new int[]{-1,1,161}};
			s = 10;
			actionTable[s] = new int[][]{
				new int[]{-1,1,4}};
			s = 11;
			actionTable[s] = new int[][]{
				new int[]{-1,1,5}};
			s = 12;
			actionTable[s] = new int[][]{
				new int[]{-1,1,3}};
			s = 13;
			actionTable[s] = new int[][]{
				new int[]{-1,1,2}};
			s = 14;
			actionTable[s] = new int[][]{
				new int[]{-1,3,14},
				new int[]{19,0,29},
				new int[]{53,0,30}};
			s = 15;
			actionTable[s] = new int[][]{
				new int[]{-1,3,15},
				new int[]{19,0,31},
				new int[]{53,0,32}};
			// State 16 repeats state 0's seven shift rows with identical targets. It differs only
			// in its fallback, which reduces by rule 1 instead of rule 0. The only row of
			// gotoTable[67] leads any state to 16, and gotoTable[1] has a specific row taking 16
			// to 33, which reduces by rule 162.
			s = 16;
			actionTable[s] = new int[][]{
				new int[]{-1,1,1},
				new int[]{1,0,1},
				new int[]{5,0,2},
				new int[]{6,0,3},
				new int[]{8,0,4},
				new int[]{9,0,5},
				new int[]{10,0,6},
				new int[]{53,0,7}};
			s = 17;
			actionTable[s] = new int[][]{
				new int[]{-1,3,17},
				new int[]{19,0,29},
				new int[]{53,0,34}};
			s = 18;
			actionTable[s] = new int[][]{
				new int[]{-1,3,18},
				new int[]{19,0,31},
				new int[]{53,0,35}};
			s = 19;
			actionTable[s] = new int[][]{
				new int[]{-1,1,6}};
			s = 20;
			actionTable[s] = new int[][]{
				new int[]{-1,3,20},
				new int[]{53,0,36}};
			s = 21;
			actionTable[s] = new int[][]{
				new int[]{-1,3,21},
				new int[]{19,0,29},
				new int[]{53,0,37}};
			s = 22;
			actionTable[s] = new int[][]{
				new int[]{-1,3,22},
				new int[]{19,0,31},
				new int[]{53,0,38}};
			s = 23;
			actionTable[s] = new int[][]{
				new int[]{-1,3,23},
				new int[]{10,0,39},
				new int[]{53,0,7}};
			s = 24;
			actionTable[s] = new int[][]{
				new int[]{-1,3,24},
				new int[]{53,0,42}};
			s = 25;
			actionTable[s] = new int[][]{
				new int[]{-1,3,25},
				new int[]{19,0,29},
				new int[]{53,0,43}};
			s = 26;
			actionTable[s] = new int[][]{
				new int[]{-1,3,26},
				new int[]{19,0,31},
				new int[]{53,0,44}};
			s = 27;
			actionTable[s] = new int[][]{
				new int[]{-1,3,27},
				new int[]{17,0,45}};
			s = 28;
			actionTable[s] = new int[][]{
				new int[]{-1,3,28},
				new int[]{15,0,47}};
			// States 29, 31, 52 to 54, 82, 122 to 140, 226, 229, 239, 243, 264 and 265 have these
			// same ten shift rows and can begin an expression. For each of them errors gives 9.
			// errorMessages[9] lists ten items, one per shifted token, so a bad token reports
			// exactly what these rows accept.
			s = 29;
			actionTable[s] = new int[][]{
				new int[]{-1,3,29},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			// State 30 shifts token 15 to 47, token 21 to 81 (which reduces by 14), and token 24
			// to 82, which begins an expression. errors[30] is 10, whose text lists three items,
			// one for each of these three shifts.
			s = 30;
			actionTable[s] = new int[][]{
				new int[]{-1,3,30},
				new int[]{15,0,47},
				new int[]{21,0,81},
				new int[]{24,0,82}};
			s = 31;
			actionTable[s] = new int[][]{
				new int[]{-1,3,31},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 32;
			actionTable[s] = new int[][]{
				new int[]{-1,3,32},
				new int[]{15,0,47},
				new int[]{21,0,86},
				new int[]{24,0,82}};
			s = 33;
			actionTable[s] = new int[][]{
				new int[]{-1,1,162}};
			s = 34;
			actionTable[s] = new int[][]{
				new int[]{-1,3,34},
				new int[]{21,0,89},
				new int[]{24,0,82}};
			s = 35;
			actionTable[s] = new int[][]{
				new int[]{-1,3,35},
				new int[]{21,0,91},
				new int[]{24,0,82}};
			s = 36;
			actionTable[s] = new int[][]{
				new int[]{-1,3,36},
				new int[]{15,0,47}};
			s = 37;
			actionTable[s] = new int[][]{
				new int[]{-1,3,37},
				new int[]{15,0,47}};
			s = 38;
			actionTable[s] = new int[][]{
				new int[]{-1,3,38},
				new int[]{15,0,47}};
			s = 39;
			actionTable[s] = new int[][]{
				new int[]{-1,3,39},
				new int[]{53,0,96}};
			s = 40;
			actionTable[s] = new int[][]{
				new int[]{-1,3,40},
				new int[]{19,0,29},
				new int[]{53,0,97}};
			s = 41;
			actionTable[s] = new int[][]{
				new int[]{-1,3,41},
				new int[]{19,0,31},
				new int[]{53,0,98}};
			s = 42;
			actionTable[s] = new int[][]{
				new int[]{-1,3,42},
				new int[]{15,0,47}};
			s = 43;
			actionTable[s] = new int[][]{
				new int[]{-1,3,43},
				new int[]{15,0,47}};
			s = 44;
			actionTable[s] = new int[][]{
				new int[]{-1,3,44},
				new int[]{15,0,47}};
			s = 45;
			actionTable[s] = new int[][]{
				new int[]{-1,3,45},
				new int[]{53,0,7}};
			s = 46;
			actionTable[s] = new int[][]{
				new int[]{-1,3,46},
				new int[]{21,0,106}};
			// State 47 reduces by rule 34 unless token 53 follows, in which case it shifts to 7.
			// Because the fallback is a reduce rather than an error, errors[47] (13, a two-item
			// text) only comes into play after the reduction leads somewhere that rejects the
			// token.
			s = 47;
			actionTable[s] = new int[][]{
				new int[]{-1,1,34},
				new int[]{53,0,7}};
			s = 48;
			actionTable[s] = new int[][]{
				new int[]{-1,3,48},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 49;
			actionTable[s] = new int[][]{
				new int[]{-1,1,86}};
			s = 50;
			actionTable[s] = new int[][]{
				new int[]{-1,1,87}};
			s = 51;
			actionTable[s] = new int[][]{
				new int[]{-1,1,88}};
			s = 52;
			actionTable[s] = new int[][]{
				new int[]{-1,3,52},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 53;
			actionTable[s] = new int[][]{
				new int[]{-1,3,53},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 54;
			actionTable[s] = new int[][]{
				new int[]{-1,3,54},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 55;
			actionTable[s] = new int[][]{
				new int[]{-1,1,81}};
			s = 56;
			actionTable[s] = new int[][]{
				new int[]{-1,1,82}};
			s = 57;
			actionTable[s] = new int[][]{
				new int[]{-1,1,84}};
			// State 58 decides on a single lookahead: token 15 shifts to 120, and anything else
			// reduces by rule 89. State 120 then shifts the ten expression-start tokens but falls
			// back to reducing by 103. That is why errors[120] is 35, the variant of the
			// expression text that also lists a closing token.
			s = 58;
			actionTable[s] = new int[][]{
				new int[]{-1,1,89},
				new int[]{15,0,120}};
			// State 59 reduces on every token, by rule 99 when the token is 19 and by rule 95
			// otherwise. Action-1 rows keyed to a specific token let one state choose between
			// reductions by lookahead. States 66, 80 and 193 use the same arrangement with token
			// 19.
			s = 59;
			actionTable[s] = new int[][]{
				new int[]{-1,1,95},
				new int[]{19,1,99}};
			s = 60;
			actionTable[s] = new int[][]{
				new int[]{-1,1,83}};
			s = 61;
			actionTable[s] = new int[][]{
				new int[]{-1,1,85}};
			s = 62;
			actionTable[s] = new int[][]{
				new int[]{-1,1,156}};
			s = 63;
			actionTable[s] = new int[][]{
				new int[]{-1,1,158}};
			s = 64;
			actionTable[s] = new int[][]{
				new int[]{-1,1,108},
				new int[]{23,0,121}};
			s = 65;
			actionTable[s] = new int[][]{
				new int[]{-1,3,65},
				new int[]{19,0,122}};
			s = 66;
			actionTable[s] = new int[][]{
				new int[]{-1,1,98},
				new int[]{19,1,102}};
			s = 67;
			actionTable[s] = new int[][]{
				new int[]{-1,1,110}};
			s = 68;
			actionTable[s] = new int[][]{
				new int[]{-1,1,112}};
			// States 69 to 78 form a ladder. Each first shifts its own operator tokens, whose
			// targets 123 to 140 each read a right-hand operand. If none of those tokens follows,
			// each state reduces, by rules 116, 119, 122, 127, 130, 132, 134, 136, 138 and 140 in
			// order. errors for these states runs from 20 to 29, and each of those texts is a
			// strict subset of the one before it.
			s = 69;
			actionTable[s] = new int[][]{
				new int[]{-1,1,116},
				new int[]{41,0,123},
				new int[]{42,0,124},
				new int[]{46,0,125}};
			s = 70;
			actionTable[s] = new int[][]{
				new int[]{-1,1,119},
				new int[]{39,0,126},
				new int[]{40,0,127}};
			s = 71;
			actionTable[s] = new int[][]{
				new int[]{-1,1,122},
				new int[]{47,0,128},
				new int[]{48,0,129}};
			s = 72;
			actionTable[s] = new int[][]{
				new int[]{-1,1,127},
				new int[]{33,0,130},
				new int[]{34,0,131},
				new int[]{36,0,132},
				new int[]{37,0,133}};
			s = 73;
			actionTable[s] = new int[][]{
				new int[]{-1,1,130},
				new int[]{35,0,134},
				new int[]{38,0,135}};
			s = 74;
			actionTable[s] = new int[][]{
				new int[]{-1,1,132},
				new int[]{43,0,136}};
			s = 75;
			actionTable[s] = new int[][]{
				new int[]{-1,1,134},
				new int[]{45,0,137}};
			s = 76;
			actionTable[s] = new int[][]{
				new int[]{-1,1,136},
				new int[]{44,0,138}};
			s = 77;
			actionTable[s] = new int[][]{
				new int[]{-1,1,138},
				new int[]{31,0,139}};
			s = 78;
			actionTable[s] = new int[][]{
				new int[]{-1,1,140},
				new int[]{32,0,140}};
			// State 79 accepts only token 20, which shifts to 141, and 141 reduces by 45. State 79
			// is the fallback target of gotoTable[61]. That goto's other rows lead 31 to 85 and 52
			// to 117, and each of those likewise waits for one specific token before continuing.
			s = 79;
			actionTable[s] = new int[][]{
				new int[]{-1,3,79},
				new int[]{20,0,141}};
			s = 80;
			actionTable[s] = new int[][]{
				new int[]{-1,1,96},
				new int[]{19,1,100}};
			s = 81;
			actionTable[s] = new int[][]{
				new int[]{-1,1,14}};
			s = 82;
			actionTable[s] = new int[][]{
				new int[]{-1,3,82},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 83;
			actionTable[s] = new int[][]{
				new int[]{-1,3,83},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 84;
			actionTable[s] = new int[][]{
				new int[]{-1,3,84},
				new int[]{21,0,144}};
			s = 85;
			actionTable[s] = new int[][]{
				new int[]{-1,3,85},
				new int[]{20,0,145}};
			s = 86;
			actionTable[s] = new int[][]{
				new int[]{-1,1,13}};
			s = 87;
			actionTable[s] = new int[][]{
				new int[]{-1,3,87},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 88;
			actionTable[s] = new int[][]{
				new int[]{-1,3,88},
				new int[]{21,0,147}};
			s = 89;
			actionTable[s] = new int[][]{
				new int[]{-1,1,16}};
			s = 90;
			actionTable[s] = new int[][]{
				new int[]{-1,3,90},
				new int[]{21,0,148}};
			s = 91;
			actionTable[s] = new int[][]{
				new int[]{-1,1,15}};
			s = 92;
			actionTable[s] = new int[][]{
				new int[]{-1,3,92},
				new int[]{21,0,149}};
			s = 93;
			actionTable[s] = new int[][]{
				new int[]{-1,3,93},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 94;
			actionTable[s] = new int[][]{
				new int[]{-1,3,94},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 95;
			actionTable[s] = new int[][]{
				new int[]{-1,3,95},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 96;
			actionTable[s] = new int[][]{
				new int[]{-1,3,96},
				new int[]{15,0,47}};
			s = 97;
			actionTable[s] = new int[][]{
				new int[]{-1,3,97},
				new int[]{15,0,47}};
			s = 98;
			actionTable[s] = new int[][]{
				new int[]{-1,3,98},
				new int[]{15,0,47}};
			s = 99;
			actionTable[s] = new int[][]{
				new int[]{-1,3,99},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 100;
			actionTable[s] = new int[][]{
				new int[]{-1,3,100},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 101;
			actionTable[s] = new int[][]{
				new int[]{-1,3,101},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 102;
			actionTable[s] = new int[][]{
				new int[]{-1,3,102},
				new int[]{18,0,159},
				new int[]{53,0,7}};
			s = 103;
			actionTable[s] = new int[][]{
				new int[]{-1,1,9}};
			s = 104;
			actionTable[s] = new int[][]{
				new int[]{-1,3,104},
				new int[]{19,0,29},
				new int[]{53,0,161}};
			s = 105;
			actionTable[s] = new int[][]{
				new int[]{-1,3,105},
				new int[]{19,0,31},
				new int[]{53,0,162}};
			s = 106;
			actionTable[s] = new int[][]{
				new int[]{-1,1,7}};
			s = 107;
			actionTable[s] = new int[][]{
				new int[]{-1,3,107},
				new int[]{16,0,163}};
			// State 108 reduces by rule 35 unless token 22 follows. Token 22 shifts to 164, which
			// again needs token 53 (shifting to 7). From 164, gotoTable[16] leads to 110 and
			// gotoTable[12] leads to 222, which reduces by 37. So a sequence separated by token 22
			// is read one element per pass.
			s = 108;
			actionTable[s] = new int[][]{
				new int[]{-1,1,35},
				new int[]{22,0,164}};
			s = 109;
			actionTable[s] = new int[][]{
				new int[]{-1,1,36}};
			s = 110;
			actionTable[s] = new int[][]{
				new int[]{-1,3,110},
				new int[]{19,0,29},
				new int[]{53,0,165}};
			s = 111;
			actionTable[s] = new int[][]{
				new int[]{-1,3,111},
				new int[]{19,0,31},
				new int[]{53,0,166}};
			// State 112 has seventeen shift rows, as many as state 192. Token 17 shifts back to
			// 112 itself, so a nested opening re-enters this same state. States 192, 254, 255,
			// 266, 270, 271 and 274 share most of these rows. That is why gotoTable entries 18,
			// 44, 48 and 65 list that same group as source states, with 44 and 65 adding state
			// 168.
			s = 112;
			actionTable[s] = new int[][]{
				new int[]{-1,3,112},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,170},
				new int[]{7,0,171},
				new int[]{11,0,172},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{18,0,173},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 113;
			actionTable[s] = new int[][]{
				new int[]{-1,1,42}};
			s = 114;
			actionTable[s] = new int[][]{
				new int[]{-1,1,41}};
			s = 115;
			actionTable[s] = new int[][]{
				new int[]{-1,1,21}};
			s = 116;
			actionTable[s] = new int[][]{
				new int[]{-1,1,40}};
			s = 117;
			actionTable[s] = new int[][]{
				new int[]{-1,3,117},
				new int[]{16,0,193}};
			s = 118;
			actionTable[s] = new int[][]{
				new int[]{-1,1,109}};
			s = 119;
			actionTable[s] = new int[][]{
				new int[]{-1,1,111}};
			s = 120;
			actionTable[s] = new int[][]{
				new int[]{-1,1,103},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 121;
			actionTable[s] = new int[][]{
				new int[]{-1,3,121},
				new int[]{53,0,197}};
			s = 122;
			actionTable[s] = new int[][]{
				new int[]{-1,3,122},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 123;
			actionTable[s] = new int[][]{
				new int[]{-1,3,123},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 124;
			actionTable[s] = new int[][]{
				new int[]{-1,3,124},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 125;
			actionTable[s] = new int[][]{
				new int[]{-1,3,125},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 126;
			actionTable[s] = new int[][]{
				new int[]{-1,3,126},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 127;
			actionTable[s] = new int[][]{
				new int[]{-1,3,127},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 128;
			actionTable[s] = new int[][]{
				new int[]{-1,3,128},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 129;
			actionTable[s] = new int[][]{
				new int[]{-1,3,129},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 130;
			actionTable[s] = new int[][]{
				new int[]{-1,3,130},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 131;
			actionTable[s] = new int[][]{
				new int[]{-1,3,131},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 132;
			actionTable[s] = new int[][]{
				new int[]{-1,3,132},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 133;
			actionTable[s] = new int[][]{
				new int[]{-1,3,133},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 134;
			actionTable[s] = new int[][]{
				new int[]{-1,3,134},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 135;
			actionTable[s] = new int[][]{
				new int[]{-1,3,135},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 136;
			actionTable[s] = new int[][]{
				new int[]{-1,3,136},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 137;
			actionTable[s] = new int[][]{
				new int[]{-1,3,137},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 138;
			actionTable[s] = new int[][]{
				new int[]{-1,3,138},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 139;
			actionTable[s] = new int[][]{
				new int[]{-1,3,139},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 140;
			actionTable[s] = new int[][]{
				new int[]{-1,3,140},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 141;
			actionTable[s] = new int[][]{
				new int[]{-1,1,45}};
			s = 142;
			actionTable[s] = new int[][]{
				new int[]{-1,1,54}};
			s = 143;
			actionTable[s] = new int[][]{
				new int[]{-1,1,23}};
			s = 144;
			actionTable[s] = new int[][]{
				new int[]{-1,1,18}};
			s = 145;
			actionTable[s] = new int[][]{
				new int[]{-1,1,44}};
			s = 146;
			actionTable[s] = new int[][]{
				new int[]{-1,1,22}};
			s = 147;
			actionTable[s] = new int[][]{
				new int[]{-1,1,17}};
			s = 148;
			actionTable[s] = new int[][]{
				new int[]{-1,1,20}};
			s = 149;
			actionTable[s] = new int[][]{
				new int[]{-1,1,19}};
			s = 150;
			actionTable[s] = new int[][]{
				new int[]{-1,1,27}};
			s = 151;
			actionTable[s] = new int[][]{
				new int[]{-1,1,29}};
			s = 152;
			actionTable[s] = new int[][]{
				new int[]{-1,1,28}};
			s = 153;
			actionTable[s] = new int[][]{
				new int[]{-1,3,153},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 154;
			actionTable[s] = new int[][]{
				new int[]{-1,3,154},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 155;
			actionTable[s] = new int[][]{
				new int[]{-1,3,155},
				new int[]{17,0,112},
				new int[]{21,0,113}};
			s = 156;
			actionTable[s] = new int[][]{
				new int[]{-1,1,24}};
			s = 157;
			actionTable[s] = new int[][]{
				new int[]{-1,1,26}};
			s = 158;
			actionTable[s] = new int[][]{
				new int[]{-1,1,25}};
			s = 159;
			actionTable[s] = new int[][]{
				new int[]{-1,1,8}};
			s = 160;
			actionTable[s] = new int[][]{
				new int[]{-1,1,10}};
			s = 161;
			actionTable[s] = new int[][]{
				new int[]{-1,3,161},
				new int[]{21,0,220}};
			s = 162;
			actionTable[s] = new int[][]{
				new int[]{-1,3,162},
				new int[]{21,0,221}};
			s = 163;
			actionTable[s] = new int[][]{
				new int[]{-1,1,33}};
			s = 164;
			actionTable[s] = new int[][]{
				new int[]{-1,3,164},
				new int[]{53,0,7}};
			s = 165;
			actionTable[s] = new int[][]{
				new int[]{-1,1,39}};
			s = 166;
			actionTable[s] = new int[][]{
				new int[]{-1,1,38}};
			s = 167;
			actionTable[s] = new int[][]{
				new int[]{-1,3,167},
				new int[]{21,0,223}};
			// State 168 shifts eight expression-start tokens but not 30 or 40. This matches
			// errors[168], which is 36, a text with two fewer items than text 9. Its gotos go
			// through gotoTable[44] to 188 and through gotoTable[65] to 224.
			s = 168;
			actionTable[s] = new int[][]{
				new int[]{-1,3,168},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 169;
			actionTable[s] = new int[][]{
				new int[]{-1,3,169},
				new int[]{21,0,225}};
			s = 170;
			actionTable[s] = new int[][]{
				new int[]{-1,3,170},
				new int[]{15,0,226}};
			s = 171;
			actionTable[s] = new int[][]{
				new int[]{-1,3,171},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{21,0,227},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 172;
			actionTable[s] = new int[][]{
				new int[]{-1,3,172},
				new int[]{15,0,229}};
			s = 173;
			actionTable[s] = new int[][]{
				new int[]{-1,1,47}};
			s = 174;
			actionTable[s] = new int[][]{
				new int[]{-1,1,74}};
			s = 175;
			actionTable[s] = new int[][]{
				new int[]{-1,1,63}};
			s = 176;
			actionTable[s] = new int[][]{
				new int[]{-1,1,163}};
			s = 177;
			actionTable[s] = new int[][]{
				new int[]{-1,1,55}};
			s = 178;
			actionTable[s] = new int[][]{
				new int[]{-1,1,56}};
			s = 179;
			actionTable[s] = new int[][]{
				new int[]{-1,1,67}};
			s = 180;
			actionTable[s] = new int[][]{
				new int[]{-1,1,68}};
			s = 181;
			actionTable[s] = new int[][]{
				new int[]{-1,1,66}};
			s = 182;
			actionTable[s] = new int[][]{
				new int[]{-1,1,64}};
			s = 183;
			actionTable[s] = new int[][]{
				new int[]{-1,1,65}};
			s = 184;
			actionTable[s] = new int[][]{
				new int[]{-1,1,57}};
			s = 185;
			actionTable[s] = new int[][]{
				new int[]{-1,1,58}};
			s = 186;
			actionTable[s] = new int[][]{
				new int[]{-1,1,59}};
			s = 187;
			actionTable[s] = new int[][]{
				new int[]{-1,3,187},
				new int[]{21,0,230}};
			s = 188;
			actionTable[s] = new int[][]{
				new int[]{-1,3,188},
				new int[]{23,0,121}};
			// State 189 always reduces, but by three different rules: 93 on token 21, 98 on token
			// 23, and 102 otherwise. It is reached from 112 and its peers through gotoTable[48].
			// The same parsed prefix therefore becomes one of three constructs, decided only by
			// the next token.
			s = 189;
			actionTable[s] = new int[][]{
				new int[]{-1,1,102},
				new int[]{21,1,93},
				new int[]{23,1,98}};
			s = 190;
			actionTable[s] = new int[][]{
				new int[]{-1,1,92}};
			// State 191 mixes both kinds of action. Tokens 24 to 29 shift to 231 to 236 and token
			// 53 shifts to 237. Token 21 reduces by 141, token 23 by 96, and anything else by 100.
			// State 224, reached from 168 through gotoTable[65], has the same rows except that
			// token 21 reduces by 142 and token 53 goes to 245.
			s = 191;
			actionTable[s] = new int[][]{
				new int[]{-1,1,100},
				new int[]{21,1,141},
				new int[]{23,1,96},
				new int[]{24,0,231},
				new int[]{25,0,232},
				new int[]{26,0,233},
				new int[]{27,0,234},
				new int[]{28,0,235},
				new int[]{29,0,236},
				new int[]{53,0,237}};
			s = 192;
			actionTable[s] = new int[][]{
				new int[]{-1,3,192},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,170},
				new int[]{7,0,171},
				new int[]{11,0,172},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{18,0,240},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 193;
			actionTable[s] = new int[][]{
				new int[]{-1,1,97},
				new int[]{19,1,101}};
			s = 194;
			actionTable[s] = new int[][]{
				new int[]{-1,3,194},
				new int[]{16,0,242}};
			// State 195 reduces by rule 104 unless token 22 follows. Token 22 shifts to 243, which
			// starts a new expression. gotoTable[61] then takes 243 to 252, which reduces by 106,
			// so each extra element after token 22 is folded in before the list is closed.
			s = 195;
			actionTable[s] = new int[][]{
				new int[]{-1,1,104},
				new int[]{22,0,243}};
			s = 196;
			actionTable[s] = new int[][]{
				new int[]{-1,1,105}};
			s = 197;
			actionTable[s] = new int[][]{
				new int[]{-1,1,157}};
			s = 198;
			actionTable[s] = new int[][]{
				new int[]{-1,3,198},
				new int[]{20,0,244}};
			s = 199;
			actionTable[s] = new int[][]{
				new int[]{-1,1,113}};
			s = 200;
			actionTable[s] = new int[][]{
				new int[]{-1,1,114}};
			s = 201;
			actionTable[s] = new int[][]{
				new int[]{-1,1,115}};
			s = 202;
			// States 202 to 216 repeat the ladder's shift rows after an operator and its right
			// operand have been read. For example, gotoTable[51] takes 126 to 202, and 202 shifts
			// 41, 42 and 46 exactly as state 69 does, reducing by 117 instead of 116. A further
			// operator of the same level can therefore continue the chain.
			actionTable[s] = new int[][]{
				new int[]{-1,1,117},
				new int[]{41,0,123},
				new int[]{42,0,124},
				new int[]{46,0,125}};
			s = 203;
			actionTable[s] = new int[][]{
				new int[]{-1,1,118},
				new int[]{41,0,123},
				new int[]{42,0,124},
				new int[]{46,0,125}};
			s = 204;
			actionTable[s] = new int[][]{
				new int[]{-1,1,120},
				new int[]{39,0,126},
				new int[]{40,0,127}};
			s = 205;
			actionTable[s] = new int[][]{
				new int[]{-1,1,121},
				new int[]{39,0,126},
				new int[]{40,0,127}};
			s = 206;
			actionTable[s] = new int[][]{
				new int[]{-1,1,123},
				new int[]{47,0,128},
				new int[]{48,0,129}};
			s = 207;
			actionTable[s] = new int[][]{
				new int[]{-1,1,124},
				new int[]{47,0,128},
				new int[]{48,0,129}};
			s = 208;
			actionTable[s] = new int[][]{
				new int[]{-1,1,125},
				new int[]{47,0,128},
				new int[]{48,0,129}};
			s = 209;
			actionTable[s] = new int[][]{
				new int[]{-1,1,126},
				new int[]{47,0,128},
				new int[]{48,0,129}};
			s = 210;
			actionTable[s] = new int[][]{
				new int[]{-1,1,128},
				new int[]{33,0,130},
				new int[]{34,0,131},
				new int[]{36,0,132},
				new int[]{37,0,133}};
			s = 211;
			actionTable[s] = new int[][]{
				new int[]{-1,1,129},
				new int[]{33,0,130},
				new int[]{34,0,131},
				new int[]{36,0,132},
				new int[]{37,0,133}};
			s = 212;
			actionTable[s] = new int[][]{
				new int[]{-1,1,131},
				new int[]{35,0,134},
				new int[]{38,0,135}};
			s = 213;
			actionTable[s] = new int[][]{
				new int[]{-1,1,133},
				new int[]{43,0,136}};
			s = 214;
			actionTable[s] = new int[][]{
				new int[]{-1,1,135},
				new int[]{45,0,137}};
			s = 215;
			actionTable[s] = new int[][]{
				new int[]{-1,1,137},
				new int[]{44,0,138}};
			// State 216 shifts token 31 to state 139, the same target state 77 uses. gotoTable[59]
			// then leads 140 back to 216, so a run of tokens 31 and 32 keeps cycling through 139,
			// 140, 215 and 216 before the fallback reduce by 139 ends it.
			s = 216;
			actionTable[s] = new int[][]{
				new int[]{-1,1,139},
				new int[]{31,0,139}};
			s = 217;
			actionTable[s] = new int[][]{
				new int[]{-1,1,30}};
			s = 218;
			actionTable[s] = new int[][]{
				new int[]{-1,1,32}};
			s = 219;
			actionTable[s] = new int[][]{
				new int[]{-1,1,31}};
			s = 220;
			actionTable[s] = new int[][]{
				new int[]{-1,1,12}};
			s = 221;
			actionTable[s] = new int[][]{
				new int[]{-1,1,11}};
			s = 222;
			actionTable[s] = new int[][]{
				new int[]{-1,1,37}};
			s = 223;
			actionTable[s] = new int[][]{
				new int[]{-1,1,70}};
			s = 224;
			actionTable[s] = new int[][]{
				new int[]{-1,1,100},
				new int[]{21,1,142},
				new int[]{23,1,96},
				new int[]{24,0,231},
				new int[]{25,0,232},
				new int[]{26,0,233},
				new int[]{27,0,234},
				new int[]{28,0,235},
				new int[]{29,0,236},
				new int[]{53,0,245}};
			s = 225;
			actionTable[s] = new int[][]{
				new int[]{-1,1,71}};
			s = 226;
			actionTable[s] = new int[][]{
				new int[]{-1,3,226},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 227;
			actionTable[s] = new int[][]{
				new int[]{-1,1,72}};
			s = 228;
			actionTable[s] = new int[][]{
				new int[]{-1,3,228},
				new int[]{21,0,248}};
			s = 229;
			actionTable[s] = new int[][]{
				new int[]{-1,3,229},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 230;
			actionTable[s] = new int[][]{
				new int[]{-1,1,75}};
			s = 231;
			actionTable[s] = new int[][]{
				new int[]{-1,1,150}};
			s = 232;
			actionTable[s] = new int[][]{
				new int[]{-1,1,151}};
			s = 233;
			actionTable[s] = new int[][]{
				new int[]{-1,1,152}};
			s = 234;
			actionTable[s] = new int[][]{
				new int[]{-1,1,153}};
			s = 235;
			actionTable[s] = new int[][]{
				new int[]{-1,1,154}};
			s = 236;
			actionTable[s] = new int[][]{
				new int[]{-1,1,155}};
			// Tokens 24 to 29 lead to states 231 to 236, and each of those only reduces, by rules
			// 150 to 155 in the same order. For example, token 26 shifts to 233, which then
			// reduces by 152. State 237 reduces by 143 when none of the six follows, and
			// gotoTable[63] takes 237 to 250 after one of them has been reduced.
			s = 237;
			actionTable[s] = new int[][]{
				new int[]{-1,1,143},
				new int[]{24,0,231},
				new int[]{25,0,232},
				new int[]{26,0,233},
				new int[]{27,0,234},
				new int[]{28,0,235},
				new int[]{29,0,236}};
			s = 238;
			actionTable[s] = new int[][]{
				new int[]{-1,1,145}};
			s = 239;
			actionTable[s] = new int[][]{
				new int[]{-1,3,239},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 240;
			actionTable[s] = new int[][]{
				new int[]{-1,1,48}};
			s = 241;
			actionTable[s] = new int[][]{
				new int[]{-1,1,164}};
			s = 242;
			actionTable[s] = new int[][]{
				new int[]{-1,1,107}};
			s = 243;
			actionTable[s] = new int[][]{
				new int[]{-1,3,243},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 244;
			actionTable[s] = new int[][]{
				new int[]{-1,1,94}};
			s = 245;
			actionTable[s] = new int[][]{
				new int[]{-1,1,144},
				new int[]{24,0,231},
				new int[]{25,0,232},
				new int[]{26,0,233},
				new int[]{27,0,234},
				new int[]{28,0,235},
				new int[]{29,0,236}};
			s = 246;
			actionTable[s] = new int[][]{
				new int[]{-1,1,146}};
			s = 247;
			actionTable[s] = new int[][]{
				new int[]{-1,3,247},
				new int[]{16,0,254}};
			s = 248;
			actionTable[s] = new int[][]{
				new int[]{-1,1,73}};
			s = 249;
			actionTable[s] = new int[][]{
				new int[]{-1,3,249},
				new int[]{16,0,255}};
			s = 250;
			actionTable[s] = new int[][]{
				new int[]{-1,1,147}};
			s = 251;
			actionTable[s] = new int[][]{
				new int[]{-1,1,149}};
			s = 252;
			actionTable[s] = new int[][]{
				new int[]{-1,1,106}};
			s = 253;
			actionTable[s] = new int[][]{
				new int[]{-1,1,148}};
			// States 254, 270, 271 and 274 send tokens 4 and 11 to 256 and 257, while 255 and 266
			// send the same tokens to 170 and 172. The two paths exist so that, through
			// gotoTable[24], a construct finished from 254 lands in 259 and one finished from 270
			// lands in 272. Both of those states then require token 3.
			s = 254;
			actionTable[s] = new int[][]{
				new int[]{-1,3,254},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,256},
				new int[]{7,0,171},
				new int[]{11,0,257},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 255;
			actionTable[s] = new int[][]{
				new int[]{-1,3,255},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,170},
				new int[]{7,0,171},
				new int[]{11,0,172},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 256;
			actionTable[s] = new int[][]{
				new int[]{-1,3,256},
				new int[]{15,0,264}};
			s = 257;
			actionTable[s] = new int[][]{
				new int[]{-1,3,257},
				new int[]{15,0,265}};
			s = 258;
			actionTable[s] = new int[][]{
				new int[]{-1,1,76}};
			s = 259;
			actionTable[s] = new int[][]{
				new int[]{-1,3,259},
				new int[]{3,0,266}};
			// State 260 reduces by rule 60 when token 3 follows and by rule 56 otherwise. It is
			// reached only from 254, 270, 271 and 274 through gotoTable[25]; from any other state
			// that goto's fallback leads to 178, which reduces by 56 on any token. A token 3 here
			// is therefore resolved by reduction instead of being reported as an error.
			s = 260;
			actionTable[s] = new int[][]{
				new int[]{-1,1,56},
				new int[]{3,1,60}};
			s = 261;
			actionTable[s] = new int[][]{
				new int[]{-1,1,61}};
			s = 262;
			actionTable[s] = new int[][]{
				new int[]{-1,1,62}};
			s = 263;
			actionTable[s] = new int[][]{
				new int[]{-1,1,79}};
			s = 264;
			actionTable[s] = new int[][]{
				new int[]{-1,3,264},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 265;
			actionTable[s] = new int[][]{
				new int[]{-1,3,265},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{30,0,53},
				new int[]{40,0,54},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 266;
			actionTable[s] = new int[][]{
				new int[]{-1,3,266},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,170},
				new int[]{7,0,171},
				new int[]{11,0,172},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 267;
			actionTable[s] = new int[][]{
				new int[]{-1,3,267},
				new int[]{16,0,270}};
			s = 268;
			actionTable[s] = new int[][]{
				new int[]{-1,3,268},
				new int[]{16,0,271}};
			s = 269;
			actionTable[s] = new int[][]{
				new int[]{-1,1,77}};
			s = 270;
			actionTable[s] = new int[][]{
				new int[]{-1,3,270},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,256},
				new int[]{7,0,171},
				new int[]{11,0,257},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			s = 271;
			actionTable[s] = new int[][]{
				new int[]{-1,3,271},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,256},
				new int[]{7,0,171},
				new int[]{11,0,257},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			// State 272 accepts only token 3, shifting to 274, just as 259 accepts only token 3,
			// shifting to 266. errors[259] and errors[272] are both 45, a one-item text. State 274
			// has the same rows as 270, and its construct ends through gotoTable[24] in 275.
			s = 272;
			actionTable[s] = new int[][]{
				new int[]{-1,3,272},
				new int[]{3,0,274}};
			s = 273;
			actionTable[s] = new int[][]{
				new int[]{-1,1,80}};
			s = 274;
			actionTable[s] = new int[][]{
				new int[]{-1,3,274},
				new int[]{0,0,167},
				new int[]{1,0,168},
				new int[]{2,0,169},
				new int[]{4,0,256},
				new int[]{7,0,171},
				new int[]{11,0,257},
				new int[]{12,0,49},
				new int[]{13,0,50},
				new int[]{14,0,51},
				new int[]{15,0,52},
				new int[]{17,0,112},
				new int[]{21,0,174},
				new int[]{49,0,55},
				new int[]{50,0,56},
				new int[]{52,0,57},
				new int[]{53,0,58}};
			// 275 is the highest state number, and it reduces by rule 78 unconditionally. Adding a
			// state after it also requires raising the 276 used to size actionTable.
			s = 275;
			actionTable[s] = new int[][]{
				new int[]{-1,1,78}};

			// There is one entry per nonterminal, 69 in all. Each row is {fromState, toState}.
			// After a reduction, the row whose first value matches the state now on top is used;
			// if none matches, the -1 fallback row is used, and the parser moves to toState.
			gotoTable = new int[69][][];

			// This entry has only a fallback: completing this symbol from any state moves to state
			// 8, the state holding the accept row.
			s = 0;
			gotoTable[s] = new int[][]{
				new int[]{-1,8}};
			s = 1;
			gotoTable[s] = new int[][]{
				new int[]{-1,9},
				new int[]{16,33}};
			s = 2;
			gotoTable[s] = new int[][]{
				new int[]{-1,10}};
			s = 3;
			gotoTable[s] = new int[][]{
				new int[]{-1,11}};
			s = 4;
			gotoTable[s] = new int[][]{
				new int[]{-1,46}};
			s = 5;
			gotoTable[s] = new int[][]{
				new int[]{-1,102}};
			s = 6;
			gotoTable[s] = new int[][]{
				new int[]{-1,103},
				new int[]{102,160}};
			s = 7;
			gotoTable[s] = new int[][]{
				new int[]{-1,12}};
			s = 8;
			gotoTable[s] = new int[][]{
				new int[]{-1,13}};
			// Twelve source states map to twelve different targets. Those targets, and the
			// fallback 48, are all states whose only shifts are tokens 17 and 21. They are also
			// the sources in gotoTable[14], which maps each one to its own reduce state; for
			// example, 83 leads to 143, which reduces by rule 23.
			s = 9;
			gotoTable[s] = new int[][]{
				new int[]{-1,48},
				new int[]{30,83},
				new int[]{32,87},
				new int[]{36,93},
				new int[]{37,94},
				new int[]{38,95},
				new int[]{42,99},
				new int[]{43,100},
				new int[]{44,101},
				new int[]{96,153},
				new int[]{97,154},
				new int[]{98,155}};
			s = 10;
			gotoTable[s] = new int[][]{
				new int[]{-1,107}};
			s = 11;
			gotoTable[s] = new int[][]{
				new int[]{-1,108}};
			s = 12;
			gotoTable[s] = new int[][]{
				new int[]{-1,109},
				new int[]{164,222}};
			s = 13;
			gotoTable[s] = new int[][]{
				new int[]{-1,114}};
			s = 14;
			gotoTable[s] = new int[][]{
				new int[]{-1,115},
				new int[]{83,143},
				new int[]{87,146},
				new int[]{93,150},
				new int[]{94,151},
				new int[]{95,152},
				new int[]{99,156},
				new int[]{100,157},
				new int[]{101,158},
				new int[]{153,217},
				new int[]{154,218},
				new int[]{155,219}};
			// A {-1,-1} row means the symbol has no goto from any state. Entries 15, 19, 20, 26,
			// 41 and 66 contain only this row.
			s = 15;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			s = 16;
			gotoTable[s] = new int[][]{
				new int[]{-1,14},
				new int[]{1,17},
				new int[]{3,21},
				new int[]{4,25},
				new int[]{23,40},
				new int[]{45,104},
				new int[]{47,110},
				new int[]{102,104},
				new int[]{164,110}};
			s = 17;
			gotoTable[s] = new int[][]{
				new int[]{-1,15},
				new int[]{1,18},
				new int[]{3,22},
				new int[]{4,26},
				new int[]{23,41},
				new int[]{45,105},
				new int[]{47,111},
				new int[]{102,105},
				new int[]{164,111}};
			// Every listed source maps to the same target, 175. The rows still matter, because the
			// fallback 116 reduces by rule 40 while 175 reduces by rule 63.
			s = 18;
			gotoTable[s] = new int[][]{
				new int[]{-1,116},
				new int[]{112,175},
				new int[]{192,175},
				new int[]{254,175},
				new int[]{255,175},
				new int[]{266,175},
				new int[]{270,175},
				new int[]{271,175},
				new int[]{274,175}};
			s = 19;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			s = 20;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			s = 21;
			gotoTable[s] = new int[][]{
				new int[]{-1,84},
				new int[]{32,88},
				new int[]{34,90},
				new int[]{35,92}};
			s = 22;
			gotoTable[s] = new int[][]{
				new int[]{-1,176},
				new int[]{192,241}};
			s = 23;
			gotoTable[s] = new int[][]{
				new int[]{-1,177},
				new int[]{254,258},
				new int[]{255,263},
				new int[]{266,269},
				new int[]{270,258},
				new int[]{271,263},
				new int[]{274,269}};
			s = 24;
			gotoTable[s] = new int[][]{
				new int[]{-1,259},
				new int[]{270,272},
				new int[]{271,273},
				new int[]{274,275}};
			s = 25;
			gotoTable[s] = new int[][]{
				new int[]{-1,178},
				new int[]{254,260},
				new int[]{270,260},
				new int[]{271,260},
				new int[]{274,260}};
			s = 26;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			s = 27;
			gotoTable[s] = new int[][]{
				new int[]{-1,179}};
			s = 28;
			gotoTable[s] = new int[][]{
				new int[]{-1,180}};
			s = 29;
			gotoTable[s] = new int[][]{
				new int[]{-1,181}};
			s = 30;
			gotoTable[s] = new int[][]{
				new int[]{-1,182}};
			s = 31;
			gotoTable[s] = new int[][]{
				new int[]{-1,183}};
			s = 32;
			gotoTable[s] = new int[][]{
				new int[]{-1,184}};
			s = 33;
			gotoTable[s] = new int[][]{
				new int[]{-1,185}};
			s = 34;
			gotoTable[s] = new int[][]{
				new int[]{-1,261}};
			s = 35;
			gotoTable[s] = new int[][]{
				new int[]{-1,186}};
			s = 36;
			gotoTable[s] = new int[][]{
				new int[]{-1,262}};
			s = 37;
			gotoTable[s] = new int[][]{
				new int[]{-1,59}};
			s = 38;
			gotoTable[s] = new int[][]{
				new int[]{-1,60}};
			s = 39;
			gotoTable[s] = new int[][]{
				new int[]{-1,61}};
			s = 40;
			gotoTable[s] = new int[][]{
				new int[]{-1,62}};
			s = 41;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			s = 42;
			gotoTable[s] = new int[][]{
				new int[]{-1,187}};
			s = 43;
			gotoTable[s] = new int[][]{
				new int[]{-1,63}};
			s = 44;
			gotoTable[s] = new int[][]{
				new int[]{-1,64},
				new int[]{112,188},
				new int[]{168,188},
				new int[]{192,188},
				new int[]{254,188},
				new int[]{255,188},
				new int[]{266,188},
				new int[]{270,188},
				new int[]{271,188},
				new int[]{274,188}};
			s = 45;
			gotoTable[s] = new int[][]{
				new int[]{-1,65}};
			s = 46;
			gotoTable[s] = new int[][]{
				new int[]{-1,194}};
			s = 47;
			gotoTable[s] = new int[][]{
				new int[]{-1,195}};
			s = 48;
			gotoTable[s] = new int[][]{
				new int[]{-1,66},
				new int[]{112,189},
				new int[]{192,189},
				new int[]{254,189},
				new int[]{255,189},
				new int[]{266,189},
				new int[]{270,189},
				new int[]{271,189},
				new int[]{274,189}};
			s = 49;
			gotoTable[s] = new int[][]{
				new int[]{-1,67}};
			// Entries 50 to 60 mirror the operator ladder. Their fallbacks run from 68 to 78 in
			// order, and their explicit rows send each operator state to its continuation. For
			// example, gotoTable[53] takes 130 to 206, which shifts 47 and 48 again just as state
			// 71 does.
			s = 50;
			gotoTable[s] = new int[][]{
				new int[]{-1,68},
				new int[]{53,118},
				new int[]{54,119},
				new int[]{123,199},
				new int[]{124,200},
				new int[]{125,201}};
			s = 51;
			gotoTable[s] = new int[][]{
				new int[]{-1,69},
				new int[]{126,202},
				new int[]{127,203}};
			s = 52;
			gotoTable[s] = new int[][]{
				new int[]{-1,70},
				new int[]{128,204},
				new int[]{129,205}};
			s = 53;
			gotoTable[s] = new int[][]{
				new int[]{-1,71},
				new int[]{130,206},
				new int[]{131,207},
				new int[]{132,208},
				new int[]{133,209}};
			s = 54;
			gotoTable[s] = new int[][]{
				new int[]{-1,72},
				new int[]{134,210},
				new int[]{135,211}};
			s = 55;
			gotoTable[s] = new int[][]{
				new int[]{-1,73},
				new int[]{136,212}};
			s = 56;
			gotoTable[s] = new int[][]{
				new int[]{-1,74},
				new int[]{137,213}};
			s = 57;
			gotoTable[s] = new int[][]{
				new int[]{-1,75},
				new int[]{138,214}};
			s = 58;
			gotoTable[s] = new int[][]{
				new int[]{-1,76},
				new int[]{139,215}};
			s = 59;
			gotoTable[s] = new int[][]{
				new int[]{-1,77},
				new int[]{140,216}};
			s = 60;
			gotoTable[s] = new int[][]{
				new int[]{-1,78}};
			// Each source here waits for a complete expression and then needs its own closing
			// token. For example, 52 goes to 117, which accepts only token 16, while 122 goes to
			// 198, which accepts only token 20. The fallback, 79, covers sources not listed.
			s = 61;
			gotoTable[s] = new int[][]{
				new int[]{-1,79},
				new int[]{31,85},
				new int[]{52,117},
				new int[]{82,142},
				new int[]{120,196},
				new int[]{122,198},
				new int[]{171,228},
				new int[]{226,247},
				new int[]{229,249},
				new int[]{239,251},
				new int[]{243,252},
				new int[]{264,267},
				new int[]{265,268}};
			s = 62;
			gotoTable[s] = new int[][]{
				new int[]{-1,190}};
			s = 63;
			gotoTable[s] = new int[][]{
				new int[]{-1,238},
				new int[]{224,246},
				new int[]{237,250},
				new int[]{245,253}};
			s = 64;
			gotoTable[s] = new int[][]{
				new int[]{-1,239}};
			s = 65;
			gotoTable[s] = new int[][]{
				new int[]{-1,80},
				new int[]{112,191},
				new int[]{168,224},
				new int[]{192,191},
				new int[]{254,191},
				new int[]{255,191},
				new int[]{266,191},
				new int[]{270,191},
				new int[]{271,191},
				new int[]{274,191}};
			s = 66;
			gotoTable[s] = new int[][]{
				new int[]{-1,-1}};
			// This entry's only row leads any state to 16, the state with state 0's shift rows and
			// the rule-1 fallback.
			s = 67;
			gotoTable[s] = new int[][]{
				new int[]{-1,16}};
			s = 68;
			gotoTable[s] = new int[][]{
				new int[]{-1,192}};

			// There are forty-six texts, selected by position 0 to 45 through errors. Each lists
			// the tokens that a group of states expects. Inserting or removing a text shifts every
			// later position, so every errors value above the change would need renumbering.
			errorMessages = new string[]{
				"expecting: 'const', 'include', 'native', 'static', 'struct', 'void', identifier, EOF",
				"expecting: identifier",
				"expecting: string literal",
				"expecting: 'void', identifier",
				"expecting: 'native', 'void', identifier",
				"expecting: '[', identifier",
				"expecting: EOF",
				"expecting: '{'",
				"expecting: '('",
				"expecting: 'true', 'false', 'null', '(', '!', '-', integer literal, fixed literal, string literal, identifier",
				"expecting: '(', ';', '='",
				"expecting: ';', '='",
				"expecting: ';'",
				"expecting: ')', identifier",
				"expecting: '{', ';'",
				"expecting: ')', '[', ']', ';', ',', '.', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '*', '/', '&', '|', '^', '%', '<<', '>>'",
				"expecting: '(', ')', '[', ']', ';', ',', '.', '=', '+=', '-=', '*=', '/=', '%=', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '*', '/', '&', '|', '^', '%', '<<', '>>', identifier",
				"expecting: ')', '[', ']', ';', ',', '.', '=', '+=', '-=', '*=', '/=', '%=', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '*', '/', '&', '|', '^', '%', '<<', '>>', identifier",
				"expecting: ')', ']', ';', ',', '.', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '*', '/', '&', '|', '^', '%', '<<', '>>'",
				"expecting: '['",
				"expecting: ')', ']', ';', ',', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '*', '/', '&', '|', '^', '%', '<<', '>>'",
				"expecting: ')', ']', ';', ',', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '+', '-', '&', '|', '^', '<<', '>>'",
				"expecting: ')', ']', ';', ',', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '&', '|', '^', '<<', '>>'",
				"expecting: ')', ']', ';', ',', '&&', '||', '<', '>', '==', '<=', '>=', '!=', '&', '|', '^'",
				"expecting: ')', ']', ';', ',', '&&', '||', '==', '!=', '&', '|', '^'",
				"expecting: ')', ']', ';', ',', '&&', '||', '&', '|', '^'",
				"expecting: ')', ']', ';', ',', '&&', '||', '|', '^'",
				"expecting: ')', ']', ';', ',', '&&', '||', '|'",
				"expecting: ')', ']', ';', ',', '&&', '||'",
				"expecting: ')', ']', ';', ',', '||'",
				"expecting: ']'",
				"expecting: '}', identifier",
				"expecting: ')'",
				"expecting: ')', ','",
				"expecting: 'break', 'const', 'continue', 'if', 'return', 'while', 'true', 'false', 'null', '(', '{', '}', ';', integer literal, fixed literal, string literal, identifier",
				"expecting: 'true', 'false', 'null', '(', ')', '!', '-', integer literal, fixed literal, string literal, identifier",
				"expecting: 'true', 'false', 'null', '(', integer literal, fixed literal, string literal, identifier",
				"expecting: 'true', 'false', 'null', '(', ';', '!', '-', integer literal, fixed literal, string literal, identifier",
				"expecting: 'break', 'const', 'continue', 'else', 'if', 'include', 'native', 'return', 'static', 'struct', 'void', 'while', 'true', 'false', 'null', '(', '{', '}', ';', integer literal, fixed literal, string literal, identifier, EOF",
				"expecting: 'break', 'const', 'continue', 'else', 'if', 'return', 'while', 'true', 'false', 'null', '(', '{', '}', ';', integer literal, fixed literal, string literal, identifier",
				"expecting: '.'",
				"expecting: '[', ';', '.'",
				"expecting: '[', ';', '.', '=', '+=', '-=', '*=', '/=', '%=', identifier",
				"expecting: ';', '=', '+=', '-=', '*=', '/=', '%='",
				"expecting: 'break', 'const', 'continue', 'if', 'return', 'while', 'true', 'false', 'null', '(', '{', ';', integer literal, fixed literal, string literal, identifier",
				"expecting: 'else'"};

			// errors holds one value per state, 276 in all, written ten per row in state order.
			// The first row covers states 0 to 9, and the last value of the third row, 9, is
			// errors[29]. Each action-3 row in actionTable carries its own state number, which is
			// the index read here.
			errors = new int[]{
				0,1,2,3,4,1,1,5,6,0,
				0,0,0,0,5,5,0,5,5,0,
				1,5,5,3,1,5,5,7,8,9,
				10,9,10,0,11,11,8,8,8,1,
				5,5,8,8,8,1,12,13,14,15,
				15,15,9,9,9,15,15,15,16,15,
				15,15,17,17,18,19,15,20,20,20,
				21,22,23,24,25,26,27,28,29,30,
				15,0,9,14,12,30,0,14,12,0,
				12,0,12,14,14,14,8,8,8,14,
				14,14,31,31,5,5,0,32,33,33,
				5,5,34,0,0,0,0,32,20,20,
				35,1,9,9,9,9,9,9,9,9,
				9,9,9,9,9,9,9,9,9,9,
				9,5,12,0,0,5,0,0,0,0,
				0,0,0,14,14,14,0,0,0,12,
				31,12,12,14,1,33,33,12,36,12,
				8,37,8,38,39,39,34,34,34,39,
				39,39,39,39,34,34,34,12,40,41,
				12,42,34,15,32,33,33,17,30,20,
				20,20,20,20,21,21,22,22,22,22,
				23,23,24,25,26,27,28,0,0,0,
				31,31,33,39,42,39,9,39,12,9,
				39,9,9,9,9,9,9,43,12,9,
				38,34,15,9,17,43,12,32,39,32,
				12,12,33,12,44,44,8,8,34,45,
				39,45,45,34,9,9,44,32,32,34,
				44,44,45,45,44,45};
		}
	}
}
