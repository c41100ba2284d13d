/*
 * Generic class that wraps a single value of type T in a reference object.
 */
using UnityEngine;
public class UIData<T>
{
    public T data;
    public UIData(T t)
    {
        data = t;
    }

}
