// Stand-in for the Spine runtime (spine-unity): Spine.ExposedList.
using System;

namespace Spine
{
    /// <summary>
    /// List whose backing array is public; here the array always holds exactly the items.
    /// </summary>
    public class ExposedList<T>
    {
        public T[] Items = new T[0];

        public void Add(T item)
        {
            Array.Resize(ref Items, Items.Length + 1);
            Items[Items.Length - 1] = item;
        }
    }
}
