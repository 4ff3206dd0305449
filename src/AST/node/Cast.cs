/*
 * Interface pairing a Cast and an UnCast method, each taking and returning an Object.
 */
using System;

namespace Galaxy_Script_Editor.AST.node
{
    interface Cast
    {
        Object Cast(Object o);
        Object UnCast(Object o);
    }
}
