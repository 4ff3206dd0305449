using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy_Script_Editor.AST.node;
using Galaxy_Script_Editor.AST;
using Alsing.SourceCode;
using Galaxy_Script_Editor.Debug.Datatypes;
using Data = Galaxy_Script_Editor.AST.Phases.TypeChecking.Data;
using System.Threading;

namespace Galaxy_Script_Editor.Debug
{
    /// <summary>
    /// Thrown inside the runner thread to unwind the interpreted call stack; Execute catches it and
    /// ends without a message.
    /// </summary>
    class ThreadKillerException : Exception //This is used to safetly kill the runner thread
    {
        public ThreadKillerException()
        {
        }
    }
    class Executer
    {
        public delegate void DebugHalted();

        public event DebugHalted OnDebugHalted;
        public event DebugHalted OnExecutionEnded;

        public void InvokeDebugHalted()
        {
            if (OnDebugHalted != null)
                OnDebugHalted();
        }

        public Data data;

        public List<MethodInst> callstack = new List<MethodInst>();

        Thread thread;

        /// <summary>
        /// Starts at zero with a maximum of one, so the runner blocks until Step or Run releases
        /// it, and at most one step can be queued.
        /// </summary>
        public Semaphore semaphore = new Semaphore(0, 1); //Used to control function execution
        public Row lastExecuted;
        
        public bool killyourself = false;

        public bool IsPaused { get; set; }
        /// <summary>
        /// True only while the invoked method is running, so Step and Run do nothing before it
        /// starts or after it ends.
        /// </summary>
        bool canStep; //This helps prevent communication with the thread when it is not executing any code

        public Dictionary<string, Datatype> fields = new Dictionary<string, Datatype>();

        public Executer(Data data)
        {
            this.data = data;
            IsPaused = false;
        }

        public List<AMethodDecl> GetExecutableMethods()
        {
            // Only methods with a body and no parameters can be started, since Execute invokes
            // with an empty argument array.
            return (from method in data.methods where method.GetBlock() != null && method.GetFormals().Count == 0 select method).ToList();
        }

        /// <summary>
        /// The method becomes callstack[0], which the runner thread invokes; it must be added
        /// before the thread starts.
        /// </summary>
        public void Execute(AMethodDecl method)
        {
            MethodInst inst = new MethodInst(method, this);
            callstack.Add(inst);

            thread = new Thread(Execute);
            thread.Start();
        }

        /// <summary>
        /// Runs on the background thread. Every outcome falls through to clearing the highlighted
        /// row and raising OnExecutionEnded.
        /// </summary>
        void Execute()
        {
            try
            {
                IsPaused = false;
                canStep = true;
                // Fields of included files first, so an initialiser can read the fields it sees.
                foreach (AFieldDecl field in Enumerable.Reverse(new List<Data>() { data }.Concat(Util.GetAllIncludes(data))).SelectMany(d => d.fields))
                {
                    Datatype value = TypeManager.GetDefaultInstance(Util.TypeToString(field.GetType()));
                    fields[field.GetName().Text] = field.GetInit() == null ? value : callstack[0].ImplicitCast(callstack[0].Evaluate(field.GetInit()), value);
                }
                // Blocks inside the method wherever it waits on the semaphore while paused.
                Datatype rt = callstack[0].Invoke(new Datatype[] { });
                canStep = false;
                MessageBox.Show("Debugging ended, returned " + rt.TypeName + ": " + rt.AsString);
            }
            catch (ThreadKillerException)
            {
            }
            catch (InternalDebuggerError e)
            {
                MessageBox.Show("A deugging error occured: " + e.Message);
            }
            catch (Exception e)
            {
                MessageBox.Show("An unexpected error occured: " + e.Message);
            }
            canStep = false;
            // Clears the current-line highlight left by the last executed row so the editor stops
            // marking it after the run.
            if (lastExecuted != null)
            {
                lastExecuted.Executing = false;
                Form1.inst.sbDoc.InvokeChange();
            }
            if (OnExecutionEnded != null)
                OnExecutionEnded();
        }

        public void Step()
        {
            if (canStep && IsPaused)
                semaphore.Release();
        }

        public void Run()
        {
            // Ignored unless the runner is live and waiting, so an extra Release cannot throw
            // SemaphoreFullException or let a later pause fall through.
            if (!(canStep && IsPaused))
                return;

            // Cleared before the release so the runner does not stop again at the next row.
            IsPaused = false;
            lastExecuted.Executing = false;
            Form1.inst.sbDoc.InvokeChange();
            semaphore.Release();
        }

        public void Close()
        {
            // Sets a flag and wakes a paused runner, which checks it and ends itself; the
            // highlight is cleared here at once, and the end event too unless the runner is live.
            killyourself = true;
            if (canStep && IsPaused)
                semaphore.Release();
            if (lastExecuted != null)
            {
                lastExecuted.Executing = false;
                Form1.inst.sbDoc.InvokeChange();
            }
            if (OnExecutionEnded != null && !canStep)
                OnExecutionEnded();
        }

        public Datatype GetField(string name)
        {
            return fields[name];
        }
        public void SetField(string name, Datatype value)
        {
            fields[name] = value;
        }
    }
}
