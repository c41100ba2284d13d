/*
 * Stores items in a power-of-two array addressed by a head counter that only grows and is masked
 * by size-1. Push overwrites older slots once head passes the capacity. Pop reads by absolute
 * index and returns default for indexes not yet written, or for any index after Clear(true).
 */
using System;

public class RingBuffer<T>
{
    private T[] data;
    private UInt64 head;
    private UInt64 size;

    public RingBuffer(UInt64 size)
    {
        head = 0;

        this.size= FixLength(size);
        data = new T[this.size];
    }

    private UInt64 FixLength(UInt64 length)
    {
        int n = 2;
        UInt64 i = 2;

        while (i < length)
        {
            // Steps through 2, 8, 16, 32 and so on, so a request of 3 or 4 gives 8, while 4096
            // stays 4096.
            i = (UInt64)(2 << n);
            n++;
        }

        return i;
    }
    public void Clear(Boolean real)
    {
        head = 0;
        if (real)
        {
            size = FixLength(this.size);
            data = null;
        }
    }

    public void Push(T t)
    {
        if (data != null)
        {
            data[head & (size-1)] = t;
            head++;
        }
    }

    public T Pop(UInt64 index)
    {
        if (index >= head || data == null)
        {
            return default(T);
        }
        return data[(index & (size-1))];
    }

    public UInt64 Head
    {
        get
        {
            return head;
        }
    }

    public UInt64 Size
    {
        get
        {
            return size;
        }
    }

    public T[] RawData
    {
        get
        {
            return data;
        }
    }
}
