/*
 * Turns a character stream into tokens with a table-driven DFA that takes the longest match. Next
 * and Peek pull tokens through GetToken, which reads characters with GetChar and moves the DFA by
 * looking each character up in the static gotoTable. It remembers the last accepting state, and at
 * a dead end builds the token that the accept table names through one of the New methods, then
 * returns the unused lookahead to the reader with PushBack. The fields line, pos, cr, eof and text
 * carry scanning state between calls, so one Lexer instance reads one input in sequence. The
 * static constructor fills both tables once, before any instance scans.
 */
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using Galaxy_Script_Editor.AST.node;
namespace Galaxy_Script_Editor.AST.lexer {
/// <summary>
/// Tokens come out with 1-based line and column numbers, computed from the zero-based line and pos
/// counters. Subclasses can intercept tokens through Filter and feed them back through Unread.
/// </summary>
public class Lexer  {

  /// <summary>
  /// Hook run after each GetToken in Peek and Next. It may inspect or replace the pending token
  /// field, and setting it to null makes the caller fetch another token. The base version does
  /// nothing, so every token reaches the caller, whitespace and comment tokens included.
  /// </summary>
  protected virtual void Filter() {}
  /// <summary>
  /// Token already scanned but not yet consumed; null means none is pending. Peek fills it and
  /// leaves it, while Next fills it if needed and then clears it.
  /// </summary>
  protected Token token;
  /// <summary>
  /// Selects which entry of the static gotoTable and accept arrays GetToken uses. The tables hold a
  /// single entry, so only an id of 0 indexes them.
  /// </summary>
  protected Lexer.State currentState = Lexer.State.INITIAL;
  /// <summary>
  /// Source of characters. Wrapping the reader lets PushBack and Unread return characters that must
  /// be read again.
  /// </summary>
  private PushbackReader input;
  /// <summary>
  /// Zero-based line of the next character. GetChar's switch in GetToken increments it at each line
  /// break, and it is rewound after lookahead is pushed back.
  /// </summary>
  private int line;
  /// <summary>
  /// Zero-based column within the current line: the count of characters read since the last line
  /// break, reset to 0 at a break.
  /// </summary>
  private int pos;
  /// <summary>
  /// Set after a carriage return, so that a line feed right after it does not count a second line;
  /// any other character clears it.
  /// </summary>
  private bool cr;
  /// <summary>
  /// Latched once the reader reports end of input, so GetChar stops calling Read. PushBack and
  /// Unread clear it because the characters they unread can be read again.
  /// </summary>
  private bool eof;
  /// <summary>
  /// Characters read for the token in progress, including lookahead past the last accepted prefix.
  /// GetToken empties it at the start of every call and reuses the same buffer.
  /// </summary>
  private StringBuilder text = new StringBuilder();

  /// <summary>
  /// Lexer-state selector wrapping an integer id, which is the first index into gotoTable and
  /// accept. The constructor is private, so the only instances are the static fields declared
  /// inside.
  /// </summary>
  public class State {
    private int _id;
    private State(int _id) {
      this._id = _id;
    }

    /// <summary>
    /// Returns the index GetToken uses to pick its transition and accept tables.
    /// </summary>
    public int id() {
      return _id;
    }

    /// <summary>
    /// The starting state and the only one defined; its id of 0 matches the single entry built in
    /// the static constructor.
    /// </summary>
    public static State INITIAL = new State(0);
  }


  public Lexer(TextReader input) {
    this.input = new PushbackReader(input);
  }
  /// <summary>
  /// Returns the next token without consuming it: repeated Peek calls return the same object until
  /// Next takes it.
  /// </summary>
  public virtual Token Peek() {
      // Loops instead of fetching once, so that a Filter override can drop a token by setting the
      // field to null and make the lexer read on.
      while(token == null) {
        token = GetToken();
        Filter();
      }
      return token;
    }
  /// <summary>
  /// Returns the token Peek already fetched if there is one, otherwise scans a new one, and leaves
  /// nothing pending. After end of input it keeps returning new EOF tokens, because GetChar keeps
  /// reporting the end.
  /// </summary>
  public virtual Token Next() {
      while(token == null) {
        token = GetToken();
        Filter();
      }
      Token result = token;
      // Clearing the cache is what consumes the token; without it the next call would return the
      // same token again.
      token = null;
      return result;
    }
  /// <summary>
  /// Scans one token by longest match. Characters go into the DFA one at a time, and each time it
  /// lands in an accepting state the match kind, length and end position are recorded. When a
  /// character has no transition, or input ends, the longest accepted prefix becomes the token, the
  /// rest is pushed back, and the counters rewind to the end of that prefix. If nothing was
  /// accepted, it returns EOF when the text is empty and throws LexerException otherwise.
  /// </summary>
  protected virtual Token GetToken() {
    int dfaState = 0;
    // Zero-based column and line where this token begins. The previous call left pos and line at
    // the end of the last token, so they mark the start of this one.
    int start = pos;
    int startLine = line;
    // Last accepting DFA state seen so far, or -1 while no prefix has matched. The token kind,
    // length and end position are saved with it, so the scan can read past a match and still fall
    // back to it.
    int lastAcceptState = -1;
    int lastAcceptToken = -1;
    // Length of the longest accepted prefix within text; characters beyond it are lookahead that
    // PushBack returns.
    int acceptLength = -1;
    int lastAcceptPos = -1;
    int lastAcceptLine = -1;
    // Per-DFA-state transition rows and accept codes for the current lexer state. Each gotoTable
    // row is {low, high, target} for an inclusive range of character codes.
    int[][][] gotoTable = Lexer.gotoTable[currentState.id()];
    int[] accept = Lexer.accept[currentState.id()];

    // Empties the buffer left by the previous token, so GetText and PushBack see only this token's
    // characters.
    text.Length = 0;
    for(;;) {
      // -1 marks end of input; any other value is a character code from the reader.
      int oneChar = GetChar();

      if(oneChar != -1) {
        switch(oneChar) {
          case 10: if(cr) {cr = false;} else {line++; pos = 0;} break;
          // A carriage return always starts a new line, and it sets cr so that a following line
          // feed is not counted again.
          case 13: line++; pos = 0; cr = true; break;
          // Every other character advances the column and ends any CR LF pairing.
          default: pos++; cr = false; break;
        }
        // The character joins the buffer before the DFA lookup, so a character that ends the match
        // is still in text and is pushed back.
        text.Append((char) oneChar);
        // Resolves the transition by following delegation links. A target below -1 means the
        // character is looked up in another state's rows instead, and the loop repeats until a
        // lookup yields a real state (0 or more) or finds nothing (-1).
        for(;;) {
          // A value below -1 names the state whose rows are borrowed, as -2 minus the value: -10
          // names state 8 and -2 names state 0. On the first pass dfaState is the current state
          // and is used unchanged.
          int oldState = dfaState < -1 ? (int) (-2 - dfaState) : dfaState;
          // Assumes there is no transition until a row matches.
          dfaState = -1;
          int[][] tmp1 = gotoTable[oldState];
          // Binary search over the state's rows, which must stay sorted by range and must not
          // overlap. An empty row set skips the loop and leaves -1, so a state without rows never
          // takes another character.
          int low = 0;
          int high = tmp1.Length-1;
          while(low <= high) {
            int middle = (low+high)/2;
            int[] tmp2 = tmp1[middle];
            // The code lies below this row's low bound, so the search continues in the lower half.
            if(oneChar < tmp2[0]) high = middle-1;
            else if(oneChar > tmp2[1]) low = middle+1;
            else {dfaState = tmp2[2]; break;}
          }
          // A real target or a miss ends resolution; a delegation value loops back. Traced: in
          // state 40 a code of 36 matches {36, 113, -34}, so state 32's rows are searched; there
          // it matches {36, 95, -10}, so state 8's rows are searched, giving state 57. Every
          // delegation chain must end in a real target or a miss, or this loop never exits.
          if(dfaState >= -1) break;
        }
      } else dfaState = -1;

      // A transition was taken; dfaState is the new state and the scan goes on with the next
      // character.
      if(dfaState >= 0) {
        // accept holds a token code for each DFA state, or -1 for a state that is only a prefix of
        // some token. Traced: state 20's entry is 53, so a match that ends in state 20 gives a
        // TIntegerLiteral through New53.
        if(accept[dfaState] != -1) {
          lastAcceptState = dfaState;
          lastAcceptToken = accept[dfaState];
          // pos and line here point just past the accepted prefix. They are saved for restoring
          // after pushback, because the lookahead characters will have moved them further.
          lastAcceptPos = pos;
          acceptLength = text.Length;
          lastAcceptLine = line;
        }
      } else {
        // No transition, or end of input: fall back to the longest match recorded. Traced: from
        // state 0 a code of 60 goes to state 23 (accept 37), and a following 61 goes to state 84
        // (accept 40). State 84 has no rows, so a third character ends the scan, New40 builds a
        // TLteq of length 2, and the third character is pushed back.
        if(lastAcceptState != -1) {
          // The accept code picks the New method with the same number. The accept table holds only
          // -1 or 0 to 57, so every accepted code reaches a case here and returns.
          switch(lastAcceptToken) {
            case 0: {
                // The token text is the accepted prefix. Line and column are made 1-based from the
                // start recorded before the first character was read.
                Token token0 = New0(GetText(acceptLength), startLine+1, start+1);
                // Returns the characters after the prefix to the reader, so the next GetToken call
                // scans them again.
                PushBack(acceptLength);
                // Rewinds the counters past the pushed-back characters, so the next token's start
                // position is correct.
                pos = lastAcceptPos; line = lastAcceptLine;
                return token0;
            }
            case 1: {
                // Each remaining case repeats the same build, push-back and rewind steps with its
                // own New method.
                Token token1 = New1(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token1;
            }
            case 2: {
                Token token2 = New2(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token2;
            }
            case 3: {
                Token token3 = New3(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token3;
            }
            case 4: {
                Token token4 = New4(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token4;
            }
            case 5: {
                Token token5 = New5(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token5;
            }
            case 6: {
                Token token6 = New6(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token6;
            }
            case 7: {
                Token token7 = New7(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token7;
            }
            case 8: {
                Token token8 = New8(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token8;
            }
            case 9: {
                Token token9 = New9(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token9;
            }
            case 10: {
                Token token10 = New10(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token10;
            }
            case 11: {
                Token token11 = New11(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token11;
            }
            case 12: {
                Token token12 = New12(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token12;
            }
            case 13: {
                Token token13 = New13(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token13;
            }
            case 14: {
                Token token14 = New14(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token14;
            }
            case 15: {
                Token token15 = New15(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token15;
            }
            case 16: {
                Token token16 = New16(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token16;
            }
            case 17: {
                Token token17 = New17(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token17;
            }
            case 18: {
                Token token18 = New18(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token18;
            }
            case 19: {
                Token token19 = New19(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token19;
            }
            case 20: {
                Token token20 = New20(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token20;
            }
            case 21: {
                Token token21 = New21(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token21;
            }
            case 22: {
                Token token22 = New22(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token22;
            }
            case 23: {
                Token token23 = New23(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token23;
            }
            case 24: {
                Token token24 = New24(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token24;
            }
            case 25: {
                Token token25 = New25(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token25;
            }
            case 26: {
                Token token26 = New26(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token26;
            }
            case 27: {
                Token token27 = New27(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token27;
            }
            case 28: {
                Token token28 = New28(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token28;
            }
            case 29: {
                Token token29 = New29(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token29;
            }
            case 30: {
                Token token30 = New30(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token30;
            }
            case 31: {
                Token token31 = New31(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token31;
            }
            case 32: {
                Token token32 = New32(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token32;
            }
            case 33: {
                Token token33 = New33(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token33;
            }
            case 34: {
                Token token34 = New34(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token34;
            }
            case 35: {
                Token token35 = New35(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token35;
            }
            case 36: {
                Token token36 = New36(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token36;
            }
            case 37: {
                Token token37 = New37(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token37;
            }
            case 38: {
                Token token38 = New38(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token38;
            }
            case 39: {
                Token token39 = New39(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token39;
            }
            case 40: {
                Token token40 = New40(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token40;
            }
            case 41: {
                Token token41 = New41(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token41;
            }
            case 42: {
                Token token42 = New42(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token42;
            }
            case 43: {
                Token token43 = New43(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token43;
            }
            case 44: {
                Token token44 = New44(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token44;
            }
            case 45: {
                Token token45 = New45(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token45;
            }
            case 46: {
                Token token46 = New46(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token46;
            }
            case 47: {
                Token token47 = New47(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token47;
            }
            case 48: {
                Token token48 = New48(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token48;
            }
            case 49: {
                Token token49 = New49(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token49;
            }
            case 50: {
                Token token50 = New50(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token50;
            }
            case 51: {
                Token token51 = New51(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token51;
            }
            case 52: {
                Token token52 = New52(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token52;
            }
            case 53: {
                Token token53 = New53(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token53;
            }
            case 54: {
                Token token54 = New54(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token54;
            }
            case 55: {
                Token token55 = New55(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token55;
            }
            case 56: {
                Token token56 = New56(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token56;
            }
            case 57: {
                Token token57 = New57(GetText(acceptLength), startLine+1, start+1);
                PushBack(acceptLength);
                pos = lastAcceptPos; line = lastAcceptLine;
                return token57;
            }
          }
        } else {
          // Reached only when no prefix was accepted. Non-empty text means characters were read
          // that start no token; the message carries the 1-based start and every character read,
          // including the one that failed. Traced: no row of state 0 covers code 35, so a token
          // starting with it throws at once with one character of text. A code above 255 does the
          // same, because no row anywhere goes past 255.
          if(text.Length > 0) throw new LexerException("[" + (startLine+1) + "," + (start+1) + "] Unknown token: " + text);
          // Empty text means input ended right at a token boundary. The EOF token takes the
          // current position, and since eof stays latched, every later call returns another EOF.
          EOF token58 = new EOF(startLine+1, start+1);
          return token58;
        }
      }
    }
  }
  /// <summary>
  /// Factory for accept code 0. Each NewN method wraps the matched text and the 1-based position in
  /// the token class for code N, and GetToken's switch calls them by code.
  /// </summary>
  private Token New0(string text, int line, int pos) {
    return new TWhiteSpace(text, line, pos);
  }

  /// <summary>
  /// Only state 179 carries accept code 1.
  /// </summary>
  private Token New1(string text, int line, int pos) {
    return new TTraditionalComment(text, line, pos);
  }

  /// <summary>
  /// Only state 156 carries accept code 2.
  /// </summary>
  private Token New2(string text, int line, int pos) {
    return new TDocumentationComment(text, line, pos);
  }

  private Token New3(string text, int line, int pos) {
    return new TEndOfLineComment(text, line, pos);
  }

  private Token New4(string text, int line, int pos) {
    return new TBreak(text, line, pos);
  }

  private Token New5(string text, int line, int pos) {
    return new TConst(text, line, pos);
  }

  private Token New6(string text, int line, int pos) {
    return new TContinue(text, line, pos);
  }

  private Token New7(string text, int line, int pos) {
    return new TElse(text, line, pos);
  }

  private Token New8(string text, int line, int pos) {
    return new TIf(text, line, pos);
  }

  private Token New9(string text, int line, int pos) {
    return new TInclude(text, line, pos);
  }

  private Token New10(string text, int line, int pos) {
    return new TNative(text, line, pos);
  }

  private Token New11(string text, int line, int pos) {
    return new TReturn(text, line, pos);
  }

  private Token New12(string text, int line, int pos) {
    return new TStatic(text, line, pos);
  }

  private Token New13(string text, int line, int pos) {
    return new TStruct(text, line, pos);
  }

  private Token New14(string text, int line, int pos) {
    return new TVoid(text, line, pos);
  }

  private Token New15(string text, int line, int pos) {
    return new TWhile(text, line, pos);
  }

  private Token New16(string text, int line, int pos) {
    return new TTrue(text, line, pos);
  }

  private Token New17(string text, int line, int pos) {
    return new TFalse(text, line, pos);
  }

  private Token New18(string text, int line, int pos) {
    return new TNull(text, line, pos);
  }

  private Token New19(string text, int line, int pos) {
    return new TLParen(text, line, pos);
  }

  private Token New20(string text, int line, int pos) {
    return new TRParen(text, line, pos);
  }

  private Token New21(string text, int line, int pos) {
    return new TLBrace(text, line, pos);
  }

  private Token New22(string text, int line, int pos) {
    return new TRBrace(text, line, pos);
  }

  private Token New23(string text, int line, int pos) {
    return new TLBracket(text, line, pos);
  }

  private Token New24(string text, int line, int pos) {
    return new TRBracket(text, line, pos);
  }

  private Token New25(string text, int line, int pos) {
    return new TSemicolon(text, line, pos);
  }

  private Token New26(string text, int line, int pos) {
    return new TComma(text, line, pos);
  }

  private Token New27(string text, int line, int pos) {
    return new TDot(text, line, pos);
  }

  private Token New28(string text, int line, int pos) {
    return new TAssign(text, line, pos);
  }

  private Token New29(string text, int line, int pos) {
    return new TAssignAdd(text, line, pos);
  }

  private Token New30(string text, int line, int pos) {
    return new TAssignSub(text, line, pos);
  }

  private Token New31(string text, int line, int pos) {
    return new TAssignMul(text, line, pos);
  }

  private Token New32(string text, int line, int pos) {
    return new TAssignDiv(text, line, pos);
  }

  private Token New33(string text, int line, int pos) {
    return new TAssignMod(text, line, pos);
  }

  private Token New34(string text, int line, int pos) {
    return new TComplement(text, line, pos);
  }

  private Token New35(string text, int line, int pos) {
    return new TAndAnd(text, line, pos);
  }

  private Token New36(string text, int line, int pos) {
    return new TOrOr(text, line, pos);
  }

  private Token New37(string text, int line, int pos) {
    return new TLt(text, line, pos);
  }

  private Token New38(string text, int line, int pos) {
    return new TGt(text, line, pos);
  }

  private Token New39(string text, int line, int pos) {
    return new TEq(text, line, pos);
  }

  private Token New40(string text, int line, int pos) {
    return new TLteq(text, line, pos);
  }

  private Token New41(string text, int line, int pos) {
    return new TGteq(text, line, pos);
  }

  private Token New42(string text, int line, int pos) {
    return new TNeq(text, line, pos);
  }

  private Token New43(string text, int line, int pos) {
    return new TPlus(text, line, pos);
  }

  private Token New44(string text, int line, int pos) {
    return new TMinus(text, line, pos);
  }

  private Token New45(string text, int line, int pos) {
    return new TStar(text, line, pos);
  }

  private Token New46(string text, int line, int pos) {
    return new TDiv(text, line, pos);
  }

  private Token New47(string text, int line, int pos) {
    return new TAnd(text, line, pos);
  }

  private Token New48(string text, int line, int pos) {
    return new TOr(text, line, pos);
  }

  private Token New49(string text, int line, int pos) {
    return new TXor(text, line, pos);
  }

  private Token New50(string text, int line, int pos) {
    return new TMod(text, line, pos);
  }

  private Token New51(string text, int line, int pos) {
    return new TLBitShift(text, line, pos);
  }

  private Token New52(string text, int line, int pos) {
    return new TRBitShift(text, line, pos);
  }

  /// <summary>
  /// Reached from accept entries equal to 53, which states 20, 21, 82, 132 and 159 carry.
  /// </summary>
  private Token New53(string text, int line, int pos) {
    return new TIntegerLiteral(text, line, pos);
  }

  /// <summary>
  /// Accept code 54 belongs to states 75, 79, 123, 131 and 158.
  /// </summary>
  private Token New54(string text, int line, int pos) {
    return new TFixedLiteral(text, line, pos);
  }

  private Token New55(string text, int line, int pos) {
    return new TCharLiteral(text, line, pos);
  }

  private Token New56(string text, int line, int pos) {
    return new TStringLiteral(text, line, pos);
  }

  /// <summary>
  /// States 8 and 26 carry accept code 57, and so do many states whose rows delegate to state 8
  /// with -10.
  /// </summary>
  private Token New57(string text, int line, int pos) {
    return new TIdentifier(text, line, pos);
  }

  /// <summary>
  /// Reads one character, or returns -1 at end of input. Once the end is seen it returns -1 without
  /// touching the reader, until PushBack or Unread clears eof.
  /// </summary>
  private int GetChar() {
    if(eof) return -1;
    int read = input.Read();
    // Latching the end keeps every later call in this token, and in later tokens, from reading the
    // reader past its end.
    if(read == -1) eof = true;
    return read;
  }

  /// <summary>
  /// Returns the characters of text from index acceptLength onward to the reader, last character
  /// first. With a reader that hands back the most recently unread character first, they come back
  /// in their original order. When acceptLength equals text.Length nothing is pushed.
  /// </summary>
  private void PushBack(int acceptLength) {
    int length = text.Length;
    for(int i = length-1; i >= acceptLength; i--) {
      // Pushed-back characters make input available again, so the end has to be found again by
      // reading.
      eof = false;
      input.Unread(text.ToString()[i]);
    }
  }
  protected virtual void Unread(Token token) {
    string text = token.Text;
    int length = text.Length;
    for(int i = length-1; i >= 0; i--) {
      eof = false;
      input.Unread(text.ToString()[i]);
    }
    pos = token.Pos-1;
    line = token.Line-1;
  }
  /// <summary>
  /// Copies the first acceptLength characters of the buffer and leaves out any lookahead; an
  /// acceptLength of 0 gives an empty string.
  /// </summary>
  private string GetText(int acceptLength) {
    StringBuilder s = new StringBuilder(acceptLength);
    for(int i = 0; i < acceptLength; i++) {
      s.Append(text[i]);
    }
    return s.ToString();
  }

  /// <summary>
  /// Transition tables indexed [lexer state id][DFA state][row], where each row is {low, high,
  /// target} covering codes low to high inclusive. A target of -1 or more is the next DFA state; a
  /// target below -1 delegates the lookup to state -2 minus the target.
  /// </summary>
  private static int[][][][] gotoTable;
  /// <summary>
  /// Accept codes indexed [lexer state id][DFA state]: -1 for a non-accepting state, otherwise the
  /// case number in GetToken and the New method it calls.
  /// </summary>
  private static int[][] accept;
  /// <summary>
  /// Builds both tables once, before any Lexer is created; every instance shares them and only
  /// reads them.
  /// </summary>
  static Lexer() {
    // One entry, for State.INITIAL's id of 0.
    gotoTable = new int[1][][][];
    // 211 DFA states, numbered 0 to 210. accept[0] below has exactly 211 entries, one per state,
    // and every real target in the rows stays within this range.
    int[][][] gotoTable0 = new int[211][][];
    // Start-state rows, in ascending order of code as the binary search needs. Gaps between the
    // ranges, such as 11 and 35, are codes that cannot start any token.
    int[][] gotoTable00 = new int[57][];
    // The first row sends code 9 alone to state 1; most rows here cover a single code.
    gotoTable00[0] = new int[] {9, 9, 1};
    gotoTable00[1] = new int[] {10, 10, 2};
    gotoTable00[2] = new int[] {12, 12, 3};
    gotoTable00[3] = new int[] {13, 13, 4};
    gotoTable00[4] = new int[] {32, 32, 5};
    gotoTable00[5] = new int[] {33, 33, 6};
    gotoTable00[6] = new int[] {34, 34, 7};
    gotoTable00[7] = new int[] {36, 36, 8};
    gotoTable00[8] = new int[] {37, 37, 9};
    gotoTable00[9] = new int[] {38, 38, 10};
    gotoTable00[10] = new int[] {39, 39, 11};
    gotoTable00[11] = new int[] {40, 40, 12};
    gotoTable00[12] = new int[] {41, 41, 13};
    gotoTable00[13] = new int[] {42, 42, 14};
    gotoTable00[14] = new int[] {43, 43, 15};
    gotoTable00[15] = new int[] {44, 44, 16};
    gotoTable00[16] = new int[] {45, 45, 17};
    gotoTable00[17] = new int[] {46, 46, 18};
    gotoTable00[18] = new int[] {47, 47, 19};
    gotoTable00[19] = new int[] {48, 48, 20};
    // A range row: every code from 49 to 57 moves to state 21, while 48 alone moves to state 20,
    // so these two starts continue differently.
    gotoTable00[20] = new int[] {49, 57, 21};
    gotoTable00[21] = new int[] {59, 59, 22};
    gotoTable00[22] = new int[] {60, 60, 23};
    gotoTable00[23] = new int[] {61, 61, 24};
    gotoTable00[24] = new int[] {62, 62, 25};
    gotoTable00[25] = new int[] {65, 90, 26};
    gotoTable00[26] = new int[] {91, 91, 27};
    gotoTable00[27] = new int[] {93, 93, 28};
    gotoTable00[28] = new int[] {94, 94, 29};
    gotoTable00[29] = new int[] {95, 95, 30};
    // State 31 has accept code 57 and delegates every code from 36 to 255 to state 8's rows, so
    // several ranges here share it as a common start.
    gotoTable00[30] = new int[] {97, 97, 31};
    gotoTable00[31] = new int[] {98, 98, 32};
    gotoTable00[32] = new int[] {99, 99, 33};
    gotoTable00[33] = new int[] {100, 100, 31};
    gotoTable00[34] = new int[] {101, 101, 34};
    gotoTable00[35] = new int[] {102, 102, 35};
    gotoTable00[36] = new int[] {103, 104, 31};
    gotoTable00[37] = new int[] {105, 105, 36};
    gotoTable00[38] = new int[] {106, 109, 31};
    gotoTable00[39] = new int[] {110, 110, 37};
    gotoTable00[40] = new int[] {111, 113, 31};
    gotoTable00[41] = new int[] {114, 114, 38};
    gotoTable00[42] = new int[] {115, 115, 39};
    gotoTable00[43] = new int[] {116, 116, 40};
    gotoTable00[44] = new int[] {117, 117, 31};
    gotoTable00[45] = new int[] {118, 118, 41};
    gotoTable00[46] = new int[] {119, 119, 42};
    gotoTable00[47] = new int[] {120, 122, 31};
    gotoTable00[48] = new int[] {123, 123, 43};
    gotoTable00[49] = new int[] {124, 124, 44};
    gotoTable00[50] = new int[] {125, 125, 45};
    gotoTable00[51] = new int[] {170, 170, 46};
    gotoTable00[52] = new int[] {181, 181, 47};
    gotoTable00[53] = new int[] {186, 186, 48};
    gotoTable00[54] = new int[] {192, 214, 49};
    gotoTable00[55] = new int[] {216, 246, 50};
    gotoTable00[56] = new int[] {248, 255, 51};
    // Each state's rows are stored at that state's index; the start state is index 0.
    gotoTable0[0] = gotoTable00;
    // States 1, 2, 3 and 5 send codes 9 to 32 back to state 0's rows. Codes that state 0 maps (9,
    // 10, 12, 13, 32) move to states 1 to 5, and any other code in that range finds no row and
    // ends the token. The accept code of these states is 0.
    gotoTable0[1] = new int[][] {new int[] {9, 32, -2}};
    gotoTable0[2] = new int[][] {new int[] {9, 32, -2}};
    gotoTable0[3] = new int[][] {new int[] {9, 32, -2}};
    // State 4 handles code 10 itself, moving to state 52 instead of state 2, and delegates 12 to
    // 32 to state 0; code 11 has no row.
    gotoTable0[4] = new int[][] {new int[] {9, 9, 1}, new int[] {10, 10, 52}, new int[] {12, 32, -2}};
    gotoTable0[5] = new int[][] {new int[] {9, 32, -2}};
    // A single-row state: only code 61 continues, to state 53, whose accept code is 42. On
    // anything else, state 6's own accept code 34 applies.
    gotoTable0[6] = new int[][] {new int[] {61, 61, 53}};
    // State 7 has accept code -1, so a token that enters it must reach a later accepting state or
    // the scan throws. Codes 34 and 92 branch to states 55 and 56, and the other listed ranges go
    // to state 54, which delegates back here. Codes 10 and 13 have no row, so they end the scan in
    // state 7 or 54 with nothing accepted.
    int[][] gotoTable07 = new int[7][];
    gotoTable07[0] = new int[] {0, 9, 54};
    gotoTable07[1] = new int[] {11, 12, 54};
    gotoTable07[2] = new int[] {14, 33, 54};
    gotoTable07[3] = new int[] {34, 34, 55};
    gotoTable07[4] = new int[] {35, 91, 54};
    gotoTable07[5] = new int[] {92, 92, 56};
    gotoTable07[6] = new int[] {93, 255, 54};
    gotoTable0[7] = gotoTable07;
    // State 8's rows are the ones the -10 targets borrow. Every target here, 57 to 67, has accept
    // code 57 and in turn delegates codes 36 to 255 back to state 8, so a run of these codes stays
    // within states 57 to 67.
    gotoTable0[8] = new int[][] {new int[] {36, 36, 57}, new int[] {48, 57, 58}, new int[] {65, 90, 59}, new int[] {95, 95, 60}, new int[] {97, 122, 61}, new int[] {170, 170, 62}, new int[] {181, 181, 63}, new int[] {186, 186, 64}, new int[] {192, 214, 65}, new int[] {216, 246, 66}, new int[] {248, 255, 67}};
    gotoTable0[9] = new int[][] {new int[] {61, 61, 68}};
    gotoTable0[10] = new int[][] {new int[] {38, 38, 69}};
    int[][] gotoTable011 = new int[6][];
    gotoTable011[0] = new int[] {0, 9, 70};
    gotoTable011[1] = new int[] {11, 12, 70};
    gotoTable011[2] = new int[] {14, 38, 70};
    gotoTable011[3] = new int[] {40, 91, 70};
    gotoTable011[4] = new int[] {92, 92, 71};
    gotoTable011[5] = new int[] {93, 255, 70};
    gotoTable0[11] = gotoTable011;
    // An empty row set: states 12 and 13 accept after a single character and take nothing more.
    gotoTable0[12] = new int[][] { };
    gotoTable0[13] = new int[][] { };
    gotoTable0[14] = new int[][] {new int[] {61, 61, 72}};
    gotoTable0[15] = new int[][] {new int[] {61, 61, 73}};
    gotoTable0[16] = new int[][] { };
    gotoTable0[17] = new int[][] {new int[] {61, 61, 74}};
    // State 18 continues only on codes 48 to 57, into state 75; on anything else state 18's own
    // accept code 27 applies.
    gotoTable0[18] = new int[][] {new int[] {48, 57, 75}};
    // State 19 branches three ways, and code 42 leads to state 76, whose accept code is -1. If
    // that path dies before another accepting state, GetToken falls back to state 19's code 46
    // with a length of one and pushes the rest back. Traced: 47, 42, 42, 47 goes through states
    // 19, 76, 127 and 156 and yields code 2 with length 4.
    gotoTable0[19] = new int[][] {new int[] {42, 42, 76}, new int[] {47, 47, 77}, new int[] {61, 61, 78}};
    // State 20 shares code 46 and codes 48 to 57 with state 21, but also continues on 120 to state
    // 81. State 81 has accept code -1 and needs 48 to 57 to reach state 132; otherwise the scan
    // falls back to state 20's code 53.
    gotoTable0[20] = new int[][] {new int[] {46, 46, 79}, new int[] {48, 57, 80}, new int[] {120, 120, 81}};
    gotoTable0[21] = new int[][] {new int[] {46, 46, 79}, new int[] {48, 57, 82}};
    gotoTable0[22] = new int[][] { };
    gotoTable0[23] = new int[][] {new int[] {60, 60, 83}, new int[] {61, 61, 84}};
    gotoTable0[24] = new int[][] {new int[] {61, 61, 85}};
    gotoTable0[25] = new int[][] {new int[] {61, 61, 86}, new int[] {62, 62, 87}};
    // The first -10 delegation: in state 26 any code from 36 to 255 is looked up in state 8's
    // rows. Codes in that range that state 8 has no row for, such as 40, still end the token.
    gotoTable0[26] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[27] = new int[][] { };
    gotoTable0[28] = new int[][] { };
    gotoTable0[29] = new int[][] { };
    gotoTable0[30] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[31] = new int[][] {new int[] {36, 255, -10}};
    // A mixed state: rows with real targets catch chosen codes directly, while the -10 rows hand
    // 36 to 95 and 170 to 255 to state 8. Codes 96 and 123 to 169 fall between the rows and end
    // the token.
    gotoTable0[32] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 113, 61}, new int[] {114, 114, 88}, new int[] {115, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[33] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 110, 61}, new int[] {111, 111, 89}, new int[] {112, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[34] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 107, 61}, new int[] {108, 108, 90}, new int[] {109, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[35] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 97, 91}, new int[] {98, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[36] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 101, 61}, new int[] {102, 102, 92}, new int[] {103, 109, 61}, new int[] {110, 110, 93}, new int[] {111, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[37] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 97, 94}, new int[] {98, 116, 61}, new int[] {117, 117, 95}, new int[] {118, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[38] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 100, 61}, new int[] {101, 101, 96}, new int[] {102, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[39] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 115, 61}, new int[] {116, 116, 97}, new int[] {117, 122, 61}, new int[] {170, 255, -10}};
    // Delegation to a state other than 8: -34 names state 32, so in state 40 every code except 114
    // is resolved by state 32's rows, which may delegate again.
    gotoTable0[40] = new int[][] {new int[] {36, 113, -34}, new int[] {114, 114, 98}, new int[] {115, 255, -34}};
    gotoTable0[41] = new int[][] {new int[] {36, 110, -35}, new int[] {111, 111, 99}, new int[] {112, 255, -35}};
    gotoTable0[42] = new int[][] {new int[] {36, 95, -10}, new int[] {97, 103, 61}, new int[] {104, 104, 100}, new int[] {105, 122, 61}, new int[] {170, 255, -10}};
    gotoTable0[43] = new int[][] { };
    gotoTable0[44] = new int[][] {new int[] {124, 124, 101}};
    gotoTable0[45] = new int[][] { };
    gotoTable0[46] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[47] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[48] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[49] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[50] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[51] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[52] = new int[][] {new int[] {9, 32, -2}};
    gotoTable0[53] = new int[][] { };
    int[][] gotoTable054 = new int[1][];
    // State 54 delegates every code from 0 to 255 to state 7, so after one more character the scan
    // behaves exactly as state 7 again.
    gotoTable054[0] = new int[] {0, 255, -9};
    gotoTable0[54] = gotoTable054;
    gotoTable0[55] = new int[][] { };
    // State 56 is reached from state 7 on code 92. Only the listed codes continue, and 8 of its 10
    // targets (102, 103 and 106 to 111) delegate straight back to state 7 with -9.
    gotoTable0[56] = new int[][] {new int[] {34, 34, 102}, new int[] {39, 39, 103}, new int[] {48, 51, 104}, new int[] {52, 55, 105}, new int[] {92, 92, 106}, new int[] {98, 98, 107}, new int[] {102, 102, 108}, new int[] {110, 110, 109}, new int[] {114, 114, 110}, new int[] {116, 116, 111}};
    gotoTable0[57] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[58] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[59] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[60] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[61] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[62] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[63] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[64] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[65] = new int[][] {new int[] {36, 255, -10}};
    gotoTable0[66] = new int[][] {new int[] {36, 255, -10}};
    int[][] gotoTable067 = new int[1][];
    gotoTable067[0] = new int[] {36, 255, -10};
    gotoTable0[67] = gotoTable067;
    gotoTable0[68] = new int[][] { };
    gotoTable0[69] = new int[][] { };
    // State 70 accepts nothing and continues only on code 39, to state 112, whose accept code is
    // 55. Any other code there ends the scan with nothing accepted, because states 11 and 70 are
    // both non-accepting, so GetToken throws.
    int[][] gotoTable070 = new int[1][];
    gotoTable070[0] = new int[] {39, 39, 112};
    gotoTable0[70] = gotoTable070;
    // State 71 mirrors state 56's branches, but each target from 113 to 122 then needs code 39 to
    // reach state 112. States 115 and 116 first allow more codes from 48 to 55.
    int[][] gotoTable071 = new int[10][];
    gotoTable071[0] = new int[] {34, 34, 113};
    gotoTable071[1] = new int[] {39, 39, 114};
    gotoTable071[2] = new int[] {48, 51, 115};
    gotoTable071[3] = new int[] {52, 55, 116};
    gotoTable071[4] = new int[] {92, 92, 117};
    gotoTable071[5] = new int[] {98, 98, 118};
    gotoTable071[6] = new int[] {102, 102, 119};
    gotoTable071[7] = new int[] {110, 110, 120};
    gotoTable071[8] = new int[] {114, 114, 121};
    gotoTable071[9] = new int[] {116, 116, 122};
    gotoTable0[71] = gotoTable071;
    gotoTable0[72] = new int[][] { };
    gotoTable0[73] = new int[][] { };
    gotoTable0[74] = new int[][] { };
    // State 75 moves to state 123, which loops on itself for 48 to 57, so any run of those codes
    // stays in an accepting state with code 54.
    int[][] gotoTable075 = new int[1][];
    gotoTable075[0] = new int[] {48, 57, 123};
    gotoTable0[75] = gotoTable075;
    // State 76 starts a chain in which no state accepts until state 156 (code 2) or state 179
    // (code 1). A scan that dies in the middle falls back to state 19's single character.
    int[][] gotoTable076 = new int[7][];
    gotoTable076[0] = new int[] {0, 9, 124};
    gotoTable076[1] = new int[] {10, 10, 125};
    gotoTable076[2] = new int[] {11, 12, 124};
    gotoTable076[3] = new int[] {13, 13, 126};
    gotoTable076[4] = new int[] {14, 41, 124};
    gotoTable076[5] = new int[] {42, 42, 127};
    gotoTable076[6] = new int[] {43, 255, 124};
    gotoTable0[76] = gotoTable076;
    // State 77 is already accepting with code 3. Every code except 10 and 13 moves to state 128,
    // which delegates back to state 77, so the token grows until one of those two codes. Code 10
    // leads to state 129, and 13 to state 130, which continues only on 10, to state 157; all three
    // accept with code 3.
    int[][] gotoTable077 = new int[5][];
    gotoTable077[0] = new int[] {0, 9, 128};
    gotoTable077[1] = new int[] {10, 10, 129};
    gotoTable077[2] = new int[] {11, 12, 128};
    gotoTable077[3] = new int[] {13, 13, 130};
    gotoTable077[4] = new int[] {14, 255, 128};
    gotoTable0[77] = gotoTable077;
    gotoTable0[78] = new int[][] { };
    int[][] gotoTable079 = new int[1][];
    gotoTable079[0] = new int[] {48, 57, 131};
    gotoTable0[79] = gotoTable079;
    int[][] gotoTable080 = new int[1][];
    // The range limits a delegation: in state 80 only codes 46 to 57 consult state 20's rows. So
    // 46 goes to state 79 and 48 to 57 back to 80, while 47 finds no row there, and 120 is outside
    // the range and never consulted.
    gotoTable080[0] = new int[] {46, 57, -22};
    gotoTable0[80] = gotoTable080;
    int[][] gotoTable081 = new int[1][];
    gotoTable081[0] = new int[] {48, 57, 132};
    gotoTable0[81] = gotoTable081;
    int[][] gotoTable082 = new int[1][];
    // Same pattern for state 82 using state 21's rows, which have no branch for 120.
    gotoTable082[0] = new int[] {46, 57, -23};
    gotoTable0[82] = gotoTable082;
    gotoTable0[83] = new int[][] { };
    gotoTable0[84] = new int[][] { };
    gotoTable0[85] = new int[][] { };
    gotoTable0[86] = new int[][] { };
    gotoTable0[87] = new int[][] { };
    // From here on, most states keep one code with its own target and borrow the rest from an
    // earlier state; here -40 names state 38.
    int[][] gotoTable088 = new int[3][];
    gotoTable088[0] = new int[] {36, 100, -40};
    gotoTable088[1] = new int[] {101, 101, 133};
    gotoTable088[2] = new int[] {102, 255, -40};
    gotoTable0[88] = gotoTable088;
    int[][] gotoTable089 = new int[4][];
    gotoTable089[0] = new int[] {36, 95, -10};
    gotoTable089[1] = new int[] {97, 109, 61};
    gotoTable089[2] = new int[] {110, 110, 134};
    gotoTable089[3] = new int[] {111, 255, -38};
    gotoTable0[89] = gotoTable089;
    int[][] gotoTable090 = new int[5][];
    gotoTable090[0] = new int[] {36, 95, -10};
    gotoTable090[1] = new int[] {97, 114, 61};
    gotoTable090[2] = new int[] {115, 115, 135};
    gotoTable090[3] = new int[] {116, 122, 61};
    gotoTable090[4] = new int[] {170, 255, -10};
    gotoTable0[90] = gotoTable090;
    int[][] gotoTable091 = new int[3][];
    gotoTable091[0] = new int[] {36, 107, -36};
    gotoTable091[1] = new int[] {108, 108, 136};
    gotoTable091[2] = new int[] {109, 255, -36};
    gotoTable0[91] = gotoTable091;
    int[][] gotoTable092 = new int[1][];
    gotoTable092[0] = new int[] {36, 255, -10};
    gotoTable0[92] = gotoTable092;
    int[][] gotoTable093 = new int[5][];
    gotoTable093[0] = new int[] {36, 95, -10};
    gotoTable093[1] = new int[] {97, 98, 61};
    gotoTable093[2] = new int[] {99, 99, 137};
    gotoTable093[3] = new int[] {100, 122, 61};
    gotoTable093[4] = new int[] {170, 255, -10};
    gotoTable0[93] = gotoTable093;
    int[][] gotoTable094 = new int[3][];
    gotoTable094[0] = new int[] {36, 115, -41};
    gotoTable094[1] = new int[] {116, 116, 138};
    gotoTable094[2] = new int[] {117, 255, -41};
    gotoTable0[94] = gotoTable094;
    int[][] gotoTable095 = new int[3][];
    gotoTable095[0] = new int[] {36, 107, -36};
    gotoTable095[1] = new int[] {108, 108, 139};
    gotoTable095[2] = new int[] {109, 255, -36};
    gotoTable0[95] = gotoTable095;
    int[][] gotoTable096 = new int[3][];
    gotoTable096[0] = new int[] {36, 115, -41};
    gotoTable096[1] = new int[] {116, 116, 140};
    gotoTable096[2] = new int[] {117, 255, -41};
    gotoTable0[96] = gotoTable096;
    int[][] gotoTable097 = new int[5][];
    gotoTable097[0] = new int[] {36, 95, -10};
    gotoTable097[1] = new int[] {97, 97, 141};
    gotoTable097[2] = new int[] {98, 113, 61};
    gotoTable097[3] = new int[] {114, 114, 142};
    gotoTable097[4] = new int[] {115, 255, -34};
    gotoTable0[97] = gotoTable097;
    int[][] gotoTable098 = new int[4][];
    gotoTable098[0] = new int[] {36, 95, -10};
    gotoTable098[1] = new int[] {97, 116, 61};
    gotoTable098[2] = new int[] {117, 117, 143};
    gotoTable098[3] = new int[] {118, 255, -39};
    gotoTable0[98] = gotoTable098;
    int[][] gotoTable099 = new int[5][];
    gotoTable099[0] = new int[] {36, 95, -10};
    gotoTable099[1] = new int[] {97, 104, 61};
    gotoTable099[2] = new int[] {105, 105, 144};
    gotoTable099[3] = new int[] {106, 122, 61};
    gotoTable099[4] = new int[] {170, 255, -10};
    gotoTable0[99] = gotoTable099;
    int[][] gotoTable0100 = new int[3][];
    gotoTable0100[0] = new int[] {36, 104, -101};
    gotoTable0100[1] = new int[] {105, 105, 145};
    gotoTable0100[2] = new int[] {106, 255, -101};
    gotoTable0[100] = gotoTable0100;
    gotoTable0[101] = new int[][] { };
    int[][] gotoTable0102 = new int[1][];
    gotoTable0102[0] = new int[] {0, 255, -9};
    gotoTable0[102] = gotoTable0102;
    int[][] gotoTable0103 = new int[1][];
    gotoTable0103[0] = new int[] {0, 255, -9};
    gotoTable0[103] = gotoTable0103;
    int[][] gotoTable0104 = new int[5][];
    gotoTable0104[0] = new int[] {0, 34, -9};
    gotoTable0104[1] = new int[] {35, 47, 54};
    gotoTable0104[2] = new int[] {48, 55, 146};
    gotoTable0104[3] = new int[] {56, 91, 54};
    gotoTable0104[4] = new int[] {92, 255, -9};
    gotoTable0[104] = gotoTable0104;
    int[][] gotoTable0105 = new int[3][];
    // -106 names state 104, so state 105 uses state 104's rows except for codes 48 to 55, which go
    // to state 147.
    gotoTable0105[0] = new int[] {0, 47, -106};
    gotoTable0105[1] = new int[] {48, 55, 147};
    gotoTable0105[2] = new int[] {56, 255, -106};
    gotoTable0[105] = gotoTable0105;
    int[][] gotoTable0106 = new int[1][];
    gotoTable0106[0] = new int[] {0, 255, -9};
    gotoTable0[106] = gotoTable0106;
    int[][] gotoTable0107 = new int[1][];
    gotoTable0107[0] = new int[] {0, 255, -9};
    gotoTable0[107] = gotoTable0107;
    int[][] gotoTable0108 = new int[1][];
    gotoTable0108[0] = new int[] {0, 255, -9};
    gotoTable0[108] = gotoTable0108;
    int[][] gotoTable0109 = new int[1][];
    gotoTable0109[0] = new int[] {0, 255, -9};
    gotoTable0[109] = gotoTable0109;
    int[][] gotoTable0110 = new int[1][];
    gotoTable0110[0] = new int[] {0, 255, -9};
    gotoTable0[110] = gotoTable0110;
    int[][] gotoTable0111 = new int[1][];
    gotoTable0111[0] = new int[] {0, 255, -9};
    gotoTable0[111] = gotoTable0111;
    // State 112 has no rows and accept code 55, so a match that reaches it ends at once.
    gotoTable0[112] = new int[][] { };
    int[][] gotoTable0113 = new int[1][];
    gotoTable0113[0] = new int[] {39, 39, 112};
    gotoTable0[113] = gotoTable0113;
    int[][] gotoTable0114 = new int[1][];
    gotoTable0114[0] = new int[] {39, 39, 112};
    gotoTable0[114] = gotoTable0114;
    int[][] gotoTable0115 = new int[2][];
    gotoTable0115[0] = new int[] {39, 39, 112};
    gotoTable0115[1] = new int[] {48, 55, 148};
    gotoTable0[115] = gotoTable0115;
    int[][] gotoTable0116 = new int[2][];
    gotoTable0116[0] = new int[] {39, 39, 112};
    gotoTable0116[1] = new int[] {48, 55, 149};
    gotoTable0[116] = gotoTable0116;
    int[][] gotoTable0117 = new int[1][];
    gotoTable0117[0] = new int[] {39, 39, 112};
    gotoTable0[117] = gotoTable0117;
    int[][] gotoTable0118 = new int[1][];
    gotoTable0118[0] = new int[] {39, 39, 112};
    gotoTable0[118] = gotoTable0118;
    int[][] gotoTable0119 = new int[1][];
    gotoTable0119[0] = new int[] {39, 39, 112};
    gotoTable0[119] = gotoTable0119;
    int[][] gotoTable0120 = new int[1][];
    gotoTable0120[0] = new int[] {39, 39, 112};
    gotoTable0[120] = gotoTable0120;
    int[][] gotoTable0121 = new int[1][];
    gotoTable0121[0] = new int[] {39, 39, 112};
    gotoTable0[121] = gotoTable0121;
    int[][] gotoTable0122 = new int[1][];
    gotoTable0122[0] = new int[] {39, 39, 112};
    gotoTable0[122] = gotoTable0122;
    int[][] gotoTable0123 = new int[1][];
    gotoTable0123[0] = new int[] {48, 57, 123};
    gotoTable0[123] = gotoTable0123;
    // State 124 delegates codes 0 to 41 to state 76, so 10 and 13 reach states 125 and 126 as they
    // would from state 76, while codes 43 to 255 loop back to 124.
    int[][] gotoTable0124 = new int[3][];
    gotoTable0124[0] = new int[] {0, 41, -78};
    gotoTable0124[1] = new int[] {42, 42, 150};
    gotoTable0124[2] = new int[] {43, 255, 124};
    gotoTable0[124] = gotoTable0124;
    int[][] gotoTable0125 = new int[1][];
    // -126 names state 124 for every code, so state 125 continues exactly as state 124 would.
    gotoTable0125[0] = new int[] {0, 255, -126};
    gotoTable0[125] = gotoTable0125;
    int[][] gotoTable0126 = new int[3][];
    gotoTable0126[0] = new int[] {0, 9, 124};
    gotoTable0126[1] = new int[] {10, 10, 151};
    gotoTable0126[2] = new int[] {11, 255, -126};
    gotoTable0[126] = gotoTable0126;
    int[][] gotoTable0127 = new int[9][];
    gotoTable0127[0] = new int[] {0, 9, 152};
    gotoTable0127[1] = new int[] {10, 10, 153};
    gotoTable0127[2] = new int[] {11, 12, 152};
    gotoTable0127[3] = new int[] {13, 13, 154};
    gotoTable0127[4] = new int[] {14, 41, 152};
    gotoTable0127[5] = new int[] {42, 42, 155};
    gotoTable0127[6] = new int[] {43, 46, 152};
    gotoTable0127[7] = new int[] {47, 47, 156};
    gotoTable0127[8] = new int[] {48, 255, 152};
    gotoTable0[127] = gotoTable0127;
    int[][] gotoTable0128 = new int[1][];
    gotoTable0128[0] = new int[] {0, 255, -79};
    gotoTable0[128] = gotoTable0128;
    gotoTable0[129] = new int[][] { };
    int[][] gotoTable0130 = new int[1][];
    // State 130 continues only on code 10.
    gotoTable0130[0] = new int[] {10, 10, 157};
    gotoTable0[130] = gotoTable0130;
    int[][] gotoTable0131 = new int[1][];
    gotoTable0131[0] = new int[] {48, 57, 158};
    gotoTable0[131] = gotoTable0131;
    int[][] gotoTable0132 = new int[1][];
    gotoTable0132[0] = new int[] {48, 57, 159};
    gotoTable0[132] = gotoTable0132;
    int[][] gotoTable0133 = new int[3][];
    gotoTable0133[0] = new int[] {36, 95, -10};
    gotoTable0133[1] = new int[] {97, 97, 160};
    gotoTable0133[2] = new int[] {98, 255, -37};
    gotoTable0[133] = gotoTable0133;
    int[][] gotoTable0134 = new int[4][];
    gotoTable0134[0] = new int[] {36, 114, -92};
    gotoTable0134[1] = new int[] {115, 115, 161};
    gotoTable0134[2] = new int[] {116, 116, 162};
    gotoTable0134[3] = new int[] {117, 255, -41};
    gotoTable0[134] = gotoTable0134;
    int[][] gotoTable0135 = new int[3][];
    gotoTable0135[0] = new int[] {36, 100, -40};
    gotoTable0135[1] = new int[] {101, 101, 163};
    gotoTable0135[2] = new int[] {102, 255, -40};
    gotoTable0[135] = gotoTable0135;
    int[][] gotoTable0136 = new int[3][];
    gotoTable0136[0] = new int[] {36, 114, -92};
    gotoTable0136[1] = new int[] {115, 115, 164};
    gotoTable0136[2] = new int[] {116, 255, -92};
    gotoTable0[136] = gotoTable0136;
    int[][] gotoTable0137 = new int[3][];
    gotoTable0137[0] = new int[] {36, 107, -36};
    gotoTable0137[1] = new int[] {108, 108, 165};
    gotoTable0137[2] = new int[] {109, 255, -36};
    gotoTable0[137] = gotoTable0137;
    int[][] gotoTable0138 = new int[3][];
    gotoTable0138[0] = new int[] {36, 104, -101};
    gotoTable0138[1] = new int[] {105, 105, 166};
    gotoTable0138[2] = new int[] {106, 255, -101};
    gotoTable0[138] = gotoTable0138;
    int[][] gotoTable0139 = new int[3][];
    gotoTable0139[0] = new int[] {36, 107, -36};
    gotoTable0139[1] = new int[] {108, 108, 167};
    gotoTable0139[2] = new int[] {109, 255, -36};
    gotoTable0[139] = gotoTable0139;
    int[][] gotoTable0140 = new int[3][];
    gotoTable0140[0] = new int[] {36, 116, -100};
    gotoTable0140[1] = new int[] {117, 117, 168};
    gotoTable0140[2] = new int[] {118, 255, -39};
    gotoTable0[140] = gotoTable0140;
    int[][] gotoTable0141 = new int[3][];
    gotoTable0141[0] = new int[] {36, 115, -41};
    gotoTable0141[1] = new int[] {116, 116, 169};
    gotoTable0141[2] = new int[] {117, 255, -41};
    gotoTable0[141] = gotoTable0141;
    int[][] gotoTable0142 = new int[3][];
    gotoTable0142[0] = new int[] {36, 116, -100};
    gotoTable0142[1] = new int[] {117, 117, 170};
    gotoTable0142[2] = new int[] {118, 255, -39};
    gotoTable0[142] = gotoTable0142;
    int[][] gotoTable0143 = new int[3][];
    gotoTable0143[0] = new int[] {36, 100, -40};
    gotoTable0143[1] = new int[] {101, 101, 171};
    gotoTable0143[2] = new int[] {102, 255, -40};
    gotoTable0[143] = gotoTable0143;
    int[][] gotoTable0144 = new int[5][];
    gotoTable0144[0] = new int[] {36, 95, -10};
    gotoTable0144[1] = new int[] {97, 99, 61};
    gotoTable0144[2] = new int[] {100, 100, 172};
    gotoTable0144[3] = new int[] {101, 122, 61};
    gotoTable0144[4] = new int[] {170, 255, -10};
    gotoTable0[144] = gotoTable0144;
    int[][] gotoTable0145 = new int[3][];
    gotoTable0145[0] = new int[] {36, 107, -36};
    gotoTable0145[1] = new int[] {108, 108, 173};
    gotoTable0145[2] = new int[] {109, 255, -36};
    gotoTable0[145] = gotoTable0145;
    int[][] gotoTable0146 = new int[3][];
    gotoTable0146[0] = new int[] {0, 47, -106};
    gotoTable0146[1] = new int[] {48, 55, 174};
    gotoTable0146[2] = new int[] {56, 255, -106};
    gotoTable0[146] = gotoTable0146;
    int[][] gotoTable0147 = new int[1][];
    gotoTable0147[0] = new int[] {0, 255, -9};
    gotoTable0[147] = gotoTable0147;
    int[][] gotoTable0148 = new int[2][];
    gotoTable0148[0] = new int[] {39, 39, 112};
    gotoTable0148[1] = new int[] {48, 55, 175};
    gotoTable0[148] = gotoTable0148;
    int[][] gotoTable0149 = new int[1][];
    gotoTable0149[0] = new int[] {39, 39, 112};
    gotoTable0[149] = gotoTable0149;
    // In state 150 another 42 stays in 150, and 47 goes to state 179, the only one of this state's
    // targets with an accept code.
    int[][] gotoTable0150 = new int[9][];
    gotoTable0150[0] = new int[] {0, 9, 176};
    gotoTable0150[1] = new int[] {10, 10, 177};
    gotoTable0150[2] = new int[] {11, 12, 176};
    gotoTable0150[3] = new int[] {13, 13, 178};
    gotoTable0150[4] = new int[] {14, 41, 176};
    gotoTable0150[5] = new int[] {42, 42, 150};
    gotoTable0150[6] = new int[] {43, 46, 176};
    gotoTable0150[7] = new int[] {47, 47, 179};
    gotoTable0150[8] = new int[] {48, 255, 176};
    gotoTable0[150] = gotoTable0150;
    int[][] gotoTable0151 = new int[1][];
    gotoTable0151[0] = new int[] {0, 255, -126};
    gotoTable0[151] = gotoTable0151;
    int[][] gotoTable0152 = new int[7][];
    gotoTable0152[0] = new int[] {0, 9, 180};
    gotoTable0152[1] = new int[] {10, 10, 181};
    gotoTable0152[2] = new int[] {11, 12, 180};
    gotoTable0152[3] = new int[] {13, 13, 182};
    gotoTable0152[4] = new int[] {14, 41, 180};
    gotoTable0152[5] = new int[] {42, 42, 183};
    gotoTable0152[6] = new int[] {43, 255, 180};
    gotoTable0[152] = gotoTable0152;
    int[][] gotoTable0153 = new int[1][];
    gotoTable0153[0] = new int[] {0, 255, -154};
    gotoTable0[153] = gotoTable0153;
    int[][] gotoTable0154 = new int[3][];
    gotoTable0154[0] = new int[] {0, 9, 180};
    gotoTable0154[1] = new int[] {10, 10, 184};
    gotoTable0154[2] = new int[] {11, 255, -154};
    gotoTable0[154] = gotoTable0154;
    int[][] gotoTable0155 = new int[1][];
    gotoTable0155[0] = new int[] {0, 255, -129};
    gotoTable0[155] = gotoTable0155;
    gotoTable0[156] = new int[][] { };
    gotoTable0[157] = new int[][] { };
    int[][] gotoTable0158 = new int[1][];
    // A self-loop: state 158 keeps taking codes 48 to 57 and stays accepting with code 54.
    gotoTable0158[0] = new int[] {48, 57, 158};
    gotoTable0[158] = gotoTable0158;
    int[][] gotoTable0159 = new int[1][];
    gotoTable0159[0] = new int[] {48, 57, 159};
    gotoTable0[159] = gotoTable0159;
    int[][] gotoTable0160 = new int[5][];
    gotoTable0160[0] = new int[] {36, 95, -10};
    gotoTable0160[1] = new int[] {97, 106, 61};
    gotoTable0160[2] = new int[] {107, 107, 185};
    gotoTable0160[3] = new int[] {108, 122, 61};
    gotoTable0160[4] = new int[] {170, 255, -10};
    gotoTable0[160] = gotoTable0160;
    int[][] gotoTable0161 = new int[3][];
    gotoTable0161[0] = new int[] {36, 115, -41};
    gotoTable0161[1] = new int[] {116, 116, 186};
    gotoTable0161[2] = new int[] {117, 255, -41};
    gotoTable0[161] = gotoTable0161;
    int[][] gotoTable0162 = new int[3][];
    gotoTable0162[0] = new int[] {36, 104, -101};
    gotoTable0162[1] = new int[] {105, 105, 187};
    gotoTable0162[2] = new int[] {106, 255, -101};
    gotoTable0[162] = gotoTable0162;
    int[][] gotoTable0163 = new int[1][];
    gotoTable0163[0] = new int[] {36, 255, -10};
    gotoTable0[163] = gotoTable0163;
    int[][] gotoTable0164 = new int[3][];
    gotoTable0164[0] = new int[] {36, 100, -40};
    gotoTable0164[1] = new int[] {101, 101, 188};
    gotoTable0164[2] = new int[] {102, 255, -40};
    gotoTable0[164] = gotoTable0164;
    int[][] gotoTable0165 = new int[3][];
    gotoTable0165[0] = new int[] {36, 116, -100};
    gotoTable0165[1] = new int[] {117, 117, 189};
    gotoTable0165[2] = new int[] {118, 255, -39};
    gotoTable0[165] = gotoTable0165;
    int[][] gotoTable0166 = new int[5][];
    gotoTable0166[0] = new int[] {36, 95, -10};
    gotoTable0166[1] = new int[] {97, 117, 61};
    gotoTable0166[2] = new int[] {118, 118, 190};
    gotoTable0166[3] = new int[] {119, 122, 61};
    gotoTable0166[4] = new int[] {170, 255, -10};
    gotoTable0[166] = gotoTable0166;
    int[][] gotoTable0167 = new int[1][];
    gotoTable0167[0] = new int[] {36, 255, -10};
    gotoTable0[167] = gotoTable0167;
    int[][] gotoTable0168 = new int[3][];
    gotoTable0168[0] = new int[] {36, 113, -34};
    gotoTable0168[1] = new int[] {114, 114, 191};
    gotoTable0168[2] = new int[] {115, 255, -34};
    gotoTable0[168] = gotoTable0168;
    int[][] gotoTable0169 = new int[3][];
    gotoTable0169[0] = new int[] {36, 104, -101};
    gotoTable0169[1] = new int[] {105, 105, 192};
    gotoTable0169[2] = new int[] {106, 255, -101};
    gotoTable0[169] = gotoTable0169;
    int[][] gotoTable0170 = new int[3][];
    gotoTable0170[0] = new int[] {36, 98, -95};
    gotoTable0170[1] = new int[] {99, 99, 193};
    gotoTable0170[2] = new int[] {100, 255, -95};
    gotoTable0[170] = gotoTable0170;
    int[][] gotoTable0171 = new int[1][];
    gotoTable0171[0] = new int[] {36, 255, -10};
    gotoTable0[171] = gotoTable0171;
    int[][] gotoTable0172 = new int[1][];
    gotoTable0172[0] = new int[] {36, 255, -10};
    gotoTable0[172] = gotoTable0172;
    int[][] gotoTable0173 = new int[3][];
    gotoTable0173[0] = new int[] {36, 100, -40};
    gotoTable0173[1] = new int[] {101, 101, 194};
    gotoTable0173[2] = new int[] {102, 255, -40};
    gotoTable0[173] = gotoTable0173;
    int[][] gotoTable0174 = new int[1][];
    gotoTable0174[0] = new int[] {0, 255, -9};
    gotoTable0[174] = gotoTable0174;
    int[][] gotoTable0175 = new int[1][];
    gotoTable0175[0] = new int[] {39, 39, 112};
    gotoTable0[175] = gotoTable0175;
    int[][] gotoTable0176 = new int[7][];
    gotoTable0176[0] = new int[] {0, 9, 195};
    gotoTable0176[1] = new int[] {10, 10, 196};
    gotoTable0176[2] = new int[] {11, 12, 195};
    gotoTable0176[3] = new int[] {13, 13, 197};
    gotoTable0176[4] = new int[] {14, 41, 195};
    gotoTable0176[5] = new int[] {42, 42, 198};
    gotoTable0176[6] = new int[] {43, 255, 195};
    gotoTable0[176] = gotoTable0176;
    int[][] gotoTable0177 = new int[1][];
    gotoTable0177[0] = new int[] {0, 255, -178};
    gotoTable0[177] = gotoTable0177;
    int[][] gotoTable0178 = new int[3][];
    gotoTable0178[0] = new int[] {0, 9, 195};
    gotoTable0178[1] = new int[] {10, 10, 199};
    gotoTable0178[2] = new int[] {11, 255, -178};
    gotoTable0[178] = gotoTable0178;
    gotoTable0[179] = new int[][] { };
    int[][] gotoTable0180 = new int[1][];
    gotoTable0180[0] = new int[] {0, 255, -154};
    gotoTable0[180] = gotoTable0180;
    int[][] gotoTable0181 = new int[1][];
    gotoTable0181[0] = new int[] {0, 255, -154};
    gotoTable0[181] = gotoTable0181;
    int[][] gotoTable0182 = new int[3][];
    gotoTable0182[0] = new int[] {0, 9, 180};
    gotoTable0182[1] = new int[] {10, 10, 200};
    gotoTable0182[2] = new int[] {11, 255, -154};
    gotoTable0[182] = gotoTable0182;
    int[][] gotoTable0183 = new int[3][];
    // State 183 sends 42 back to itself and borrows the rest from state 127 through -129,
    // including state 127's branch on 47 to state 156.
    gotoTable0183[0] = new int[] {0, 41, -129};
    gotoTable0183[1] = new int[] {42, 42, 183};
    gotoTable0183[2] = new int[] {43, 255, -129};
    gotoTable0[183] = gotoTable0183;
    int[][] gotoTable0184 = new int[1][];
    gotoTable0184[0] = new int[] {0, 255, -154};
    gotoTable0[184] = gotoTable0184;
    int[][] gotoTable0185 = new int[1][];
    gotoTable0185[0] = new int[] {36, 255, -10};
    gotoTable0[185] = gotoTable0185;
    int[][] gotoTable0186 = new int[1][];
    gotoTable0186[0] = new int[] {36, 255, -10};
    gotoTable0[186] = gotoTable0186;
    int[][] gotoTable0187 = new int[3][];
    gotoTable0187[0] = new int[] {36, 109, -91};
    gotoTable0187[1] = new int[] {110, 110, 201};
    gotoTable0187[2] = new int[] {111, 255, -38};
    gotoTable0[187] = gotoTable0187;
    int[][] gotoTable0188 = new int[1][];
    gotoTable0188[0] = new int[] {36, 255, -10};
    gotoTable0[188] = gotoTable0188;
    int[][] gotoTable0189 = new int[3][];
    // -146 names state 144, so state 189 reuses state 144's rows except for code 100.
    gotoTable0189[0] = new int[] {36, 99, -146};
    gotoTable0189[1] = new int[] {100, 100, 202};
    gotoTable0189[2] = new int[] {101, 255, -146};
    gotoTable0[189] = gotoTable0189;
    int[][] gotoTable0190 = new int[3][];
    gotoTable0190[0] = new int[] {36, 100, -40};
    gotoTable0190[1] = new int[] {101, 101, 203};
    gotoTable0190[2] = new int[] {102, 255, -40};
    gotoTable0[190] = gotoTable0190;
    int[][] gotoTable0191 = new int[3][];
    gotoTable0191[0] = new int[] {36, 109, -91};
    gotoTable0191[1] = new int[] {110, 110, 204};
    gotoTable0191[2] = new int[] {111, 255, -38};
    gotoTable0[191] = gotoTable0191;
    int[][] gotoTable0192 = new int[3][];
    gotoTable0192[0] = new int[] {36, 98, -95};
    gotoTable0192[1] = new int[] {99, 99, 205};
    gotoTable0192[2] = new int[] {100, 255, -95};
    gotoTable0[192] = gotoTable0192;
    int[][] gotoTable0193 = new int[3][];
    gotoTable0193[0] = new int[] {36, 115, -41};
    gotoTable0193[1] = new int[] {116, 116, 206};
    gotoTable0193[2] = new int[] {117, 255, -41};
    gotoTable0[193] = gotoTable0193;
    int[][] gotoTable0194 = new int[1][];
    gotoTable0194[0] = new int[] {36, 255, -10};
    gotoTable0[194] = gotoTable0194;
    int[][] gotoTable0195 = new int[1][];
    gotoTable0195[0] = new int[] {0, 255, -178};
    gotoTable0[195] = gotoTable0195;
    int[][] gotoTable0196 = new int[1][];
    gotoTable0196[0] = new int[] {0, 255, -178};
    gotoTable0[196] = gotoTable0196;
    int[][] gotoTable0197 = new int[3][];
    gotoTable0197[0] = new int[] {0, 9, 195};
    gotoTable0197[1] = new int[] {10, 10, 207};
    gotoTable0197[2] = new int[] {11, 255, -178};
    gotoTable0[197] = gotoTable0197;
    int[][] gotoTable0198 = new int[3][];
    gotoTable0198[0] = new int[] {0, 41, -152};
    gotoTable0198[1] = new int[] {42, 42, 198};
    gotoTable0198[2] = new int[] {43, 255, -152};
    gotoTable0[198] = gotoTable0198;
    int[][] gotoTable0199 = new int[1][];
    gotoTable0199[0] = new int[] {0, 255, -178};
    gotoTable0[199] = gotoTable0199;
    int[][] gotoTable0200 = new int[1][];
    gotoTable0200[0] = new int[] {0, 255, -154};
    gotoTable0[200] = gotoTable0200;
    int[][] gotoTable0201 = new int[3][];
    gotoTable0201[0] = new int[] {36, 116, -100};
    gotoTable0201[1] = new int[] {117, 117, 208};
    gotoTable0201[2] = new int[] {118, 255, -39};
    gotoTable0[201] = gotoTable0201;
    int[][] gotoTable0202 = new int[3][];
    gotoTable0202[0] = new int[] {36, 100, -40};
    gotoTable0202[1] = new int[] {101, 101, 209};
    gotoTable0202[2] = new int[] {102, 255, -40};
    gotoTable0[202] = gotoTable0202;
    int[][] gotoTable0203 = new int[1][];
    gotoTable0203[0] = new int[] {36, 255, -10};
    gotoTable0[203] = gotoTable0203;
    int[][] gotoTable0204 = new int[1][];
    gotoTable0204[0] = new int[] {36, 255, -10};
    gotoTable0[204] = gotoTable0204;
    int[][] gotoTable0205 = new int[1][];
    gotoTable0205[0] = new int[] {36, 255, -10};
    gotoTable0[205] = gotoTable0205;
    int[][] gotoTable0206 = new int[1][];
    gotoTable0206[0] = new int[] {36, 255, -10};
    gotoTable0[206] = gotoTable0206;
    int[][] gotoTable0207 = new int[1][];
    gotoTable0207[0] = new int[] {0, 255, -178};
    gotoTable0[207] = gotoTable0207;
    int[][] gotoTable0208 = new int[3][];
    gotoTable0208[0] = new int[] {36, 100, -40};
    gotoTable0208[1] = new int[] {101, 101, 210};
    gotoTable0208[2] = new int[] {102, 255, -40};
    gotoTable0[208] = gotoTable0208;
    int[][] gotoTable0209 = new int[1][];
    gotoTable0209[0] = new int[] {36, 255, -10};
    gotoTable0[209] = gotoTable0209;
    int[][] gotoTable0210 = new int[1][];
    gotoTable0210[0] = new int[] {36, 255, -10};
    gotoTable0[210] = gotoTable0210;
    // Stores the finished set of DFA states as the transitions for lexer state id 0.
    gotoTable[0] = gotoTable0;

    // One accept array per lexer state id, matching gotoTable.
    accept = new int[1][];
    // Entry i is the accept code of DFA state i, and all 211 values are -1 or 0 to 57. Traced:
    // entry 26 is 57 (TIdentifier), entry 52 is 0 (TWhiteSpace) and entry 101 is 36 (TOrOr).
    accept[0] = new int[] {0, 0, 0, 0, 0, 0, 34, -1, 57, 50, 47, -1, 19, 20, 45, 43, 26, 44, 27, 46, 53, 53, 25, 37, 28, 38, 57, 23, 24, 49, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 21, 48, 22, 57, 57, 57, 57, 57, 57, 0, 42, -1, 56, -1, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 33, 35, -1, -1, 31, 29, 30, 54, -1, 3, 32, 54, -1, -1, 53, 51, 40, 39, 41, 52, 57, 57, 57, 57, 8, 57, 57, 57, 57, 57, 57, 57, 57, 36, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 55, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 54, -1, -1, -1, -1, 3, 3, 3, 54, 53, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, 57, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 2, 3, 54, 53, 57, 57, 57, 7, 57, 57, 57, 18, 57, 57, 57, 16, 14, 57, -1, -1, -1, -1, -1, 1, -1, -1, -1, -1, -1, 4, 5, 57, 17, 57, 57, 57, 57, 57, 15, -1, -1, -1, -1, -1, -1, 57, 57, 10, 11, 12, 13, -1, 57, 9, 6};
  }
}
}
