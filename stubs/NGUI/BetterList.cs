// Stand-in for NGUI's BetterList<T> (NGUI not available).
using System;
using System.Collections;
using System.Collections.Generic;

public partial class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size = 0;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; ++i) yield return buffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length)
        {
            T[] grown = new T[buffer == null ? 32 : buffer.Length * 2];
            if (size > 0) Array.Copy(buffer, grown, size);
            buffer = grown;
        }
        buffer[size++] = item;
    }

    public void Clear()
    {
        size = 0;
    }

    public int IndexOf(T item)
    {
        return buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size);
    }

    public bool Remove(T item)
    {
        int i = IndexOf(item);
        if (i < 0) return false;
        RemoveAt(i);
        return true;
    }

    /// <summary>
    /// There is no range check, so an index out of range throws after size has already been
    /// lowered; NGUI's BetterList ignores such an index.
    /// </summary>
    public void RemoveAt(int index)
    {
        --size;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    public T Pop()
    {
        if (size == 0) return default(T);
        T item = buffer[--size];
        buffer[size] = default(T);
        return item;
    }

    public T[] ToArray()
    {
        T[] list = new T[size];
        if (size > 0) Array.Copy(buffer, list, size);
        return list;
    }
}
