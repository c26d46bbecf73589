// Stand-in for the Spine runtime (spine-unity): Spine.ExposedList.
using System;

namespace Spine
{
    /// <summary>
    /// List whose backing array is public; Items may be longer than Count in the real runtime,
    /// here it always has exactly Count elements.
    /// </summary>
    public class ExposedList<T>
    {
        public T[] Items = new T[0];

        public int Count
        {
            get { return Items.Length; }
        }

        public void Add(T item)
        {
            Array.Resize(ref Items, Items.Length + 1);
            Items[Items.Length - 1] = item;
        }
    }
}
