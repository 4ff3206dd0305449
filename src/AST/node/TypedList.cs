using System;
using System.Collections;

namespace Galaxy_Script_Editor.AST.node
{
    /// <summary>
    /// The list a node keeps its list children in. Each element that enters goes through the
    /// Cast, which adopts it; each that leaves goes through UnCast, which releases it. Without a
    /// Cast (the parser's temporary lists) elements pass as they are.
    /// </summary>
    public class TypedList : IList
    {
        private ArrayList list = new ArrayList();
        private Cast cast;

        public TypedList()
        {
        }

        internal TypedList(Cast cast)
        {
            this.cast = cast;
        }

        private object In(object o)
        {
            return cast == null ? o : cast.Cast(o);
        }

        private object Out(object o)
        {
            return cast == null ? o : cast.UnCast(o);
        }

        public object this[int index]
        {
            get { return list[index]; }
            set
            {
                Out(list[index]);
                list[index] = In(value);
            }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return list.SyncRoot; }
        }

        public int Add(object value)
        {
            return list.Add(In(value));
        }

        /// <summary>
        /// Adds each element of c in order; c may be a list these elements are leaving.
        /// </summary>
        public void AddAll(ICollection c)
        {
            foreach(object o in new ArrayList(c))
            {
                Add(o);
            }
        }

        public void Clear()
        {
            foreach(object o in list.ToArray())
            {
                Out(o);
            }

            list.Clear();
        }

        public bool Contains(object value)
        {
            return list.Contains(value);
        }

        public int IndexOf(object value)
        {
            return list.IndexOf(value);
        }

        public void Insert(int index, object value)
        {
            list.Insert(index, In(value));
        }

        public void Remove(object value)
        {
            int index = list.IndexOf(value);

            if(index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            object o = list[index];
            list.RemoveAt(index);
            Out(o);
        }

        public void CopyTo(Array array, int index)
        {
            list.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
