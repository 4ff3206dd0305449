/*
 * Main editor window for Galaxy script. Key presses and caret movement in the syntax box drive
 * several features: automatic closing braces, re-indentation, an autocomplete list and a parameter
 * tooltip. Each text-driven caret change copies the document into parseMe and releases
 * parseSemaphore. That wakes the background parser() loop, which runs the parse phases over the
 * document and its includes, replaces userDefs and pushes the result to the autocomplete form. The
 * parser thread reaches controls only through Invoke-based helpers such as AddError, ClearErrors
 * and SetParserStatus. The menu handlers create, open and save files and keep three parallel menus
 * of custom skeleton files in step with the "custom skeletons" directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alsing.SourceCode;
using System.IO;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST;
using Galaxy_Script_Editor.Autocomplete;
using Galaxy_Script_Editor.Debug;
using System.Threading;
using Galaxy_Script_Editor.AST.Phases;
using System.Windows.Forms;
using Data = Galaxy_Script_Editor.AST.Phases.EnviromentBuilding.Data;

namespace Galaxy_Script_Editor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set in the constructor, so it refers to the most recently constructed editor form.
		/// </summary>
		public static Form1 inst { get; private set; }

		/// <summary>
		/// Word lists filled once in the constructor and exposed as public read-only references;
		/// their contents can still be changed through the list methods.
		/// </summary>
		public readonly List<string> inMethodKeywords = new List<string>();
		public readonly List<string> generalKeywords = new List<string>();
		public readonly List<string> primitives = new List<string>();
		public readonly List<string> constants = new List<string>();
		/// <summary>
		/// Each primitive outside the seven value types listed in the constructor, plus "null". For
		/// example "unit" and "point" are included, while "int" and "fixed" are not.
		/// </summary>
		public readonly List<string> nullable = new List<string>();

		/// <summary>
		/// An empty string means the text has no file on disk yet, and save() then falls back to
		/// saveAs().
		/// </summary>
		private string openFilePath = "";
		
		/// <summary>
		/// Set whenever a text change reaches the caret handler and cleared by every load and save;
		/// the New, Open and closing prompts check it.
		/// </summary>
		private bool unsavedChanges = false;

		/// <summary>
		/// One debugger window reused for the form's lifetime. While it is visible,
		/// sbControl_KeyDown refuses every keystroke.
		/// </summary>
		private DebugForm debugForm = new DebugForm();
		/// <summary>
		/// Parameter hint window, positioned and filled by the second half of
		/// sbControl_CaretChange.
		/// </summary>
		private ToolTipForm tooltipForm = new ToolTipForm();

		/// <summary>
		/// Written by both threads. AddError sets it, ClearErrors resets it, and parser() stores
		/// the final result. ParseP2 saves it and restores it around each file's checks.
		/// </summary>
		bool hasErrors = false;
		/// <summary>
		/// True while the parser thread is working on a snapshot; opening the debugger is refused
		/// during that time.
		/// </summary>
		bool parsing = false;

		Thread parserThread;
		/// <summary>
		/// Latest parse result, replaced whole by the parser thread after each successful run. Its
		/// name is the file name used for parsing and for error links. Its runtime type tells how
		/// far checking got: only TypeChecking.Data enables member autocomplete and the debugger.
		/// </summary>
		AST.Phases.EnviromentBuilding.Data userDefs = new AST.Phases.EnviromentBuilding.Data();

		/// <summary>
		/// Initial count 0 and maximum 1, so at most one wake-up can be pending. A Release while
		/// one is already pending throws SemaphoreFullException, which every caller swallows, so a
		/// burst of edits causes a single parse of the newest parseMe.
		/// </summary>
		Semaphore parseSemaphore = new Semaphore(0, 1);

		/// <summary>
		/// First-pass results of included files, keyed by the resolved file name (with ".galaxy"
		/// appended). "Reload includes" clears it so the files are read again.
		/// </summary>
		Dictionary<string, AST.Phases.EnviromentBuilding.Data> includeCache = new Dictionary<string, AST.Phases.EnviromentBuilding.Data>();

		/// <summary>
		/// Positions in the image list assigned to sbControl.AutoListIcons; the constructor sets
		/// them in the same order the images are added.
		/// </summary>
		private readonly int MethodIconIndex;
		private readonly int FieldIconIndex;
		private readonly int ConstFieldIconIndex;
		private readonly int ConstLocalIconIndex;
		private readonly int LocalIconIndex;
		private readonly int StructIconIndex;
		private readonly int DefaultIconIndex;

		/// <summary>
		/// Custom popup list used instead of the SyntaxBox's own auto list, which
		/// sbControl_MouseDown only hides.
		/// </summary>
		private CustomAutocompleteForm autoCompleteForm;

		/// <summary>
		/// Handoff slot between the threads. The UI thread stores the newest text here; parser()
		/// takes it and sets it back to null, and null means nothing is waiting.
		/// </summary>
		private string parseMe;


		public Form1()
		{
			// Showing the tooltip once with this form as owner, then hiding it, sets up the window
			// before the caret handler first moves and shows it.
			tooltipForm.SetText("", "", "");
			tooltipForm.Show(this);
			tooltipForm.Hide();

			// The parser loop starts at once and blocks on parseSemaphore until the first text is
			// queued.
			parserThread = new Thread(new ThreadStart(parser));
			parserThread.Start();

			// The name error messages use before any file is saved or opened.
			userDefs.name = "Unsaved file";

			// Relative path, so the folder is made in the current working directory. The file
			// dialogs instead start in "saved" under the executable's folder.
			if (!Directory.Exists("saved"))
			{
				Directory.CreateDirectory("saved");
			}

			inst = this;

			InitializeComponent();


			// i starts at -1 and is pre-incremented after each Add, so each index names the image
			// just added: blank 0, method 1, local 2, const local 3, field 4, const field 5,
			// struct 6.
			int i = -1;

			ImageList list = new ImageList();

			// Slot 0 is a blank 16x16 bitmap used as the default icon; the other bitmaps load from
			// the relative "Icons" folder.
			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap(16,16).GetHicon()));
			DefaultIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/MethodIcon.bmp").GetHicon()));
			MethodIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/LocalIcon.bmp").GetHicon()));
			LocalIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/ConstLocalIcon.bmp").GetHicon()));
			ConstLocalIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/FieldIcon.bmp").GetHicon()));
			FieldIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/ConstFieldIcon.bmp").GetHicon()));
			ConstFieldIconIndex = ++i ;

			list.Images.Add(System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap("Icons/StructIcon.bmp").GetHicon()));
			StructIconIndex = ++i ;
			
			// The list must be assigned after InitializeComponent has created sbControl.
			sbControl.AutoListIcons = list;

			inMethodKeywords.Add("if");
			inMethodKeywords.Add("else");
			inMethodKeywords.Add("while");
			inMethodKeywords.Add("return");
			inMethodKeywords.Add("break");
			inMethodKeywords.Add("continue");

			generalKeywords.Add("include");
			generalKeywords.Add("native");
			generalKeywords.Add("const");
			generalKeywords.Add("struct");

			primitives.Add("int");
			primitives.Add("point");
			primitives.Add("marker");
			primitives.Add("string");
			primitives.Add("abilcmd");
			primitives.Add("wave");
			primitives.Add("unit");
			primitives.Add("bool");
			primitives.Add("void");
			primitives.Add("fixed");
			primitives.Add("unitgroup");
			primitives.Add("waveinfo");
			primitives.Add("text");
			primitives.Add("wavetarget");
			primitives.Add("actorscope");
			primitives.Add("actor");
			primitives.Add("doodad");
			primitives.Add("bank");
			primitives.Add("camerainfo");
			primitives.Add("color");
			primitives.Add("aifilter");
			primitives.Add("byte");
			primitives.Add("order");
			primitives.Add("playergroup");
			primitives.Add("region");
			primitives.Add("revealer");
			primitives.Add("sound");
			primitives.Add("soundlink");
			primitives.Add("timer");
			primitives.Add("transmissionsource");
			primitives.Add("trigger");
			primitives.Add("unitfilter");
			primitives.Add("unitref");
			// Builds nullable by leaving out the value types: "unit" is added, "bool" is skipped.
			foreach(string primitive in this.primitives)
			{
				string[] valueTypes = new string[]{"int", "bool", "void", "fixed", "color", "byte", "sound"};
				if(!valueTypes.Any(s => s == primitive))
				{
					nullable.Add(primitive);
				}
			}

			// "null" itself counts as a nullable name, in addition to appearing in constants.
			nullable.Add("null");

			constants.Add("true");
			constants.Add("false");
			constants.Add("null");




			// Created after InitializeComponent; until then sbControl_TextChanged returns early
			// because this field is null.
			autoCompleteForm = CustomAutocompleteForm.Create();

			// Highlighting rules are loaded from a file relative to the working directory.
			sbDoc.SyntaxFile = "Galaxy Style.syn";





			// Each file in this folder becomes three menu entries: load, edit and remove.
			if (!Directory.Exists("custom skeletons"))
			{
				Directory.CreateDirectory("custom skeletons");
			}
			DirectoryInfo customSkeletonInfo = new DirectoryInfo("custom skeletons");



			// Walks Files > New > Custom skeletons by item Name. Cast requires every item on those
			// levels to be a ToolStripMenuItem, and FirstOrDefault yields null if a name is
			// missing.
			ToolStripMenuItem customSkeletons = menuStrip1.Items.Cast<ToolStripMenuItem>()
																.Where(item => item.Name == "filesToolStripMenuItem")
																.Select(item => item.DropDownItems.Cast<ToolStripMenuItem>()
																	.Where(item2 => item2.Name == "newToolStripMenuItem")
																	.Select(item2 => item2.DropDownItems.Cast<ToolStripMenuItem>()
																		.Where(item3 => item3.Name == "customSkeletonsToolStripMenuItem")
																		.FirstOrDefault())
																	.FirstOrDefault())
																.FirstOrDefault();

			// The designer already placed "Add new" first, so the submenu now holds Add new, Edit
			// and Remove. RemoveCustomSkeleton treats a count of 3 as "no skeleton entries left".
			ToolStripMenuItem editCustomSkeletons = new ToolStripMenuItem("Edit");
			customSkeletons.DropDownItems.Add(editCustomSkeletons);
			ToolStripMenuItem removeCustomSkeletons = new ToolStripMenuItem("Remove");
			customSkeletons.DropDownItems.Add(removeCustomSkeletons);

			// With no files, each of the three lists gets a disabled "None" placeholder. Later
			// code recognises it by the text "None" together with a null Tag.
			if (customSkeletonInfo.GetFiles().Count() == 0)
			{
				ToolStripMenuItem noneItem = new ToolStripMenuItem("None");
				noneItem.Enabled = false;
				customSkeletons.DropDownItems.Add(noneItem);

				noneItem = new ToolStripMenuItem("None");
				noneItem.Enabled = false;
				editCustomSkeletons.DropDownItems.Add(noneItem);

				noneItem = new ToolStripMenuItem("None");
				noneItem.Enabled = false;
				removeCustomSkeletons.DropDownItems.Add(noneItem);
			}

			// All three entries for a file carry the same FileInfo object as Tag, so
			// RemoveCustomSkeleton can find them by reference.
			foreach(FileInfo file in customSkeletonInfo.GetFiles())
			{
				// The skeleton's display name is the file name without its last extension.
				ToolStripMenuItem item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file.Name));
				item.Tag = file;
				item.Click += LoadCustomSkeleton;
				customSkeletons.DropDownItems.Add(item);

				item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file.Name));
				item.Tag = file;
				item.Click += EditCustomSkeleton;
				editCustomSkeletons.DropDownItems.Add(item);

				item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file.Name));
				item.Tag = file;
				item.Click += RemoveCustomSkeleton;
				removeCustomSkeletons.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// Runs before the SyntaxBox processes the key. Marking e.Handled keeps keys used for list
		/// navigation from also moving the caret or editing text.
		/// </summary>
		private void sbControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Every key is swallowed while the debugger window is open, so the code cannot change
			// during a debug session.
			if(debugForm.Visible)
			{
				System.Windows.Forms.MessageBox.Show(this, "It is not allowed to change the code while debugging\nPlease close the debugging window first", "Not allowed");
				e.Handled = true;
				return;
			}
			// Tells the caret handler that the next caret move came from the keyboard, so it does
			// not close the popups as it does for mouse moves.
			keyPressed = true;

			// Read before the switch; the cases below change the selection relative to this value.
			int index = GetAutocompleteSelectedIndex();
			int count = GetAutocompleteListCount();
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Down:
					if (!autoCompleteForm.Visible)
						return;
					// Moving past the last item closes the list and leaves the key unhandled.
					// Example: count 5, index 4 gives 5 < 5 false, so the list closes and Down
					// moves the caret.
					if (index + 1 < (count))
					{
						index++;
						SetAutocompleteSelectedIndex(index);
						e.Handled = true;
						return;
					}
					SetAutocompleteVisibility(false);
					break;
				case System.Windows.Forms.Keys.Up:
					if (!autoCompleteForm.Visible)
						return;
					// At the top item Up closes the list and passes the key on to the editor, in
					// the same way as Down at the bottom.
					if (index > 0)
					{
						index--;
						SetAutocompleteSelectedIndex(index);
						e.Handled = true;
						return;
					}
					SetAutocompleteVisibility(false);
					break;
				// Enter is always swallowed while the list is open, even when nothing is selected,
				// so it never inserts a newline then.
				case System.Windows.Forms.Keys.Return:
					if (!autoCompleteForm.Visible)
						return;

					//If no item is highlighted, just close without inserting text
					if (index != -1)
					{
						MyListBox.Item target = GetAutocompleteSelectedItem();
						InsertAutocompleteText(target.InsertText);
					}
					SetAutocompleteVisibility(false);
					e.Handled = true;
					return;
				case System.Windows.Forms.Keys.Escape:
					if (!autoCompleteForm.Visible)
						return;
					SetAutocompleteVisibility(false);
					e.Handled = true;
					return;
				// Horizontal movement closes the list but still moves the caret, because the key
				// is not marked handled.
				case System.Windows.Forms.Keys.Right:
				case System.Windows.Forms.Keys.Left:
					if (autoCompleteForm.Visible)
						SetAutocompleteVisibility(false);
					return;
			}
		}

		/// <summary>
		/// Replaces the whole identifier around the caret with the chosen text. Example: line "x =
		/// myValue;" with the caret at 8 scans left to 4 and right to 11, giving "x = " +
		/// insertedText + ";", and leaves the caret right after the inserted text.
		/// </summary>
		public void InsertAutocompleteText(string insertedText)
		{
			// Public entry point, so calls from other threads are re-run on the UI thread first.
			if (InvokeRequired)
			{
				Invoke(new StringArgumentDelegate(InsertAutocompleteText), insertedText);
				return;
			}

			int line = sbControl.Caret.Position.Y;
			string currentText = sbDoc.Lines[line];
			int column = sbControl.Caret.Position.X;

			// Scans left over letters, digits and '_' to the word start; if every character is
			// part of the word, column ends at 0.
			while (column > 0)
			{
				column--;
				if (!char.IsLetterOrDigit(currentText[column]) && currentText[column] != '_')
				{
					column++;
					break;
				}
			}

			// Scans right from the caret to the first non-word character, so the tail of the word
			// after the caret is replaced too.
			int column2 = sbControl.Caret.Position.X;
			while (column2 < currentText.Length)
			{
				if (!char.IsLetterOrDigit(currentText[column2]) && currentText[column2] != '_')
				{
					break;
				}
				column2++;
			}

			currentText = currentText.Substring(0, column) + insertedText + currentText.Substring(column2);
			// Only the caret's row is rewritten, which leaves the other lines and their rows
			// untouched.
			sbDoc[line].SetText(currentText);
			sbControl.Caret.SetPos(new TextPoint(column + insertedText.Length, line));
			SetAutocompleteVisibility(false);
		}


		private int GetAutocompleteListCount()
		{
			return autoCompleteForm.ListCount;
		}

		private int GetAutocompleteSelectedIndex()
		{
			return autoCompleteForm.ListSelectedIndex;
		}

		private MyListBox.Item GetAutocompleteSelectedItem()
		{
			return autoCompleteForm.ListSelectedItem;
		}

		/// <summary>
		/// Each setter here writes a property of the autocomplete form and then calls UpdateValues
		/// on it.
		/// </summary>
		private void SetAutocompleteSelectedIndex(int i)
		{
			autoCompleteForm.ListSelectedIndex = i;
			autoCompleteForm.UpdateValues();
		}

		/// <summary>
		/// Only records that the text changed. The real work happens in sbControl_CaretChange,
		/// which checks textChanged and resets it.
		/// </summary>
		private void sbControl_TextChanged(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				Invoke(new EventHandler(sbControl_TextChanged), new object[] { sender, e });
				return;
			}
			// Events raised during InitializeComponent arrive before the autocomplete form exists
			// and are ignored.
			if (autoCompleteForm == null)
			{
				return;
			}

			textChanged = true;
			
		}

		/// <summary>
		/// Showing the list gives focus back to this form.
		/// </summary>
		private void SetAutocompleteVisibility(bool visible)
		{
			if (!visible)
			{
				visible = false;
			}
			autoCompleteForm.IsVisible = visible;
			autoCompleteForm.UpdateValues();
			if (visible)
			{
				this.Focus();

			}
		}

		/// <summary>
		/// Coordinates are in screen pixels; the callers add the form's screen offset to the
		/// editor's text position.
		/// </summary>
		private void SetAutocompletePosition(int x, int y)
		{
			autoCompleteForm.NewPosition = new System.Drawing.Point(x, y);
			autoCompleteForm.UpdateValues();

		}




		/// <summary>
		/// Set by sbControl_KeyDown and cleared at the end of sbControl_CaretChange.
		/// </summary>
		bool keyPressed;
		/// <summary>
		/// Read as one of the conditions that keeps the autocomplete list closed.
		/// </summary>
		bool inBlockComment = false;
		/// <summary>
		/// Set by sbControl_TextChanged and consumed by sbControl_CaretChange, which does the
		/// editing work only when it is true.
		/// </summary>
		bool textChanged;
		/// <summary>
		/// Caret position recorded at the end of the previous caret change. Comparing it with the
		/// current position tells forward typing apart from deletions and moves.
		/// </summary>
		TextPoint lastCarretPos;
		/// <summary>
		/// Central handler for caret moves. If the text changed, it may add a closing brace,
		/// re-indent the enclosing block, work out the autocomplete word and member context, show
		/// or position the list and queue a parse. It then rebuilds the parameter tooltip by
		/// scanning back for an unclosed '(' before the caret. Finally it clears the flags and
		/// stores the caret position for next time.
		/// </summary>
		private void sbControl_CaretChange(object sender, EventArgs e)
		{
			int line;
			int column;
			string currentText;
			bool inString;

			// A move with neither a key press nor a text change, such as a mouse click, closes
			// both popups.
			if(!keyPressed && !textChanged)
			{
				SetAutocompleteVisibility(false);
				tooltipForm.Hide();
			}

			if(textChanged)
			{
				if(lastCarretPos != null)
				{
					TextPoint lastPos = lastCarretPos;
					TextPoint newPos = sbControl.Caret.Position;

					line = newPos.Y;

					currentText = sbDoc.Lines[line];
					// The brace and indent work runs only when the caret moved forward, as it does
					// after typing or pasting, and not after deletions.
					if(lastPos.Y < newPos.Y || (lastPos.Y == newPos.Y && lastPos.X < newPos.X))
					{

						// Guards the reads below, which index the line at the caret position.
						if(currentText.Length >= newPos.X)
						{
							// Exactly one character was typed on the same line; it sits at
							// lastPos.X. Example: typing '{' at column 7 leaves the caret at 8,
							// and "}" is inserted at 8 so the caret sits between the braces.
							if(lastPos.Y == newPos.Y && lastPos.X == newPos.X - 1)
							{
								//Between brackets
								char prev = currentText[lastPos.X];
								if(prev == '{')
								{
									sbDoc.InsertText("}", newPos.X, newPos.Y);
								}
							}




							//Correct tab level
							currentText = currentText.Substring(0, newPos.X);
							// Scans backward from the caret one character at a time, moving to
							// earlier lines and dropping "//" comments. nestLevel counts '}' minus
							// '{' seen so far, and endLine records the first '}' met at level 0.
							column = newPos.X;
							int nestLevel = 0;
							int endLine = 0;
							while(true)
							{
								column--;
								if(column < 0)
								{
									//On new line now
									if(line == 0)
									{
										//first line
										break;
									}
									line--;
									currentText = sbDoc.Lines[line];
									// On each earlier line the text from "//" onward is dropped,
									// so braces in line comments are not counted.
									if(currentText.Contains("//"))
									{
										currentText = currentText.Substring(0, currentText.IndexOf("//"));
									}
									//Reset string search
									inString = false;
									for(int i = 0; i < currentText.Length; i++)
									{
										if(currentText[i] == '\"')
										{
											if(i == 0 || currentText[i - 1] != '\\')
											{
												inString = !inString;
											}
										}
									}
									column = currentText.Length - 1;
								}
								else
								{
									// The scan stops once it has gone back past the old caret
									// position with no open '}' left to match.
									if((line < lastPos.Y || (line == lastPos.Y && column < lastPos.X)) && nestLevel == 0)
									{
										break;
									}

									char c = currentText[column];
									if(c == '}')
									{
										if(nestLevel == 0)
										{
											endLine = line;
										}
										nestLevel++;
									}
									if(c == '{')
									{
										// This '{' matches the '}' recorded in endLine, so every
										// row from here to endLine is re-indented.
										if(nestLevel == 1)
										{
											//Surpasses current location, fix tabs
											int tabCount = sbDoc[line].GetVirtualLeadingWhitespace().Count(tab => tab == '\t');
											// Only tabs in the opening row's leading whitespace
											// count as levels. Each row gets correctLevel tabs:
											// the running level, minus one if the row has a '}'
											// before any '{'. Example: from "\tvoid f() {", the
											// row "x = 1;" gets two tabs and "}" gets one.
											for(int l = line; l <= endLine; l++)
											{
												Row row = sbDoc[l];

												string text = row.Text.Substring(row.GetLeadingWhitespace().Length);
												
												int correctLevel = tabCount;
												bool first = false;
												
												// tabCount carries over to the next row. first stops
												// a row such as "} else {" from also losing a level
												// for its later braces.
												foreach(char ch in text)
												{
													if(ch == '{')
													{
														tabCount++;
														first = true;
													}
													if(ch == '}')
													{
														tabCount--;
														if(!first)
															correctLevel--;
													}
												}
												// Unbalanced closing braces cannot push either level
												// below zero.
												if(tabCount < 0)
													tabCount = 0;
												if(correctLevel < 0)
													correctLevel = 0;


												string tabs = new string('\t', correctLevel);
												row.Text = tabs + text;
											}
											sbDoc.ResetVisibleRows();


										}
										nestLevel--;
									}
								}
							}
						}
					}
				}

				// Autocomplete: the word is the run of identifier characters just before the
				// caret. Example: "s.ab" with the caret at the end gives "ab".
				line = sbControl.Caret.Position.Y;
				column = sbControl.Caret.Position.X;
				currentText = sbDoc.Lines[sbControl.Caret.Position.Y];
				//Autocomplete
				if(sbDoc.Lines[sbControl.Caret.Position.Y].Length > column)
				{
					currentText = currentText.Substring(0, column);
				}
				// column is reused: it becomes the start of the word being completed.
				column = currentText.Length;
				while (column > 0)
				{
					column--;
					if (!char.IsLetterOrDigit(currentText[column]) && currentText[column] != '_')
					{
						column++;
						break;
					}
				}

				string autocompleteWord = currentText.Substring(column);

				bool skipAutocomplete = false;
				// Words shorter than the configured minimum close the list, unless they come right
				// after '.'. This lets "s." open the member list with an empty word.
				if (autocompleteWord.Length < Options.AutocompleteMinSearchLength)
				{
					if (column == 0 || currentText[column - 1] != '.')
					{
						SetAutocompleteVisibility(false);
						skipAutocomplete = true;
					}
				}

				if (!skipAutocomplete)
				{
					// Builds prevWord, the word before the current one, by walking left; it stops
					// at operator or separator characters. Example: "x = y" gives an empty
					// prevWord because '=' stops the walk, while "int y" gives "int".
					bool autoShow = false;
					string prevWord = "";
					char[] breakAt = new char[] { '(', ',', '{', ';', '=', '+', '-', '*', '/', '.', '[' };
					// The loop runs down to -1 only so that j == -1 can break at the start of the
					// line.
					for (int j = column - 1; j >= -1; j--)
					{
						if (j == -1)
						{
							break;
						}
						if (breakAt.Any(c => c == currentText[j]))
						{
							break;
						}
						if (char.IsLetterOrDigit(currentText[j]) || currentText[j] == '_')
						{
							prevWord = currentText[j] + prevWord;
						}
						if (char.IsWhiteSpace(currentText[j]) && prevWord != "")
						{
							break;
						}

					}
					AStructDecl currentStruct = null;

					// The list opens by itself only where an expression can start: after nothing,
					// or after "return". After a word such as a type name it stays closed.
					if (prevWord == "" || prevWord == "return")
					{
						autoShow = true;
					}
					else
					{
						autoShow = false;
					}

					// Member lookup needs type information, which only a run that reached type
					// checking provides.
					if(userDefs is AST.Phases.TypeChecking.Data)
					{
						int savedLine = line;
						int savedColumn = column;
						string savedText = currentText;

						// Walks back from the word start to collect the dotted path before it.
						// Whitespace and '.' end a name, so the list fills from the end of the
						// expression backwards and the outermost name ends up last. Text inside
						// [...] is skipped using nested.
						bool first = true;
						string word = "";
						int nested = 0;
						bool addAutocompleteDot = false;
						List<string> autocompletePath = new List<string>();

						// Ends at the first line of the document, at an unmatched '[', or at any
						// other non-identifier character.
						while (true)
						{
							column--;
							if (column < 0)
							{
								//On new line now
								if (line == 0)
								{
									//first line
									break;
								}
								line--;
								currentText = sbDoc.Lines[line];
								if (currentText.Contains("//"))
								{
									currentText = currentText.Substring(0, currentText.IndexOf("//"));
								}
								column = currentText.Length - 1;
							}
							else
							{
								char ch = currentText[column];
								// Counts ']' so that indexes like "a[i].b" are skipped back to
								// their matching '['.
								if (ch == ']')
								{
									nested++;
								}
								else if (ch == '[')
								{
									if (nested > 0)
									{
										nested--;
									}
									else
									{
										break;
									}
								}
								else
								{
									if (nested <= 0)
									{


										// Whitespace ends a name and pushes it. first is reset, so
										// a further name before this one that is not joined to it
										// by a dot stops the walk.
										if (ch == ' ' || ch == '\t' || ch == '\n' || ch == '\r')
										{
											if (word != "")
											{
												autocompletePath.Add(word);
												word = "";
												first = true;
											}
										}
										else if (ch == '.')
										{
											// A '.' seen after another '.' with no name in between
											// ("..") marks the context as not a member access.
											if (!first)
											{
												if (word != "")
												{
													autocompletePath.Add(word);
													word = "";
												}
												else
												{
													addAutocompleteDot = true;
													break;
												}
											}
											first = false;
										}
										else if (!char.IsLetterOrDigit(ch) && ch != '_')
										{
											break;
										}
										else
										{
											// An identifier directly before the word with no dot
											// between them, as in "x ab", marks the context as not
											// a member access.
											if (first)
											{
												addAutocompleteDot = true;
												break;
											}

											word = ch + word;
										}
									}
								}
							}
						}

						// A path was found but the context is broken, so an empty struct is passed
						// and the list offers no members.
						if (addAutocompleteDot && autocompletePath.Count > 0)
						{
							currentStruct = new AStructDecl();
						}


						// Restores the word-start position and text; the list position and filters
						// below use them.
						line = savedLine;
						column = savedColumn;
						currentText = savedText;
						// Resolves the path. The last entry is the variable, and each earlier
						// entry is a member of the type before it.
						if (!addAutocompleteDot && autocompletePath.Count > 0)
						{


							// Example: "  s.t." yields path ["t", "s"], so "s" is looked up first.
							string varName = autocompletePath[autocompletePath.Count - 1];
							autocompletePath.RemoveAt(autocompletePath.Count - 1);




							AST.Phases.TypeChecking.Data userDefData = (AST.Phases.TypeChecking.Data)userDefs;
							PType type = null;
							// Line plus 1 because the parser's token lines start at 1 while caret
							// rows start at 0.
							TextPoint pos = new TextPoint(sbControl.Caret.Position.X, sbControl.Caret.Position.Y + 1);

							// Uses locals from methods whose block token comes after the caret and
							// which were declared before the caret, then falls back to fields
							// declared before the caret. Among matching fields the last one wins
							// because that loop does not break.
							foreach (KeyValuePair<AMethodDecl, List<AALocalDecl>> pair in userDefData.locals)
							{
								Token methodStart = ((AABlock)pair.Key.GetBlock()).GetToken();

								// A block's token is its closing brace, so this selects methods whose
								// block ends after the caret; the first of them holds the caret. The
								// author's comment below admits the lookup is approximate.
								if (pos.Y < methodStart.Line || (pos.Y == methodStart.Line && pos.X < methodStart.Pos))
								{
									foreach (AALocalDecl local in pair.Value)
									{
										Token localStart = local.GetName();
										if (pos.Y > localStart.Line || (pos.Y == localStart.Line && pos.X > localStart.Pos))
										{
											if (local.GetName().Text == varName)
											{
												//Not necessarily correct, but close
												type = local.GetType();
												break;
											}
										}
									}
									if (type != null)
									{
										break;
									}
								}
							}

							if (type == null)
							{
								foreach (AFieldDecl field in userDefData.fields)
								{
									if (pos.Y > field.GetName().Line || (pos.Y == field.GetName().Line && pos.X > field.GetName().Pos))
									{
										if (field.GetName().Text == varName)
										{
											type = field.GetType();
										}
									}
								}
							}

							// An unknown variable gives no member list.
							if(type == null)
							{
								currentStruct = new AStructDecl();
							}
							else
							{
								// Follows the path member by member. Array types are stripped so
								// "a[0]." uses the element type. A non-named type or a missing
								// member stops with no list.
								while (true)
								{
									while (type is AArrayType)
									{
										type = ((AArrayType)type).GetType();
									}
								
									// Types that are not named, such as primitives after stripping
									// arrays, have no members.
									if (!(type is ANamedType))
									{
										addAutocompleteDot = true;
										break;
									}

									if (autocompletePath.Count == 0)
									{
										break;
									}

									ANamedType namedType = (ANamedType)type;

									varName = autocompletePath[autocompletePath.Count - 1];
									autocompletePath.RemoveAt(autocompletePath.Count - 1);

									// Finds the struct named like the current type, then the
									// member named varName. type changes only when that member
									// exists, and the change breaks out of the struct search.
									foreach (AStructDecl structDecl in userDefData.structs)
									{
										if (structDecl.GetName().Text == namedType.GetName().Text)
										{
											foreach (AALocalDecl local2 in structDecl.GetLocals())
											{
												if (local2.GetName().Text == varName)
												{
													type = local2.GetType();
													break;
												}
											}

											if (type != namedType)
											{
												break;
											}
										}

									}

									// type did not change, so the member was not found in any
									// struct.
									if (type == namedType)
									{
										addAutocompleteDot = true;
										break;
									}
								}

								// A path that ends on a struct type shows that struct's members,
								// and the list is allowed to open even after a word like a type
								// name.
								if(!addAutocompleteDot && type is ANamedType)
								{
									currentStruct = userDefData.structs.FirstOrDefault(structDecl => structDecl.GetName().Text == ((ANamedType)type).GetName().Text);
									if(currentStruct == null)
									{
										currentStruct = new AStructDecl();	
									}
									else
									{
										autoShow = true;
									}
								}
								else
								{
									currentStruct = new AStructDecl();
								}
							}
						}
					}

					// When the list is closed, further checks can stop it opening: a word starting
					// with a digit, any "//" on the line before the caret, a block comment, or
					// being inside a string literal.
					if (!autoCompleteForm.Visible)
					{
						if (autoShow)
						{
							// A number such as "12" is not completed.
							if (column < currentText.Length)
							{
								if (column >= 0 && char.IsDigit(currentText[column]))
								{
									autoShow = false;
								}
							}

							if (currentText.Contains("//"))
							{
								autoShow = false;
							}

							if (inBlockComment)
							{
								autoShow = false;
							}

							// Odd count of unescaped quotes before the caret means an open string.
							// Example: 's = "ab' has one quote, so no list.
							inString = false;
							for(int i = 0; i < currentText.Length; i++)
							{
								if(currentText[i] == '\"')
								{
									if(i == 0 || currentText[i - 1] != '\\')
									{
										inString = !inString;
									}
								}
							}
							if(inString)
							{
								autoShow = false;
							}

							if (autoShow)
							{
								SetAutocompleteVisibility(true);

								this.Focus();

								// Anchors the list to the start of the word being completed,
								// converted to screen coordinates through the split container's
								// position.
								System.Drawing.Point p = sbControl.painter.GetTextPointPixelPos(new TextPoint(column, line));
								System.Drawing.Point offset = this.PointToScreen(new System.Drawing.Point(splitContainer1.Left, splitContainer1.Top));

								// 16 pixels lower places the list under the current text line.
								SetAutocompletePosition(p.X + offset.X, 
									p.Y + offset.Y + 16);
							}
						}
					}

					// Called whether or not the list is visible, so the filter word, caret
					// identifier and struct context stay current. The identifier's line is 1-based
					// like parser tokens.
					autoCompleteForm.Update(autocompleteWord, new TIdentifier("Mouse Pos", sbControl.Caret.Position.Y + 1, sbControl.Caret.Position.X), currentStruct);
				}

				// Any text-driven caret change marks the file as changed.
				unsavedChanges = true;

				// Repeated carriage returns are collapsed until none remain. Example: "\r\r\r\n"
				// becomes "\r\r\n" after one pass and "\r\n" after the next.
				parseMe = sbDoc.Text;
				while (parseMe.Contains("\r\r"))
				{
					parseMe = parseMe.Replace("\r\r", "\r");
				}
				// A full semaphore means the parser is already due to wake. It reads parseMe when
				// it runs, so it still gets this newest text.
				try
				{
					parseSemaphore.Release();
				}
				catch(SemaphoreFullException)
				{

				}

			}




			// Tooltip: scan back from the caret for the '(' of the call the caret is inside,
			// counting commas to find which argument is being typed.
			line = sbControl.Caret.Position.Y;
			column = sbControl.Caret.Position.X;
			currentText = sbDoc.Lines[line];


			//--Update tooltip form--\\
			int paramCount = 0;
			// paramCount is the depth of nested parentheses closed so far; currParam counts commas
			// met at depth 0.
			int currParam = 0;
			inString = false;
			bool show = false;

			// A caret past the line end, or a negative column, gives no tooltip.
			if (currentText.Length < column || !(column >= 0))
			{
				tooltipForm.Hide();
			}
			else
			{
				// The part of the line before the caret. A "//" in it hides the tooltip; otherwise
				// its quotes are counted next.
				currentText = currentText.Substring(0, column);

				//Check if we are in a string
				if(currentText.Contains("//"))
				{
					tooltipForm.Hide();
				}
				else
				{
					// Unescaped quotes before the caret set the starting string state for the
					// backward scan.
					for(int charIndex = 0; charIndex < currentText.Length; charIndex++)
					{
						if(currentText[charIndex] == '\"')
						{
							if(charIndex == 0 || currentText[charIndex - 1] != '\\')
							{
								inString = !inString;
							}
						}
					}


					// Each unescaped quote toggles the string state during the scan, so characters
					// inside string literals are ignored.
					bool foundParenthesis = false;
					bool done = false;
					while(!done)
					{
						column--;
						if(column < 0)
						{
							//On new line now
							if(line == 0)
							{
								//first line

								break;
							}
							line--;
							currentText = sbDoc.Lines[line];
							if(currentText.Contains("//"))
							{
								currentText = currentText.Substring(0, currentText.IndexOf("//"));
								
							}
							//Reset string search
							inString = false;
							for(int i = 0; i < currentText.Length; i++)
							{
								if(currentText[i] == '\"')
								{
									if(i == 0 || currentText[i - 1] != '\\')
									{
										inString = !inString;
									}
								}
							}



							column = currentText.Length - 1;
						}
						else
						{
							char c = currentText[column];
							// A quote with a backslash in front of it is treated as escaped and
							// does not toggle.
							if(c == '\"')
							{
								if(column == 0 || currentText[column - 1] != '\\')
								{
									inString = !inString;
								}
							}
							// Outside strings, '{', '}' and ';' end the search without a call; an
							// unmatched '(' ends it with one.
							if(!inString)
							{
								switch(c)
								{
									case '{':
									case '}':
									case ';':
									done = true;
									break;
									// Example: "f(a, g(b, c), " scanned backwards counts two
									// commas at depth 0. The comma inside g(...) is skipped, so
									// currParam is 2, the third argument.
									case ',':
									if(paramCount == 0)
									{
										currParam++;
									}
									break;
									// Each ')' means a nested call was closed to the left of the
									// caret; its matching '(' is skipped.
									case ')':
									paramCount++;
									break;
									case '(':
									if(paramCount > 0)
									{
										paramCount--;
										break;
									}
									foundParenthesis = true;
									done = true;
									break;
								}
							}
						}
					}

					// The tooltip is placed relative to the found '('.
					if(foundParenthesis)
					{
						System.Drawing.Point textPos = sbControl.painter.GetTextPointPixelPos(new TextPoint(column, line));
						System.Drawing.Point offset = this.PointToScreen(new System.Drawing.Point(splitContainer1.Left, splitContainer1.Top));
						System.Drawing.Point pos = new System.Drawing.Point(textPos.X + offset.X, textPos.Y + offset.Y);


						//Inside parenthesis
						while(true)
						{
							// Walks left past whitespace to the name before '(', moving to earlier
							// lines when needed.
							column--;
							if(column == -1)
							{
								if(line == 0)
								{
									//very first line
									break;
								}
								line--;
								currentText = sbDoc.Lines[line];
								if(currentText.Contains("//"))
								{
									currentText = currentText.Substring(0, currentText.IndexOf("//"));
									
								}

								for(int i = 0; i < currentText.Length; i++)
								{
									if(currentText[i] == '\"')
									{
										if(i == 0 || currentText[i - 1] != '\\')
										{
											inString = !inString;
										}
									}
								}
								column = currentText.Length - 1;
							}
							else
							{
								char c = currentText[column];
								// Running into a string literal means there is no callable name
								// here.
								if(inString)
									break;
								if(char.IsWhiteSpace(c))
									continue;
								// Reads the whole identifier before '('; column ends on its first
								// character.
								if(char.IsLetterOrDigit(c) || c == '_')
								{
									string name = c + "";
									while(column > 0)
									{
										column--;
										c = currentText[column];
										if(char.IsLetterOrDigit(c) || c == '_')
										{
											name = c + name;
										}
										else
										{
											column++;
											break;
										}
									}
									// Line +1 matches the parser's token line numbering, as for autocomplete.
									TIdentifier id = new TIdentifier(name, line + 1, column);

									//if statements shouldnt get tooltip info
									if(name == "if" || name == "while")
									{
										// Conditions and loops also have parentheses but are not
										// calls.
										break;
									}
									
									// prevChar is the first non-space character before the name.
									// It keeps 'X' if the start of the document is reached, and
									// then no tooltip is shown.
									char prevChar = 'X';
									while(true)
									{
										column--;
										if(column == -1)
										{
											if(line == 0)
											{
												//very first line
												break;
											}
											line--;
											currentText = sbDoc.Lines[line];
											if(currentText.Contains("//"))
											{
												currentText = currentText.Substring(0, currentText.IndexOf("//"));
												
											}
											for(int i = 0; i < currentText.Length; i++)
											{
												if(currentText[i] == '\"')
												{
													if(i == 0 || currentText[i - 1] != '\\')
													{
														inString = !inString;
													}
												}
											}

											column = currentText.Length - 1;
										}
										else
										{
											c = currentText[column];
											if(inString)
												break;
											if(char.IsWhiteSpace(c))
												continue;


											prevChar = c;
											break;
											
										}
									}
									//function name found, show it
									if((new char[]{'(', ',', '{', '}', ';', '=', '+', '-', '*', '/'}).Any(ch => ch == prevChar) && userDefs != null)
									{
										// Calls must follow an operator or separator. A name after
										// a type, as in the declaration "int f(", gets no tooltip.
										AMethodDecl method = null;

										// A method is taken from the files GetInterestingFiles
										// returns, as the first one with this name whose
										// declaration token path compares less than the call's
										// path.
										List<Token> ownerPath = AST.Util.GetTokenPath(userDefs, id);

										foreach(Data file in AST.Util.GetInterestingFiles(userDefs, id))
										{
											foreach(AMethodDecl method2 in file.methods)
											{
												if(method2.GetName().Text != name)
													continue;
												
												if(!AST.Util.TokenPathLessThan(AST.Util.GetTokenPath(file, method2.GetName()), ownerPath))
													continue;

												method = method2;
												break;
											}

											if(method != null)
												break;
										}

										if(method != null)
										{

											// Splits the formals around the current argument,
											// which the tooltip shows between left and right.
											// Example: f(int a, int b, int c) with currParam 1
											// gives left "(int a, ", mid "int b, ", right "int
											// c)".
											string left = "(";
											string mid = "";
											string right = "";
											for(int i = 0; i < method.GetFormals().Count; i++)
											{
												AALocalDecl local = (AALocalDecl)method.GetFormals()[i];
												string text = Galaxy_Script_Editor.AST.Util.TypeToString(local.GetType()) + " " + local.GetName().Text;
												if(i + 1 < method.GetFormals().Count)
												{
													text += ", ";
												}
												// If currParam is past the last formal, every formal
												// goes into left and mid stays empty.
												if(i < currParam)
												{
													left += text;
												}
												else if (i == currParam)
												{
													mid += text;
												}
												else
												{
													right += text;
												}
											}
											right += ")";
											tooltipForm.SetText(left, mid, right);

											// The tooltip sits directly above the '(' because its
											// height is subtracted.
											tooltipForm.Left = pos.X;
											tooltipForm.Top = pos.Y - tooltipForm.Height;

											show = true;
										}
									}
								}
								break;
							}
						}
					}
				}
			}

			// Show or Hide is called only when the visibility must change.
			if(show != tooltipForm.Visible)
			{
				if(show)
				{
					tooltipForm.Show(this);
					// Showing the tooltip can take activation, so focus is returned to the editor
					// form and its text control.
					Activate();
					sbControl.Focus();
				}
				else
				{
					tooltipForm.Hide();
				}
			}



			// Both flags are cleared so the next caret move is judged on its own, and a copy of
			// the caret position is kept for the forward-typing test.
			textChanged = false;
			keyPressed = false;
			lastCarretPos = new TextPoint(sbControl.Caret.Position.X, sbControl.Caret.Position.Y);
		}

		

		/// <summary>
		/// Background loop, woken by parseSemaphore or after at most 5 seconds, that exits once the
		/// form is no longer visible. Each wake with a pending parseMe runs one full parse of that
		/// snapshot.
		/// </summary>
		private void parser()
		{
			while(true)
			{
				parseSemaphore.WaitOne(5000);
				if(!Visible)
				{
					break;
				}
				
				if(parseMe != null)
				{
					parsing = true;
					// Takes the snapshot and clears the slot. An edit made during the parse stores
					// new text and can Release again, because the wait used up the count, so
					// another round follows.
					string code = parseMe;
					parseMe = null;
					// Errors from the previous run are cleared before any new ones are written.
					ClearErrors();
					// Each run uses one more than the last successful result's generation;
					// ParseIncludes compares it to decide whether cached includes must be cloned.
					Data enviroment = parse(code, userDefs.name, userDefs.generation + 1);
					if(enviroment != null)
					{
						hasErrors = enviroment.HasErrors;

						SetParserStatus("Parsing done");

						// Only a successful first pass replaces userDefs. After a critical failure
						// the last good result stays in use for autocomplete and tooltips.
						userDefs = enviroment;
						UpdateAutoCompleteForm(enviroment);
						
						
					}
					else
					{
						
						hasErrors = true;

						SetParserStatus("Critical errors found");
					}
				
					parsing = false;
				

				}
			}
		}

		/// <summary>
		/// The autocomplete form is updated on the UI thread, since the parser thread calls this
		/// method.
		/// </summary>
		private void UpdateAutoCompleteForm(Data data)
		{
			if(InvokeRequired)
			{
				Invoke(new UpdateAutoCompleteFormDelegate(UpdateAutoCompleteForm), data);
				return;
			}
			autoCompleteForm.Update(data);
		}


		/// <summary>
		/// Runs the first pass on the main text, then parses its includes. The second pass runs
		/// from the end of the list back to the start, then the main file's final data is returned.
		/// </summary>
		private Data parse(string code, string name, int generation)
		{
			
			//Parse first pass
			Data enviroment = ParseP1(code, name, generation, null, null);
			// A syntax failure in the main file aborts the run; the caller keeps the old data.
			if(enviroment == null)
			{
				return null;
			}


			//Parse seccond pass

			List<Data> includes = ParseIncludes(enviroment);


			// ParseIncludes lists each file before the files it includes, so walking backwards
			// checks included files before the files that use them.
			for(int i = includes.Count - 1; i >= 0; i--)
			{
				includes[i] = ParseP2(includes[i]);


				// ParseP2 can return a different object, so the parent's include entry is pointed
				// at the new one.
				if(includes[i].parent != null)
				{
					includes[i].parent.includes[includes[i].parentIncludeDecl] = includes[i];
				}
			}


			

			// Index 0 is always the main file, because ParseIncludes adds it first.
			return includes[0];
		}

		/// <summary>
		/// Returns the given data followed by each newly parsed include and, recursively, its
		/// includes. Cached includes are linked in but not added to the list, so they skip the
		/// second pass.
		/// </summary>
		private List<Data> ParseIncludes(Data data)
		{
			List<Data> ret = new List<Data>();
			ret.Add(data);

			// Keys are copied to an array because the loop writes values back into the same
			// dictionary.
			AIncludeDecl[] keys = data.includes.Keys.ToArray();

			for(int i = 0; i < data.includes.Count; i++)
			{
				AIncludeDecl include = keys[i];
				if(include == null)
					continue;
				
				// The token includes its surrounding quotes, which are cut off. Example:
				// "\"TriggerLibs/NativeLib\"" becomes TriggerLibs/NativeLib.galaxy, read relative
				// to the working directory.
				string name = include.GetName().Text;
				name = name.Substring(1, name.Length - 2);

				if(!name.EndsWith(".galaxy"))
				{
					name += ".galaxy";
				}

				
				// A cached include from another generation is cloned, together with its whole
				// include tree, and re-parented for this run.
				if(includeCache.ContainsKey(name))
				{
					var temp = includeCache[name];
					if(temp.generation != data.generation)
					{
						temp = CloneIncludes(temp);
						if(temp != null)
						{
							data.includes[include] = temp;
							temp.parent = data;
							temp.parentIncludeDecl = include;
						}
					}
				}
				else
				{
					// Uncached includes are read from disk, parsed with the includer's generation
					// and linked both ways before their own includes are processed.
					try
					{
						StreamReader reader = System.IO.File.OpenText(name);
						string content = reader.ReadToEnd();
						reader.Close();

						var temp = ParseP1(content, name, data.generation, data, include);

						// The result is cached before the null check, so a failed first pass is
						// stored too.
						includeCache.Add(name, temp);
						if(temp == null)
						{
							continue;
						}
						data.includes[include] = temp;
						temp.parent = data;
						temp.parentIncludeDecl = include;

						ret.AddRange(ParseIncludes(temp));
					}
					catch(Exception e)
					{
						// Errors reading the file are reported here; ParseP1 reports its own parse
						// errors.
						AddError("Error in " + name + ": " + e.Message);
					}
				}

			}

			return ret;
		}
		/// <summary>
		/// Deep-copies an include tree. Each clone gets its own include dictionary, replaces its
		/// entry in includeCache, and has its children cloned and re-parented to it. Null in gives
		/// null out.
		/// </summary>
		private Data CloneIncludes(Data data)
		{
			if(data == null)
				return null;
			
			var ret = data.Clone();
			// A fresh dictionary, so re-pointing the clone's includes leaves the original's map
			// unchanged.
			ret.includes = new Dictionary<AIncludeDecl, Data>(data.includes);
			includeCache[ret.name] = ret;


			AIncludeDecl[] keys = data.includes.Keys.ToArray();

			for(int i = 0; i < data.includes.Count; i++)
			{
				var temp = CloneIncludes(data.includes[keys[i]]);
				if(temp != null)
				{
					temp.parent = ret;
					temp.parentIncludeDecl = keys[i];
				}
				
				ret.includes[keys[i]] = temp;
			}
			return ret;
		}

		/// <summary>
		/// First pass: lexing, parsing, weeding and environment building. Any exception is reported
		/// against the file name and turns into a null result.
		/// </summary>
		private Data ParseP1(string code, string name, int generation, Data parentData, AIncludeDecl parentIncludeDecl)
		{
			Galaxy_Script_Editor.AST.parser.Parser parser = new Galaxy_Script_Editor.AST.parser.Parser(new Galaxy_Script_Editor.AST.lexer.Lexer(new StringReader(code)));
			
			
			Data data;
			try
			{
				// The status line changes only after the syntax parse succeeds.
				Start ast = parser.Parse();
				SetParserStatus("Parsing \"" + name + "\"");
				Galaxy_Script_Editor.AST.Phases.Weeder.Parse(ast);
				data = AST.Phases.EnviromentBuilding.Parse(ast, name, parentData, parentIncludeDecl);
				data.generation = generation;
			}
			catch(Exception e)
			{
				AddError("Error in " + name + ": " + e.Message);
				return null;
			}
			return data;
		}

		/// <summary>
		/// Second pass: environment checking, type linking, type checking and reachability, each
		/// run only while no error has been recorded. An exception also counts as an error. The
		/// outcome is stored on the data, and the shared flag is restored for the next file.
		/// </summary>
		private Data ParseP2(Data enviroment)
		{
			// The shared flag is cleared so any AddError call during this file's phases can be
			// told apart from earlier errors.
			bool hasErrsCache = hasErrors;
			hasErrors = false;

			try
			{
				SetParserStatus("Checking \"" + enviroment.name + "\"");
				if(!hasErrors)
				{

					EnviromentChecking.Check(enviroment);
				}

				if (!hasErrors)
				{
					// Each phase can return a new Data subtype; the casts below expect the type
					// the previous phase produced.
					enviroment = AST.Phases.TypeLinking.Parse(enviroment);
				}

				if (!hasErrors)
				{
					enviroment = AST.Phases.TypeChecking.Parse((AST.Phases.TypeLinking.Data)enviroment);
				}

				if (!hasErrors)
				{
					enviroment = AST.Phases.Reachability.Parse((AST.Phases.TypeChecking.Data)enviroment);
				}
			}
			catch (Exception) { hasErrors = true; }
			// Per-file result; parser() copies the main file's value into hasErrors.
			enviroment.HasErrors = hasErrors;
			hasErrors = hasErrsCache;

			return enviroment;
		}


		/// <summary>
		/// Status text can come from the parser thread, so the update is re-run on the UI thread.
		/// </summary>
		private void SetParserStatus(string text)
		{
			if(InvokeRequired)
			{
				Invoke(new StringArgumentDelegate(SetParserStatus), text);
				return;
			}


			ParserStatusLabel.Text = text;
		}



		
		/// <summary>
		/// Only the SyntaxBox's built-in list is hidden here. The custom form closes in the caret
		/// handler when a click moves the caret.
		/// </summary>
		private void sbControl_MouseDown(object sender, MouseEventArgs e)
		{
			sbControl.AutoListVisible = false;

		}

		/// <summary>
		/// Called from the parser thread at the start of every run, and re-run through the output
		/// box's Invoke when needed.
		/// </summary>
		public void ClearErrors()
		{
			if(outputBox.InvokeRequired)
			{
				outputBox.Invoke(new NoArgumentDelegate(ClearErrors));
				return;
			}

			hasErrors = false;
			outputBox.Text = "";
		}


		/// <summary>
		/// Each message takes its own line. It is written through SelectedText, at the output box's
		/// current selection.
		/// </summary>
		public void AddError(string message)
		{
			if(outputBox.InvokeRequired)
			{
				outputBox.Invoke(new StringArgumentDelegate(AddError), message);
				return;
			}
			hasErrors = true;
			outputBox.SelectedText = message + "\n";
		}

		/// <summary>
		/// Writes "Error in \"name\" [position]: message" in three parts. outputBox_LinkClicked
		/// later reads the quoted name and position back out of a clicked link.
		/// </summary>
		public void AddError(Token token, string message, string name)
		{
			if(outputBox.InvokeRequired)
			{
				outputBox.Invoke(new AddTokenMessageDelegate(AddError), token, message, name);
				return;
			}
			hasErrors = true;
			outputBox.SelectedText = "Error in ";
			outputBox.SelectedText = "\"" + name + "\" " + AST.Util.TokenToStringPos(token);
			outputBox.SelectedText = ": " + message + "\n";
		}

		/// <summary>
		/// Same layout as the token error, but the error flag is left unchanged, so warnings never
		/// block the later phases or the debugger.
		/// </summary>
		public void AddWarning(Token token, string message, string name)
		{
			if(outputBox.InvokeRequired)
			{
				outputBox.Invoke(new AddTokenMessageDelegate(AddWarning), token, message, name);
				return;
			}
			outputBox.SelectedText = "Warning, ";
			outputBox.SelectedText = "\"" + name + "\" " + AST.Util.TokenToStringPos(token);
			outputBox.SelectedText = ": " + message + "\n";
		}

		/// <summary>
		/// Moves the caret to the position named in a clicked error link.
		/// </summary>
		private void outputBox_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// Example: link "\"map.galaxy\" [12,5]" gives name "map.galaxy" and info "[12,5]", so
			// the caret goes to column 4, row 11.
			string name = e.LinkText.Substring(0, e.LinkText.LastIndexOf('\"')).Remove(0, 1);
			string info = e.LinkText.Substring(e.LinkText.IndexOf("\" ") + 2);

			// Links are followed only for the file being edited, identified by userDefs.name.
			if(name != userDefs.name)
			{
				MessageBox.Show(this, "It is not yet possible to jump to errors in included files\nSorry!", "Unsupported");
				return;
			}

			// The link text is parsed by position, assuming the layout that TokenToStringPos
			// produces after the quoted file name: [line,pos], both counted from 1.
			sbControl.Caret.SetPos(new TextPoint(int.Parse(info.Substring(info.IndexOf(',') + 1, info.Length - info.IndexOf(',') -2)) - 1, int.Parse(info.Substring(1, info.IndexOf(',') -1)) - 1));
		}




		/// <summary>
		/// Starts a new empty document after the usual save prompt.
		/// </summary>
		private void emptyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Yes saves and stops if the save did not happen, No discards, Cancel stops. The other
			// New, Open and skeleton handlers use the same prompt.
			if(unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if(res == DialogResult.Yes)
				{
					if(!save())
					{
						return;
					}
				}
				if(res == DialogResult.Cancel)
				{
					return;
				}
			}
			// The state is reset to that of a file never saved, and a parse is queued right away.
			userDefs.name = "Unsaved file";
			sbDoc.Text = "";
			openFilePath = "";
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch(SemaphoreFullException f){}
			
		}


		private void defaultSkeletonToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if(res == DialogResult.Yes)
				{
					if(!save())
					{
						return;
					}
				}
				if(res == DialogResult.Cancel)
				{
					return;
				}
			}
			userDefs.name = "Unsaved file";
			// Four spaces become a tab, which matches the tab-only level counting used for
			// re-indentation.
			sbDoc.Text = File.ReadAllText("default.galaxy").Replace("    ", "\t");
			openFilePath = "";
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch(SemaphoreFullException f){}
		}

		/// <summary>
		/// Opens a file after the save prompt. The dialog starts in the "saved" folder next to the
		/// executable.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if(res == DialogResult.Yes)
				{
					if(!save())
					{
						return;
					}
				}
				if(res == DialogResult.Cancel)
				{
					return;
				}
			}

			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.RestoreDirectory = true;
			fileDlg.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\saved\\";
			fileDlg.Filter = "Galaxy script (*.galaxy)|*.galaxy|All files (*.*)|*.*";
			if(fileDlg.ShowDialog(this) != DialogResult.OK)
				return;


			// Only the file name, not the path, becomes the parse name that error messages and
			// links use.
			userDefs.name = fileDlg.SafeFileName;
			sbDoc.Text = File.ReadAllText(fileDlg.FileName);
			openFilePath = fileDlg.FileName;
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch(SemaphoreFullException f){}
		}

		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveAs();
		}

		/// <summary>
		/// Returns false if the dialog is cancelled; callers then abort. Otherwise it overwrites
		/// the chosen file with the whole text and makes it the current file.
		/// </summary>
		private bool saveAs()
		{

			SaveFileDialog fileDlg = new SaveFileDialog();
			fileDlg.RestoreDirectory = true;
			fileDlg.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\saved\\";
			fileDlg.Filter = "Galaxy script (*.galaxy)|*.galaxy|All files (*.*)|*.*";

			if(fileDlg.ShowDialog(this) != DialogResult.OK)
				return false;

			TextWriter stream = new StreamWriter(fileDlg.FileName, false);
			stream.Write(sbDoc.Text);
			stream.Flush();
			stream.Close();
			openFilePath = fileDlg.FileName;
			unsavedChanges = false;
			// The parse name becomes the new file name so later error messages use it.
			userDefs.name = new FileInfo(fileDlg.FileName).Name;
			return true;
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			save();
		}

		/// <summary>
		/// Writes to the current file, or asks for a location when there is none.
		/// </summary>
		private bool save()
		{
			if(openFilePath == "")
				return saveAs();
			
			
			TextWriter stream = new StreamWriter(openFilePath, false);
			stream.Write(sbDoc.Text);
			stream.Flush();
			stream.Close();
			unsavedChanges = false;
			return true;
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Emptying the cache makes the queued parse read every include from disk again.
		/// </summary>
		private void reloadIncludesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//cache completely
			includeCache.Clear();


			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch(SemaphoreFullException f){}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new AboutForm().ShowDialog(this);
		}

		/// <summary>
		/// Closes the autocomplete list when the form loads.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			
			unsavedChanges = false;
			
			SetAutocompleteVisibility(false);
		}

		/// <summary>
		/// Clicking the output box gives focus back to the editor.
		/// </summary>
		private void outputBox_MouseClick(object sender, MouseEventArgs e)
		{
			sbControl.Focus();
		}

		/// <summary>
		/// Recomputes the list anchor (the start of the word, 16 pixels below the line) so an open
		/// list follows the window.
		/// </summary>
		private void Form1_Move(object sender, EventArgs e)
		{
			if(autoCompleteForm.Visible)
			{
				int line = sbControl.Caret.Position.Y;
				int column = sbControl.Caret.Position.X;
				string currentText = sbDoc.Lines[line];
				if (sbDoc.Lines[line].Length > column)
				{
					currentText = currentText.Substring(0, column);
				}
				column = currentText.Length;
				while (column > 0)
				{
					column--;
					if (!char.IsLetterOrDigit(currentText[column]) && currentText[column] != '_')
					{
						column++;
						break;
					}
				}
				System.Drawing.Point p = sbControl.painter.GetTextPointPixelPos(new TextPoint(column, line));
				System.Drawing.Point offset = this.PointToScreen(new System.Drawing.Point(splitContainer1.Left, splitContainer1.Top));
				SetAutocompletePosition(p.X + offset.X, p.Y + offset.Y + 16);
			}
		}

		/// <summary>
		/// The usual save prompt; Cancel or a failed save keeps the window open.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(unsavedChanges)
			{
				
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes before exiting?", "Save changes", MessageBoxButtons.YesNoCancel);
				if(res == DialogResult.Yes)
				{
					if(!save())
					{
						e.Cancel = true;
						return;
					}					
				}
				if(res == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			// The autocomplete form is closed separately, through BeginInvoke when called from
			// another thread.
			CloseAutocompleteForm();

		}
		private void CloseAutocompleteForm()
		{
			if (autoCompleteForm.InvokeRequired)
			{
				autoCompleteForm.BeginInvoke(new NoArgumentDelegate(CloseAutocompleteForm));
				return;
			}
			autoCompleteForm.Close();
		}

		/// <summary>
		/// Debugging needs a finished parse, no recorded errors, and data that reached type
		/// checking.
		/// </summary>
		private void openDebuggerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(parsing || hasErrors || !(userDefs is Galaxy_Script_Editor.AST.Phases.TypeChecking.Data))
			{
				MessageBox.Show(this, "Please ensure that the code is fully parsed and that no errors were found before debugging", "Unable to debug");
				return;
			}
			// A debugger that is already open is brought to the front and not reset.
			if(debugForm.Visible)
			{
				debugForm.Activate();
				return;
			}

			// The debugger gets the current type-checked data before it is shown.
			debugForm.Reset((Galaxy_Script_Editor.AST.Phases.TypeChecking.Data)userDefs);
			debugForm.Show(this);
		}

		private void aboutTheDebuggerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new AboutDebugger().Show(this);
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new OptionsForm().ShowDialog(this);
		}


		/// <summary>
		/// Starts a new document containing only an include of the native library, followed by
		/// empty lines.
		/// </summary>
		private void includeOnlyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Yes)
				{
					if (!save())
					{
						return;
					}
				}
				if (res == DialogResult.Cancel)
				{
					return;
				}
			}
			userDefs.name = "Unsaved file";
			// The include name has no extension; ParseIncludes adds ".galaxy" when resolving it.
			sbDoc.Text = "include \"TriggerLibs/NativeLib\"\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n";
			openFilePath = "";
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch (SemaphoreFullException f) { }
		}

		/// <summary>
		/// Creates an empty skeleton file, opens it as the current file so Save writes into it, and
		/// adds its entries to the three skeleton menus.
		/// </summary>
		private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Yes)
				{
					if (!save())
					{
						return;
					}
				}
				if (res == DialogResult.Cancel)
				{
					return;
				}
			}

			GetStringDialog dialog = new GetStringDialog("New skeleton", "Name");

			// The dialog reopens after an empty or duplicate name, until a name is accepted or the
			// user cancels.
			while (dialog.ShowDialog(this) != DialogResult.Cancel)
			{
				if (dialog.UserString == "")
				{
					MessageBox.Show(this, "You must specify a name", "Error");
					continue;
				}

				DirectoryInfo customSkeletonDir = new DirectoryInfo("custom skeletons");

				FileInfo[] files = customSkeletonDir.GetFiles();
				// Names are compared without extensions, the same way the menu entries are named.
				if (files.Any(existingFile => Path.GetFileNameWithoutExtension(existingFile.Name) == dialog.UserString))
				{
					MessageBox.Show(this, "That name is already taken", "Error");
					continue;
				}

				// Created and closed at once so the file exists and shows up in later directory
				// listings.
				FileInfo newFile = new FileInfo("custom skeletons/" + dialog.UserString + ".galaxy");
				newFile.Create().Close();

				userDefs.name = dialog.UserString;
				sbDoc.Text = "";
				openFilePath = newFile.FullName;
				unsavedChanges = false;

				ToolStripMenuItem customSkeletons = menuStrip1.Items.Cast<ToolStripMenuItem>()
																.Where(item => item.Name == "filesToolStripMenuItem")
																.Select(item => item.DropDownItems.Cast<ToolStripMenuItem>()
																	.Where(item2 => item2.Name == "newToolStripMenuItem")
																	.Select(item2 => item2.DropDownItems.Cast<ToolStripMenuItem>()
																		.Where(item3 => item3.Name == "customSkeletonsToolStripMenuItem")
																		.FirstOrDefault())
																	.FirstOrDefault())
																.FirstOrDefault();


				// The text is the file name up to its last '.', the same as
				// GetFileNameWithoutExtension.
				ToolStripMenuItem newItem = new ToolStripMenuItem(newFile.Name.Substring(0, newFile.Name.LastIndexOf('.')));
				newItem.Tag = newFile;
				newItem.Click += LoadCustomSkeleton;
				customSkeletons.DropDownItems.Add(newItem);

				// The new load entry was already added above. This loop finds the Edit and Remove
				// submenus, adds entries to them and drops placeholders. The i-- keeps the scan
				// from skipping the item that moves into a removed item's place.
				for (int i = 0; i < customSkeletons.DropDownItems.Count; i++)
				{
					ToolStripMenuItem anItem = (ToolStripMenuItem)customSkeletons.DropDownItems[i];
					// A null Tag separates the fixed Edit, Remove and None entries from skeleton
					// entries that could have the same text, since those carry a FileInfo.
					if (anItem.Text == "Edit" && anItem.Tag == null)
					{
						newItem = new ToolStripMenuItem(newFile.Name.Substring(0, newFile.Name.LastIndexOf('.')));
						newItem.Tag = newFile;
						newItem.Click += EditCustomSkeleton;
						anItem.DropDownItems.Add(newItem);
						for (int j = 0; j < anItem.DropDownItems.Count; j++)
						{
							if (anItem.DropDownItems[j].Text == "None" && anItem.DropDownItems[j].Tag == null)
							{
								anItem.DropDownItems.RemoveAt(j);
							}
						}
					}
					if (anItem.Text == "Remove" && anItem.Tag == null)
					{
						newItem = new ToolStripMenuItem(newFile.Name.Substring(0, newFile.Name.LastIndexOf('.')));
						newItem.Tag = newFile;
						newItem.Click += RemoveCustomSkeleton;
						anItem.DropDownItems.Add(newItem);
						for (int j = 0; j < anItem.DropDownItems.Count; j++)
						{
							if (anItem.DropDownItems[j].Text == "None" && anItem.DropDownItems[j].Tag == null)
							{
								anItem.DropDownItems.RemoveAt(j);
							}
						}
					}

					if (anItem.Text == "None" && anItem.Tag == null)
					{
						customSkeletons.DropDownItems.RemoveAt(i);
						i--;
					}
				}
				parseMe = sbDoc.Text;
				try
				{
					parseSemaphore.Release();
				}
				catch (SemaphoreFullException f) { }
				break;
			}
		}

		/// <summary>
		/// Loads a skeleton's text as a new unsaved document, so saving asks for a location instead
		/// of writing into the skeleton.
		/// </summary>
		void LoadCustomSkeleton(object sender, EventArgs e)
		{
			if (unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Yes)
				{
					if (!save())
					{
						return;
					}
				}
				if (res == DialogResult.Cancel)
				{
					return;
				}
			}

			ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;
			FileInfo targetSkeleton = (FileInfo)selectedItem.Tag;
				
			userDefs.name = "Unsaved file";
			sbDoc.Text = File.ReadAllText(targetSkeleton.FullName);
			// An empty path makes the next Save go through the Save As dialog.
			openFilePath = "";
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch (SemaphoreFullException f) { }
		}

		/// <summary>
		/// Opens the skeleton file itself, so saving writes back into the skeleton.
		/// </summary>
		void EditCustomSkeleton(object sender, EventArgs e)
		{
			if (unsavedChanges)
			{
				DialogResult res = MessageBox.Show(this, "Do you wish to save changes to current file first?", "Save changes", MessageBoxButtons.YesNoCancel);
				if (res == DialogResult.Yes)
				{
					if (!save())
					{
						return;
					}
				}
				if (res == DialogResult.Cancel)
				{
					return;
				}
			}

			ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;
			FileInfo targetSkeleton = (FileInfo)selectedItem.Tag;

			userDefs.name = selectedItem.Text;
			sbDoc.Text = File.ReadAllText(targetSkeleton.FullName);
			openFilePath = targetSkeleton.FullName;
			unsavedChanges = false;

			parseMe = sbDoc.Text;
			try
			{
				parseSemaphore.Release();
			}
			catch (SemaphoreFullException f) { }
		}

		/// <summary>
		/// Deletes the skeleton file without asking, then removes its entries from all three menus.
		/// </summary>
		void RemoveCustomSkeleton(object sender, EventArgs e)
		{
			ToolStripMenuItem selectedItem = (ToolStripMenuItem)sender;
			FileInfo targetSkeleton = (FileInfo)selectedItem.Tag;

			// File deletion happens first; the menu clean-up below relies only on the FileInfo
			// reference kept in Tag.
			targetSkeleton.Delete();

			ToolStripMenuItem customSkeletons = menuStrip1.Items.Cast<ToolStripMenuItem>()
																.Where(item => item.Name == "filesToolStripMenuItem")
																.Select(item => item.DropDownItems.Cast<ToolStripMenuItem>()
																	.Where(item2 => item2.Name == "newToolStripMenuItem")
																	.Select(item2 => item2.DropDownItems.Cast<ToolStripMenuItem>()
																		.Where(item3 => item3.Name == "customSkeletonsToolStripMenuItem")
																		.FirstOrDefault())
																	.FirstOrDefault())
																.FirstOrDefault();

			for (int i = 0; i < customSkeletons.DropDownItems.Count; i++)
			{
				ToolStripMenuItem anItem = (ToolStripMenuItem)customSkeletons.DropDownItems[i];

				// Entries are matched by reference to the shared FileInfo; i-- keeps the scan from
				// skipping the item that moves up.
				if (anItem.Tag == targetSkeleton)
				{
					customSkeletons.DropDownItems.RemoveAt(i);
					i--;
					continue;
				}
				if (anItem.Text == "Edit")
				{
					for (int j = 0; j < anItem.DropDownItems.Count; j++)
					{
						if (anItem.DropDownItems[j].Tag == targetSkeleton)
						{
							anItem.DropDownItems.RemoveAt(j);
						}
					}
					// An emptied Edit or Remove submenu gets its disabled "None" placeholder back.
					if (anItem.DropDownItems.Count == 0)
					{
						ToolStripMenuItem noneItem = new ToolStripMenuItem("None");
						noneItem.Enabled = false;
						anItem.DropDownItems.Add(noneItem);
					}
				}
				if (anItem.Text == "Remove")
				{
					for (int j = 0; j < anItem.DropDownItems.Count; j++)
					{
						if (anItem.DropDownItems[j].Tag == targetSkeleton)
						{
							anItem.DropDownItems.RemoveAt(j);
						}
					}

					if (anItem.DropDownItems.Count == 0)
					{
						ToolStripMenuItem noneItem = new ToolStripMenuItem("None");
						noneItem.Enabled = false;
						anItem.DropDownItems.Add(noneItem);
					}
				}

			}
			// Three items means only Add new, Edit and Remove remain, so the top-level "None"
			// placeholder returns.
			if (customSkeletons.DropDownItems.Count == 3)
			{
				ToolStripMenuItem noneItem = new ToolStripMenuItem("None");
				noneItem.Enabled = false;
				customSkeletons.DropDownItems.Add(noneItem);
			}

			// If the deleted skeleton is the open file, the changes flag is cleared so New > Empty
			// runs without a save prompt.
			if (openFilePath == targetSkeleton.FullName)
			{
				unsavedChanges = false;
				emptyToolStripMenuItem_Click(sender, e);
			}
		}

		/// <summary>
		/// Replaces every tab in the text, inside strings too, with four spaces.
		/// </summary>
		private void convertTabToSpacesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			sbDoc.Text = sbDoc.Text.Replace("\t", "    ");
		}
		#region delegates
		/// <summary>
		/// Delegate types for calls that may need to run on the UI thread.
		/// </summary>
		private delegate int GetAutocompleteListCountDelegate();

		private delegate MyListBox.Item GetAutocompleteSelectedItemDelegate();


		private delegate void SetAutocompleteSelectedIndexDelegate(int i);


		private delegate void SetAutocompletePositionDelegate(int x, int y);

		private delegate void SetAutocompleteVisibilityDelegate(bool visible);

		private delegate void UpdateAutoCompleteFormDelegate(Data data);
		#endregion
		#region delegate Invokes From Others
		/// <summary>
		/// Used by the helpers above when they re-run themselves through Invoke.
		/// </summary>
		private delegate void AddTokenMessageDelegate(Token token, string message, string name);

		private delegate void StringArgumentDelegate(string text);

		private delegate void NoArgumentDelegate();
		#endregion

	}

}
