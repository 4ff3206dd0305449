using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Galaxy_Script_Editor.Tests
{
    /// <summary>
    /// One editor window for the tests that go through Form1, run as Program runs it, on a thread
    /// of its own so that the tests can wait for its parser thread.
    /// </summary>
    public class Editor : IDisposable
    {
        public Form1 Form;
        private readonly Thread ui;

        public Editor()
        {
            // A skeleton file without an extension, as a user may leave one in the folder.
            Directory.CreateDirectory("custom skeletons");
            File.WriteAllText("custom skeletons/notes", "");
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(60000), "the window did not open");
        }

        public T On<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void On(Action a)
        {
            Form.Invoke(a);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Status
        {
            get { return On(() => ((StatusStrip)Find<Control>("statusStrip1")).Items["ParserStatusLabel"].Text); }
            set { On(() => ((StatusStrip)Find<Control>("statusStrip1")).Items["ParserStatusLabel"].Text = value); }
        }

        public string Output
        {
            get { return On(() => Find<RichTextBox>("outputBox").Text); }
        }

        /// <summary>
        /// What the editor keeps of its last parse: the Data of the last phase that ran.
        /// </summary>
        public object Data
        {
            get { return Field("userDefs"); }
        }

        /// <summary>
        /// Puts the script in the document and has it parsed, as Edit > Reload includes does;
        /// returns the output pane once the parser is done.
        /// </summary>
        public string Parse(string script)
        {
            Status = "";
            On(() => Form.sbDoc.Text = script);
            Click("editToolStripMenuItem", "reloadIncludesToolStripMenuItem");
            return WaitForParser();
        }

        /// <summary>
        /// Types the text into the editor key by key, as a user does: each key goes down, then
        /// gives its character (Return gives none).
        /// </summary>
        public void Type(string text)
        {
            Control box = Find<Control>("sbControl");
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                On(() =>
                {
                    keyDown.Invoke(box, new object[] { new KeyEventArgs(c == '\n' ? Keys.Return : char.IsLetterOrDigit(c) || c == ' ' ? (Keys)char.ToUpper(c) : Keys.None) });
                    if (c != '\n')
                        keyPress.Invoke(box, new object[] { new KeyPressEventArgs(c) });
                });
            }
        }

        /// <summary>
        /// Waits until the parser has taken the latest text and is done with it.
        /// </summary>
        public string WaitForParser()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while ((Status != "Parsing done" && Status != "Critical errors found") || (bool)Field("parsing") || Field("parseMe") != null)
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the parser did not finish");
                Thread.Sleep(20);
            }
            return Output;
        }

        private object Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Clicks a menu item, with the document taken as saved so that no question is asked.
        /// </summary>
        public void Click(params string[] path)
        {
            typeof(Form1).GetField("unsavedChanges", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, false);
            On(() =>
            {
                ToolStripItemCollection items = Find<MenuStrip>("menuStrip1").Items;
                ToolStripMenuItem item = null;
                foreach (string name in path)
                {
                    item = (ToolStripMenuItem)items[name];
                    items = item.DropDownItems;
                }
                item.PerformClick();
            });
        }

        public void Dispose()
        {
            Click("filesToolStripMenuItem", "exitToolStripMenuItem");
            ui.Join();
        }
    }

    [CollectionDefinition("Editor")]
    public class EditorCollection : ICollectionFixture<Editor>
    {
    }
}
