// Stands in for the NGUI UI plug-in: BetterList<T>, NGUI's growable list with an open buffer.
using System;
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size;

    public T this[int i] { get { return buffer[i]; } set { buffer[i] = value; } }

    public IEnumerator<T> GetEnumerator() { for (int i = 0; i < size; ++i) yield return buffer[i]; }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

    /// <summary>
    /// Unlike NGUI's BetterList, whose Clear only sets size to 0, this stub also wipes the buffer's
    /// slots.
    /// </summary>
    public void Clear() { if (buffer != null) Array.Clear(buffer, 0, buffer.Length); size = 0; }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Array.Resize(ref buffer, buffer == null ? 32 : buffer.Length * 2);
        buffer[size++] = item;
    }

    public bool Remove(T item)
    {
        int i = buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size);
        if (i < 0) return false;
        --size;
        Array.Copy(buffer, i + 1, buffer, i, size - i);
        buffer[size] = default(T);
        return true;
    }

    public T[] ToArray() { T[] a = new T[size]; if (size > 0) Array.Copy(buffer, a, size); return a; }
}
