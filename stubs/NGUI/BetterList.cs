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

    void Grow() { Array.Resize(ref buffer, buffer == null ? 32 : Math.Max(32, buffer.Length << 1)); }

    public void Clear() { if (buffer != null) Array.Clear(buffer, 0, buffer.Length); size = 0; }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Grow();
        buffer[size++] = item;
    }

    public int IndexOf(T item) { return buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size); }
    public bool Contains(T item) { return IndexOf(item) >= 0; }

    public bool Remove(T item)
    {
        int i = IndexOf(item);
        if (i < 0) return false;
        RemoveAt(i);
        return true;
    }

    public void RemoveAt(int index)
    {
        if (buffer == null || index < 0 || index >= size) return;
        --size;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    public T[] ToArray() { T[] a = new T[size]; if (size > 0) Array.Copy(buffer, a, size); return a; }
}
