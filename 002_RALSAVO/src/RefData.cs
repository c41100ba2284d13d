/*
 * Holds one value of T in a class so several holders share it.
 */
using UnityEngine;

public class RefData<T>
{
    public T data;
}
