/*
 * Exception that only passes its message to the base Exception.
 */
using System;

namespace Galaxy_Script_Editor.Debug.Datatypes
{
    class InternalDebuggerError : Exception
    {
        public InternalDebuggerError(String msg)
            : base(msg)
        {
        }
    }
}
