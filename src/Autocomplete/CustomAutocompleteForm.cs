/*
 * Shows a borderless, non-activating popup of completion candidates for the editor in Form1. The
 * candidates are built from parsed declarations and filtered by what is typed at the cursor.
 * Update(Data) queues UpdateItems on the form's thread. UpdateItems turns the parse result, and
 * each include once, into items tagged by an identifier prefix, and merges them into two trees
 * that hold the same objects: one ordered by name, one by source position. The other Update
 * overloads set the filter inputs and queue UpdateLoop, whose passes pick the visible items and
 * hand them to SetItems. The editor sets IsVisible, NewPosition and ListSelectedIndex, then calls
 * UpdateValues to apply them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Data = Galaxy_Script_Editor.AST.Phases.EnviromentBuilding.Data;
using Galaxy_Script_Editor.AST.node;
using System.Linq;
using Galaxy_Script_Editor.AST;

namespace Galaxy_Script_Editor.Autocomplete
{
	/// <summary>
	/// Popup control used for autocompletation
	/// </summary>
	public partial class CustomAutocompleteForm : Form
	{
		/// <summary>
		/// Lowercased filter text set by Update(text, ...). A pass is skipped when it still equals
		/// lastSearchText and the data generation is unchanged.
		/// </summary>
		private string searchText = "";
		private string lastSearchText = "";
		/// <summary>
		/// Generation of the data behind the list last shown. It starts at -1 so the first pass is
		/// never skipped by the generation test.
		/// </summary>
		private int lastDataGeneration = -1;
		/// <summary>
		/// Cursor token that InScope measures each item's position and scopeEnd against.
		/// </summary>
		private Token cursorPos = new TIdentifier("", 0, 0);

		/// <summary>
		/// Indices into list.ImageList, assigned in the constructor in the order the images are
		/// added.
		/// </summary>
		private readonly int MethodIconIndex;
		private readonly int FieldIconIndex;
		private readonly int ConstFieldIconIndex;
		private readonly int ConstLocalIconIndex;
		private readonly int LocalIconIndex;
		private readonly int StructIconIndex;
		private readonly int DefaultIconIndex;

		/// <summary>
		/// Every item, including keywords, ordered by line, then column, then identifier. A filter
		/// pass walks this tree when there is no receiver.
		/// </summary>
		private RedBlackTree<MyListBox.Item> positionTree = new RedBlackTree<MyListBox.Item>(ComparePosition);
		/// <summary>
		/// The same items ordered by Identifier only. UpdateItems diffs it against a fresh parse by
		/// walking both trees in step.
		/// </summary>
		private RedBlackTree<MyListBox.Item> identiferTree = new RedBlackTree<MyListBox.Item>(CompareIdentifier);
		/// <summary>
		/// One element per parsed include, keyed by "I/" plus the file name and holding that file's
		/// items. It is rebuilt from scratch on each UpdateItems.
		/// </summary>
		private RedBlackTree<IncludeElement> includeTree = new RedBlackTree<IncludeElement>(CompareIncludes);

		private static int CompareIdentifier(MyListBox.Item i1, MyListBox.Item i2)
		{
			return CompareString(i1.Identifier, i2.Identifier);
		}

		private static int CompareIncludes(IncludeElement e1, IncludeElement e2)
		{
			return CompareString(e1.includeIdentifier, e2.includeIdentifier);
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison in which a prefix sorts first. "ab" against "abc"
		/// leaves the loop with unequal lengths and gives -1. "abc" against "ab" hits s2.Length ==
		/// 2 at i = 2 and gives 1.
		/// </summary>
		private static int CompareString(string s1, string s2)
		{
			for (int i = 0; s1.Length > i; i++)
			{
				if (s2.Length == i) return 1;
				if (s1[i] < s2[i]) return -1;
				if (s1[i] > s2[i]) return 1;
			}
			if (s2.Length == s1.Length) return 0;
			return -1;
		}

		/// <summary>
		/// Falls back to the identifier, so two items at the same point stay distinct in
		/// positionTree.
		/// </summary>
		private static int ComparePosition(MyListBox.Item i1, MyListBox.Item i2)
		{
			if (i1.position.X < i2.position.X) return -1;
			if (i1.position.X > i2.position.X) return 1;
			if (i1.position.Y < i2.position.Y) return -1;
			if (i1.position.Y > i2.position.Y) return 1;

			return CompareIdentifier(i1, i2);
		}

		/// <summary>
		/// Items sharing a longer prefix with searchText come first, and ties fall back to
		/// CheckText. With searchText "ab", "abc" (match 2) sorts before "xab" (match 0). Items
		/// only reach this tree after passing the Contains filter, so CheckText is never shorter
		/// than searchText when it is non-empty, as MatchLength needs.
		/// </summary>
		private int CompareMatch(MyListBox.Item i1, MyListBox.Item i2)
		{
			int m1 = MatchLength(i1.CheckText, searchText);
			int m2 = MatchLength(i2.CheckText, searchText);

			if (m2 > m1) return 1;
			if (m2 < m1) return -1;

			return CompareString(i1.CheckText, i2.CheckText);
		}

		/// <summary>
		/// Wraps access to popup window (simplest variant).
		/// Popup window is the only instance of CustomAutocompleteForm class.
		/// </summary>
		public static CustomAutocompleteForm inst { get; private set; }

		/// <summary>
		/// The thread that called Create. Once it is set, further calls to Create return null.
		/// </summary>
		private static Thread updateThread;

		/// <summary>
		/// Creates instance of popup window (simplest variant).
		/// Popup window is the only instance of CustomAutocompleteForm class.
		/// </summary>
		public static CustomAutocompleteForm Create()
		{
			// Only the first call builds the popup; later calls get null rather than the instance.
			if (updateThread != null) return null;

			if (updateThread == null)
			{
				updateThread = Thread.CurrentThread;
				Init();
			}

			// Init has constructed the form and assigned inst, so the wait ends at once.
			do
			{ }
			while (inst == null);

			return inst;
		}

		private static void Init()
		{
			inst = new CustomAutocompleteForm();

			// The popup shares the message loop of the thread that creates it: under Mono, a
			// second thread with a message loop of its own deadlocks with the first on the display.
			inst.Show();
		}

		/// <summary>
		/// Builds an identifier-ordered tree for one parsed file. An include is registered in
		/// includeTree before its own includes are walked, so a file that is reached again, even
		/// through a cycle, is found there and not parsed twice. Locals and method-scope markers
		/// are built only for the main file (include false). Each include appears only as an "I/"
		/// marker item, which a filter pass expands.
		/// </summary>
		private RedBlackTree<MyListBox.Item> parse(Data data, bool include)
		{
			IncludeElement include_element = new IncludeElement { includeIdentifier = "I/" + data.name };
			if(include)
				includeTree.Add(include_element);

			var item_tree = new RedBlackTree<MyListBox.Item>(CompareIdentifier);

			foreach (AStructDecl decl in data.structs)
				item_tree.Add(MakeItem(decl));

			foreach (AFieldDecl decl in data.fields)
				item_tree.Add(MakeItem(decl));

			foreach (AMethodDecl decl in data.methods)
				item_tree.Add(MakeItem(decl));

			if (!include)
			{
				foreach (var method_decl_locals in data.locals)
				{
					// Methods without a block are skipped, because their scope end is read from
					// the block token.
					if (method_decl_locals.Key.GetBlock() != null)
					{
						foreach (AALocalDecl decl in method_decl_locals.Value)
						{
							item_tree.Add(MakeItem(decl, method_decl_locals.Key));
						}
					}
				}
				foreach (AMethodDecl decl in data.methods)
				{
					if (decl.GetBlock() != null)
					{
						item_tree.Add(MakeMethodScopeItem(decl));
					}
				}
			}

			foreach (var includePair in data.includes)
			{
				if (includePair.Value != null)
				{
					MyListBox.Item include_item = MakeItem(includePair.Key, includePair.Value);
					IncludeElement search_id = new IncludeElement { includeIdentifier = include_item.Identifier };
					search_id = includeTree.Get(search_id);
					// An include is parsed the first time it is met. Later references only add the
					// marker item.
					if (search_id == null) // we havent parsed this include yet...
						parse(includePair.Value, true);

					item_tree.Add(include_item);
				}
			}

			// Stored after the recursion, so an include's tree is complete once parse returns.
			include_element.identifierTree = item_tree;
			return item_tree;
		}

		Point ToPoint(Token t)
		{
			// X holds the line and Y the column. ComparePosition and InScope both rely on this
			// order.
			return new Point(t.Line, t.Pos);
		}

		private MyListBox.Item MakeItem(AStructDecl decl)
		{
			return new MyListBox.Item
			{
				DisplayedText = decl.GetName().Text,
				InsertText = decl.GetName().Text + " ",
				CheckText = decl.GetName().Text.ToLower(),
				ImageIndex = StructIconIndex,
				Identifier = "S/" + decl.GetName().Text,
				position = ToPoint(decl.GetName()),
				scopeEnd = new Point(int.MaxValue, int.MaxValue)
			};
		}

		private MyListBox.Item MakeItem(AFieldDecl decl)
		{
			return new MyListBox.Item
			{
				DisplayedText = decl.GetName().Text + ":" + decl.GetType(),
				InsertText = decl.GetName().Text,
				CheckText = decl.GetName().Text.ToLower(),
				ImageIndex = FieldIconIndex,
				Identifier = "F/" + decl.GetName().Text,
				position = ToPoint(decl.GetName()),
				scopeEnd = new Point(int.MaxValue, int.MaxValue)
			};
		}

		/// <summary>
		/// DisplayedText lists the formals as "type name" separated by ", ", then "):" and the
		/// return type. CheckText is the name plus ":" and the return type when that is not void,
		/// so typing part of the return type also matches. A void method named Foo gets CheckText
		/// "foo".
		/// </summary>
		private MyListBox.Item MakeItem(AMethodDecl decl)
		{
			string displayText = decl.GetName().Text + "(";
			bool first = true;
			foreach (AALocalDecl formal in decl.GetFormals())
			{
				if (first)
				{
					displayText += formal.GetType() + " " + formal.GetName().Text;
					first = false;
				}
				else
					displayText += ", " + formal.GetType() + " " + formal.GetName().Text;
			}
			displayText += "):" + decl.GetReturnType();

			MyListBox.Item item = new MyListBox.Item
			{
				DisplayedText = displayText,
				InsertText = decl.GetName().Text + "(",
				CheckText = decl.GetName().Text,
				ImageIndex = MethodIconIndex,
				Identifier = "M/" + decl.GetName().Text,
				position = ToPoint(decl.GetName()),
				scopeEnd = new Point(int.MaxValue, int.MaxValue)
			};

			if (!(decl.GetReturnType() is AVoidType))
				item.CheckText += ":" + decl.GetReturnType();

			item.CheckText = item.CheckText.ToLower();
			return item;
		}

		/// <summary>
		/// Invisible marker spanning from the method's name to its block token. While the cursor is
		/// inside that span, a filter pass replaces it with the in-method keywords.
		/// </summary>
		private MyListBox.Item MakeMethodScopeItem(AMethodDecl decl)
		{
			return new MyListBox.Item
			{
				DisplayedText = "Method scope - this should not be shown",
				InsertText = "",
				CheckText = "",
				ImageIndex = DefaultIconIndex,
				Identifier = "MD/" + decl.GetName().Text,
				position = ToPoint(decl.GetName()),
				scopeEnd = ToPoint(((AABlock)decl.GetBlock()).GetToken())
			};
		}

		/// <summary>
		/// The method name is part of the identifier, so same-named locals in different methods
		/// stay separate. The position is one column past the name's start, and the scope ends at
		/// the method's block token.
		/// </summary>
		private MyListBox.Item MakeItem(AALocalDecl decl, AMethodDecl method)
		{
			return new MyListBox.Item
			{
				DisplayedText = decl.GetName().Text + ":" + decl.GetType(),
				InsertText = decl.GetName().Text,
				CheckText = decl.GetName().Text.ToLower(),
				ImageIndex = LocalIconIndex,
				Identifier = "L/" + method.GetName().Text + "/" + decl.GetName().Text,
				position = new Point(decl.GetName().Line, decl.GetName().Pos + 1),
				scopeEnd = ToPoint(((AABlock)method.GetBlock()).GetToken())
			};
		}

		/// <summary>
		/// Marker for an included file. It shares its identifier with that file's IncludeElement,
		/// which is how a filter pass finds the items to show in its place.
		/// </summary>
		private MyListBox.Item MakeItem(AIncludeDecl decl, Data data)
		{
			return new MyListBox.Item
			{
				DisplayedText = "Include decl should not be shown",
				InsertText = "",
				CheckText = "",
				ImageIndex = DefaultIconIndex,
				Identifier = "I/" + data.name,
				position = ToPoint(decl.GetToken()),
				scopeEnd = new Point(int.MaxValue, int.MaxValue)
			};
		}

		/// <summary>
		/// Reads the keyword lists from Form1.inst, so Form1 must exist before the popup is
		/// created. The icon bitmaps are loaded from paths relative to the working directory.
		/// </summary>
		private CustomAutocompleteForm()
		{
			InitializeComponent();

			// init imagelist
			list.ImageList.ImageSize = new Size(16, 16);
			// Pre-incrementing from -1 makes each index equal the position of the image just
			// added: the blank default is 0 and the struct icon is 6.
			int i = -1;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap(16, 16).GetHicon()));
			DefaultIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/MethodIcon.bmp").GetHicon()));
			MethodIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/LocalIcon.bmp").GetHicon()));
			LocalIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/ConstLocalIcon.bmp").GetHicon()));
			ConstLocalIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/FieldIcon.bmp").GetHicon()));
			FieldIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/ConstFieldIcon.bmp").GetHicon()));
			ConstFieldIconIndex = ++i;
			list.ImageList.Images.Add(Icon.FromHandle(new Bitmap("Icons/StructIcon.bmp").GetHicon()));
			StructIconIndex = ++i;


			// Keywords, primitives and constants are built only once, at (-1,-1) with unbounded
			// scope, so InScope accepts them anywhere. They share the "K/" prefix, and UpdateItems
			// never removes them.
			foreach (string identifier in Form1.inst.generalKeywords)
			{
				MyListBox.Item decl = new MyListBox.Item
				{
					DisplayedText = identifier,
					InsertText = identifier,
					CheckText = identifier,
					ImageIndex = DefaultIconIndex,
					Identifier = "K/" + identifier,
					position = new Point(-1, -1),
					scopeEnd = new Point(int.MaxValue, int.MaxValue)
				};
				positionTree.Add(decl);
				identiferTree.Add(decl);
			}

			foreach (string identifier in Form1.inst.primitives)
			{
				MyListBox.Item decl = new MyListBox.Item
				{
					DisplayedText = identifier,
					InsertText = identifier + " ",
					CheckText = identifier,
					ImageIndex = DefaultIconIndex,
					Identifier = "K/" + identifier,
					position = new Point(-1, -1),
					scopeEnd = new Point(int.MaxValue, int.MaxValue)
				};
				positionTree.Add(decl);
				identiferTree.Add(decl);
			}

			foreach (string identifier in Form1.inst.constants)
			{
				MyListBox.Item decl = new MyListBox.Item
				{
					DisplayedText = identifier,
					InsertText = identifier,
					CheckText = identifier,
					ImageIndex = DefaultIconIndex,
					Identifier = "K/" + identifier,
					position = new Point(-1, -1),
					scopeEnd = new Point(int.MaxValue, int.MaxValue)
				};
				positionTree.Add(decl);
				identiferTree.Add(decl);
			}

			// Matches the 16 pixels per row that SetItems uses to compute the height.
			list.ItemHeight = 16;
			list.Size = new Size(300, 200);
			Size = list.Size;
			reqUpdate = true;
			this.Visible = false;
		}

		private Data newUserData = null;
		/// <summary>
		/// Can be called from another thread. The merge runs later on the form's thread through
		/// BeginInvoke, which needs the window handle to exist.
		/// </summary>
		internal void Update(Data userData)
		{
			newUserData = userData;
			BeginInvoke(new UpdateItemsDelegate(UpdateItems), userData);
		}

		/// <summary>
		/// Merges a fresh parse into the existing trees, keeping the item objects that are already
		/// there. Both trees are walked in identifier order. Each current item is paired with a new
		/// item already seen with the same identifier (missingCurrent), and each new item with a
		/// current one (missingNew). Pairs go through Copy; unpaired current items are removed and
		/// unpaired new items added. Example: current {F/a, F/b} and new {F/b, F/c} leave F/a
		/// unpaired, pair the two F/b items, and leave F/c unpaired, so F/a is removed and F/c
		/// added.
		/// </summary>
		private void UpdateItems(Data userData)
		{
			// Includes are built again from this parse, so an edited include shows its new
			// declarations.
			includeTree = new RedBlackTree<IncludeElement>(CompareIncludes);
			RedBlackTree<MyListBox.Item> newItems = parse(userData, false);

			IEnumerator currentIdEnum = identiferTree.GetEnumerator();
			IEnumerator newIdEnum = newItems.GetEnumerator();
			List<MyListBox.Item> missingNew = new List<MyListBox.Item>();
			List<MyListBox.Item> missingCurrent = new List<MyListBox.Item>();
			while (true)
			{
				bool currentContains = currentIdEnum.MoveNext();
				bool newContains = newIdEnum.MoveNext();

				if (!currentContains && !newContains) break;

				if (currentContains)
				{
					bool has = false;
					MyListBox.Item current = (MyListBox.Item)currentIdEnum.Current;
					// Keyword items never enter missingNew, so they survive every merge even
					// though the parse never produces them.
					if (!current.Identifier.StartsWith("K/")) // keywords dont have a pos
					{
						for (int i = 0; i < missingCurrent.Count; i++)
						{
							MyListBox.Item newItem = missingCurrent[i];
							if (current.Identifier == newItem.Identifier)
							{
								Copy(current, newItem);
								missingCurrent.RemoveAt(i);
								has = true;
								break;
							}
						}
						if (!has)
						{
							missingNew.Add(current);
						}
					}
				}

				if (newContains)
				{
					bool has = false;
					MyListBox.Item newItem = (MyListBox.Item)newIdEnum.Current;
					for (int i = 0; i < missingNew.Count; i++)
					{
						MyListBox.Item current = missingNew[i];
						if (current.Identifier == newItem.Identifier)
						{
							Copy(current, newItem);
							missingNew.RemoveAt(i);
							has = true;
							break;
						}
					}
					if (!has)
					{
						missingCurrent.Add(newItem);
					}
				}
			}

			foreach (MyListBox.Item item in missingNew)
			{
				positionTree.Remove(item);
				identiferTree.Remove(item);
			}

			foreach (var item in missingCurrent)
			{
				positionTree.Add(item);
				identiferTree.Add(item);
			}

			// Refilters at once with the new generation, so the list shows the merged data.
			Update(userData.generation);
		}



		/// <summary>
		/// Flattens an include into its items, expanding nested include markers depth-first.
		/// dispIncl is shared across the whole expansion, so each file is expanded at most once and
		/// cycles end. These items are not passed through InScope.
		/// </summary>
		List<MyListBox.Item> GetAllIncludedItems(IncludeElement includeElement, ref List<string> dispIncl)
		{
			List<MyListBox.Item> retItems = new List<MyListBox.Item>();

			var enumerator = includeElement.identifierTree.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var item = enumerator.Current;
				if (item.Identifier.StartsWith("I/")) // nested includes :O
				{
					if (!dispIncl.Any(displayedInclude => item.Identifier == displayedInclude))
					{
						IncludeElement nextIncludeElement = includeTree.Get(new IncludeElement { includeIdentifier = item.Identifier });
						dispIncl.Add(item.Identifier);
						retItems.AddRange(GetAllIncludedItems(nextIncludeElement, ref dispIncl));
						
					}
				}
				else
				{
					retItems.Add(item);
				}
			}
			return retItems;
		}

		/// <summary>
		/// number of displayed items
		/// </summary>
		public int ListCount { get; private set; }


		List<string> GetAllIncluded(MyListBox.Item item)
		{
			return GetAllIncluded(item.Identifier, new List<string>());
		}

		/// <summary>
		/// Depth-first collection of an include identifier and, transitively, the identifiers in
		/// each element's includes list. Ids already in the list are skipped.
		/// </summary>
		List<string> GetAllIncluded(string identifier, List<string> includes)
		{
			includes.Add(identifier);
			IncludeElement element = includeTree.FirstOrDefault(includeElement => includeElement.includeIdentifier == identifier);
			foreach (string includedId in element.includes)
			{
				if (!includes.Any(itm => itm == includedId))
				{
					GetAllIncluded(includedId, includes);
				}
			}
			return includes;
		}

		/// <summary>
		/// this index in the list
		/// undefined if displayed == false
		/// </summary>
		public int ListSelectedIndex { get; set; }

		/// <summary>
		/// current selected identifier
		/// undefined if displayed == false
		/// </summary>
		public MyListBox.Item ListSelectedItem { get; private set; }

		/// <summary>
		/// Thread-safe control updating
		/// </summary>
		public void UpdateValues()
		{
			// Reposts itself to the form's thread. All control changes below happen there.
			if (InvokeRequired)
			{
				BeginInvoke(new UpdateValuesDelegate(UpdateValues));
				return;
			}

			if (ListSelectedIndex != list.SelectedIndex)
			{
				// An index outside the current items, such as -1 or one past the end, is not
				// applied. The list's own selection is read back instead.
				if (ListSelectedIndex >= 0 && ListSelectedIndex < list.Items.Count)
					list.SelectedIndex = ListSelectedIndex;
				else
					ListSelectedIndex = list.SelectedIndex;
				ListSelectedItem = (MyListBox.Item)list.SelectedItem;
			}

			if (IsVisible != Visible)
			{
				Visible = IsVisible;
				if (Visible)
				{
					// The popup is shown without activation, and focus is explicitly handed back
					// to Form1 so the editor keeps the keyboard.
					FocusForm1();
					BringToFront();
					TopMost = true;
				}
			}

			if (NewPosition.X != Left || NewPosition.Y != Top)
			{
				Left = NewPosition.X;
				Top = NewPosition.Y;
			}
		}

		void FocusForm1()
		{
			if (Form1.inst.InvokeRequired)
			{
				// Invoke blocks until Form1's thread has run the activation.
				Form1.inst.Invoke(new UpdateValuesDelegate(FocusForm1));
				return;
			}
			Form1.inst.Activate();
		}

		/// <summary>
		/// Shown without taking focus from the editor.
		/// </summary>
		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		/// <summary>
		/// A popup window that never takes activation, so the keyboard stays with the editor.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get { return ToolTipForm.AsPopup(base.CreateParams); }
		}
		/// <summary>
		/// are we visible? 
		/// </summary>
		public bool IsVisible { private get; set; }
		/// <summary>
		/// Location of the popup's top-left corner, applied to Left and Top by UpdateValues.
		/// </summary>
		public Point NewPosition { private get; set; }

		/// <summary>
		/// string that is currently
		/// written behind cursor in form1
		/// </summary>
		public string SearchText { get { return searchText; } }


		/// <summary>
		/// Updates filtering in list
		/// </summary>
		public void Update(String text, Token newCursorPos, AStructDecl rec)
		{
			// Ignored while hidden, so typing does not refilter a closed popup.
			if (!Visible) return;

			cursorPos = newCursorPos;
			// Lowercased because CheckText is lowercased for declarations, and filtering compares
			// with Contains.
			searchText = text.ToLower();

			// A non-null receiver makes the next pass list that struct's locals instead of
			// positionTree.
			reciever = rec;

			// Setting the flag before queueing lets a pass already running on another thread
			// notice it and abandon its result.
			reqUpdate = true;
			BeginInvoke(new UpdateLoopDelegate(UpdateLoop));
		}

		internal void Update(Token newCursorPos)
		{
			if (!Visible) return;
			cursorPos = newCursorPos;

			reqUpdate = true;
			BeginInvoke(new UpdateLoopDelegate(UpdateLoop));
		}


		/// <summary>
		/// Set when filter inputs change. Update(int) checks it throughout and returns true to be
		/// rerun.
		/// </summary>
		bool reqUpdate;

		AStructDecl reciever;

		AStructDecl lastReciever = new AStructDecl();

		/// <summary>
		/// Repeats passes until one finishes with reqUpdate still clear, then checks once more for
		/// a request made during that pass.
		/// </summary>
		void UpdateLoop()
		{
			while (reqUpdate)
			{
				reqUpdate = false;
				while (Update(lastDataGeneration))
				{
					reqUpdate = false;
				}
			}
		}





		/// <summary>
		/// Updates filtering in list
		/// </summary>
		bool Update(int generation)
		{
			// Nothing to do when the data, the text and the receiver are all unchanged.
			if (generation == lastDataGeneration && searchText == lastSearchText && lastReciever == reciever) return false;
			if (!Visible) return false;
			// Below the minimum search length nothing is refiltered, unless a struct's members are
			// listed.
			if (searchText.Length < Options.AutocompleteMinSearchLength && reciever == null) return false;

			bool hasAddedMethodKeywords = false;

			// Walks the displayed items and the source items in step, with the same pairing scheme
			// as UpdateItems. A displayed item that is still wanted is reused rather than
			// replaced.
			var currentItemEnumerator = list.Items.GetEnumerator();
			var newItemEnumerator = positionTree.GetEnumerator();

			var inclAdded = new List<string>();

			var methodsAdded = new List<string>();

			var missingNew = new List<MyListBox.Item>();
			var missingCurrent = new List<MyListBox.Item>();

			// The result is ordered by closeness of prefix match, not by position.
			var newItems = new RedBlackTree<MyListBox.Item>(CompareMatch);

			if (reciever != null)
			{
				// Struct members are given position (-1,-1) and an unbounded scope, so InScope
				// passes them wherever the cursor is.
				var recievers = new RedBlackTree<MyListBox.Item>(ComparePosition);

				foreach (AALocalDecl local in reciever.GetLocals())
				{
					MyListBox.Item item = new MyListBox.Item
					{
						DisplayedText = local.GetName().Text + ":" + local.GetType(),
						InsertText = local.GetName().Text,
						CheckText = local.GetName().Text.ToLower(),
						ImageIndex = LocalIconIndex,
						Identifier = "L/" + local.GetName().Text,
						position = new Point(-1, -1),
						scopeEnd = new Point(int.MaxValue, int.MaxValue),
					};

					recievers.Add(item);
				}

				newItemEnumerator = recievers.GetEnumerator();
			}
			while (true)
			{
				if (reqUpdate) return true;
				bool currentContains = currentItemEnumerator.MoveNext();
				bool newContains = newItemEnumerator.MoveNext();

				if (!currentContains && !newContains) break;

				if (currentContains)
				{
					bool has = false;
					MyListBox.Item current = (MyListBox.Item)currentItemEnumerator.Current;
					// A displayed item that no longer contains the search text stays in missingNew
					// and is dropped.
					if (searchText == "" || current.CheckText.ToLower().Contains(searchText))
					{
						for (int i = 0; i < missingCurrent.Count; i++)
						{
							MyListBox.Item newItem = missingCurrent[i];
							if (current.Identifier == newItem.Identifier)
							{
								if (newItem.Identifier.StartsWith("I/")) // nested includes :O
								{
									inclAdded.AddRange(GetAllIncluded(current));
								}
								if (newItem.Identifier.StartsWith("M/"))
								{
									methodsAdded.Add(current.Identifier);
								}
								missingCurrent.RemoveAt(i);
								has = true;
								newItems.Add(current);
								break;
							}
						}
					}
					if (!has)
					{
						missingNew.Add(current);
					}
				}

				if (newContains)
				{
					List<MyListBox.Item> includedItems = null;
					var newItem = newItemEnumerator.Current;

					// Only items whose span covers the cursor are candidates. Include markers
					// expand to the included files' items, method-scope markers to the in-method
					// keywords, and anything else stands for itself.
					if (InScope(newItem))
					{
						includedItems = new List<MyListBox.Item>();
						if (newItem.Identifier.StartsWith("I/")) // nested includes :O
						{
							// inclAdded stops a file that several includes share from being listed
							// more than once in a pass.
							if (!inclAdded.Any(displayedInclude => newItem.Identifier == displayedInclude))
							{
								IncludeElement includeElement = includeTree.Get(new IncludeElement { includeIdentifier = newItem.Identifier });
								inclAdded.Add(newItem.Identifier);
								includedItems.AddRange(GetAllIncludedItems(includeElement, ref inclAdded));
							}
						}
						else if (newItem.Identifier.StartsWith("MD/")) // method scope
						{
							// Added once per pass, even when nested or multiple method scopes
							// cover the cursor.
							if (!hasAddedMethodKeywords)
							{
								foreach (string keyword in Form1.inst.inMethodKeywords)
								{
									MyListBox.Item methodKeywordItem = new MyListBox.Item
									{
										DisplayedText = keyword,
										InsertText = keyword,
										CheckText = keyword,
										ImageIndex = DefaultIconIndex,
										Identifier = "MK/" + keyword,
										position = new Point(-1, -1),
										scopeEnd = new Point(int.MaxValue, int.MaxValue)
									};
									// These two keywords insert with an opening parenthesis.
									if (keyword == "while" || keyword == "if")
										methodKeywordItem.InsertText += "(";
									includedItems.Add(methodKeywordItem);
								}
								hasAddedMethodKeywords = true;
							}
						}
						else
						{
							includedItems.Add(newItem);
						}

						foreach (MyListBox.Item item in includedItems)
						{
							bool has = false;
							if (searchText == "" || item.CheckText.ToLower().Contains(searchText))
							{
								// A candidate with the same identifier as a displayed item reuses
								// that displayed object.
								for (int i = 0; i < missingNew.Count; i++)
								{
									MyListBox.Item current = missingNew[i];
									if (current.Identifier == item.Identifier)
									{
										if (item.Identifier.StartsWith("M/"))
										{
											methodsAdded.Add(current.Identifier);
										}
										missingNew.RemoveAt(i);
										has = true;
										newItems.Add(current);
										break;
									}
								}

								if (!has)
								{
									missingCurrent.Add(item);
								}
							}
						}
					}
				}
			}



			foreach (MyListBox.Item item in missingNew)
			{
				if (reqUpdate)
					return true;
			}

			foreach (MyListBox.Item newItem in missingCurrent)
			{
				if (reqUpdate)
					return true;
				// Methods are deduplicated by identifier, so several declarations with one name
				// show as one entry.
				if (newItem.Identifier.StartsWith("M/"))
				{
					if (!methodsAdded.Any(displayedMethod => newItem.Identifier == displayedMethod))
					{
						newItems.Add(newItem);
						methodsAdded.Add(newItem.Identifier);
					}
				}
				else
				{
					newItems.Add(newItem);
				}
			}


			SetItems(newItems);

			// If new input arrived while the list was being filled, return without recording this
			// state, so the loop refilters.
			if (reqUpdate) return true;

			lastDataGeneration = generation;
			lastSearchText = searchText;
			return false;
		}


		delegate void SetItemsDelegate(RedBlackTree<MyListBox.Item> items);
		/// <summary>
		/// Replaces the list contents and sizes the form to fit. Invoke makes a call from another
		/// thread wait until this is done.
		/// </summary>
		void SetItems(RedBlackTree<MyListBox.Item> items)
		{
			if (list.InvokeRequired)
			{
				list.Invoke(new SetItemsDelegate(SetItems), items);
				return;
			}
			list.Visible = false;
			list.Items.Clear();
			bool hide = true;
			foreach (MyListBox.Item item in items)
			{
				// The text after the last '/' of the identifier. The popup hides when every item's
				// text equals the search text, for example only "M/max" while "max" is typed. It
				// also hides when the list is empty.
				string id = item.Identifier.Substring(item.Identifier.LastIndexOf('/') + 1).ToLower();
				if (id != searchText)
					hide = false;

				list.Items.Add(item);
			}

			Graphics g = list.CreateGraphics();
			// Width of the widest entry, at least 100 pixels, plus 16 for the icon and 5 for the
			// scrollbar.
			var width = list.Items.Cast<object>().Select(item => (int)g.MeasureString(item.ToString(), list.Font).Width).Aggregate(100, Math.Max);
			g.Dispose();
			width += 16 + 5; // icons, scrollbar
			Width = list.Width = width;

			// After the clear nothing is selected, so the first, best-matching entry is chosen.
			if (list.SelectedIndex == -1 && list.Items.Count != 0)
				list.SelectedIndex = 0;
			int itemsHeight = 16 * list.Items.Count;
			// 16 pixels per row, capped at 198, plus 6. Five items give 86, and twenty items give
			// 204.
			Height = list.Height = Math.Min(itemsHeight, 198) + 6;

			list.Visible = true;

			ListSelectedIndex = list.SelectedIndex;
			ListSelectedItem = (MyListBox.Item)list.SelectedItem;
			ListCount = list.Items.Count;

			if (hide)
				Hide();
		}

		/// <summary>
		/// The texts are taken over at once. Only a changed position re-sorts the item. It is
		/// removed before the edit and re-added after, because changing the key in place would
		/// corrupt positionTree's ordering.
		/// </summary>
		void Copy(MyListBox.Item oldItem, MyListBox.Item newItem)
		{
			oldItem.DisplayedText = newItem.DisplayedText;
			oldItem.CheckText = newItem.CheckText;
			// InsertText, ImageIndex and Identifier keep their old values. Since the identifier is
			// unchanged, identiferTree needs no re-sorting.
			if (oldItem.position.Equals(newItem.position) && oldItem.scopeEnd.Equals(newItem.scopeEnd)) return;

			positionTree.Remove(oldItem);
			oldItem.position = newItem.position;
			oldItem.scopeEnd = newItem.scopeEnd;
			positionTree.Add(oldItem);
		}

		/// <summary>
		/// Rejects the item when the cursor lies before its position or when its scope end lies
		/// before the cursor, each given as line and column.
		/// </summary>
		bool InScope(MyListBox.Item item)
		{
			Token scopeAnchor;
			scopeAnchor = new TIdentifier("", item.position.X, item.position.Y);
			if (Util.TokenLessThan(cursorPos, scopeAnchor)) return false;

			scopeAnchor = new TIdentifier("", item.scopeEnd.X, item.scopeEnd.Y);
			if (Util.TokenLessThan(scopeAnchor, cursorPos)) return false;
			return true;
		}

		/// <summary>
		/// Enter inserts the selected entry's text into the editor and Escape closes the popup. Up
		/// and Down are left to the list for moving the selection. Any other key is consumed and
		/// focus goes back to Form1.
		/// </summary>
		void list_KeyDown(object sender, KeyEventArgs e)
		{
			if (list.SelectedIndex == -1) return;
			if (e.KeyCode == Keys.Return)
			{
				Form1.inst.InsertAutocompleteText(((MyListBox.Item)list.SelectedItem).InsertText);
				Hide();
				FocusForm1();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Hide();
				FocusForm1();
				e.Handled = true;
			}
			// Pass otherWise
			else if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
			{
				FocusForm1();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Inserts the entry under the double-click just as Enter does.
		/// </summary>
		void list_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (list.SelectedIndex == -1) return;
			Form1.inst.InsertAutocompleteText(((MyListBox.Item)list.SelectedItem).InsertText);

			FocusForm1();
			Hide();
		}

		/// <summary>
		/// Record for one included file: its identifier, the items parsed from it, and the include
		/// identifiers that GetAllIncluded follows.
		/// </summary>
		private class IncludeElement
		{
			public String includeIdentifier;
			public RedBlackTree<MyListBox.Item> identifierTree = new RedBlackTree<MyListBox.Item>(CompareIdentifier);
			public List<String> includes = new List<String>();
		}

		private delegate void UpdateLoopDelegate();

		/// <summary>
		/// Length of the common prefix, measured over matchText. "foobar" against "foz" gives 2.
		/// toMatch must be at least as long as matchText.
		/// </summary>
		private static int MatchLength(string toMatch, string matchText)
		{
			for (int i = 0; i < matchText.Length; i++)
			{
				if (toMatch[i] != matchText[i]) return i;
			}
			return matchText.Length;
		}

		private delegate void UpdateItemsDelegate(Data userData);
		private delegate void UpdateValuesDelegate();




	}
}
