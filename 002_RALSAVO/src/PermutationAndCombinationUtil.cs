/*
 * Builds combinations and permutations of array elements as lists of new arrays. Combinations come
 * from a recursive index chooser, permutations from in-place swapping with backtracking. The
 * n-element permutation form chains the two by permuting each combination. Asking for more
 * elements than the array holds, or a range outside it, returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class PermutationAndCombinationUtil
{
    public static void Swap<T>(ref T a, ref T b)
    {
        var tempSwap = a;
        a = b;
        b = tempSwap;
    }

    #region 组合
    /// <param name="n">从元素个数为n的数组中获取</param>
    /// <param name="m">获取m个元素的组合</param>
    /// <param name="b">一个辅助空间用于保存符合条件的结果</param>
    private static void GetCombination<T>(ref List<T[]> list, T[] t, int n, int m, int[] b, int M)
    {
        // b holds the chosen indices, filled from slot m-1 down to 0, each slot taking a smaller
        // index than the slot above, so every result lists elements in ascending index order.
        // Insert(0) reverses the order of generation. Example with [a,b,c] and 2: generated as
        // [b,c], [a,c], [a,b], returned as [a,b], [a,c], [b,c].
        for (int i = n; i >= m; i--)
        {
            b[m - 1] = i - 1;
            if (m > 1)
                GetCombination<T>(ref list, t, i - 1, m - 1, b, M);
            else
            {
                if (list == null)
                {
                    list = new List<T[]>();
                }
                T[] result = new T[M];
                for (int j = 0; j < b.Length; j++)
                {
                    result[j] = t[b[j]];
                }
                list.Insert(0, result);
            }
        }
    }

    #endregion

    #region 排列

    private static void GetPermutation<T>(ref List<T[]> list, T[] t, int startIndex, int endIndex)
    {
        if (startIndex == endIndex)
        {
            if (list == null)
            {
                list = new List<T[]>();
            }
            // At a leaf the whole array is copied, including elements outside the permuted range,
            // because t is changed in place.
            T[] temp = new T[t.Length];
            t.CopyTo(temp, 0);
            list.Add(temp);
        }
        else
        {
            for (int i = startIndex; i <= endIndex; i++)
            {
                Swap(ref t[startIndex], ref t[i]);
                GetPermutation<T>(ref list, t, startIndex + 1, endIndex);
                // Swapping back restores t, so when the call ends the caller's array is in its
                // original order.
                Swap(ref t[startIndex], ref t[i]);
            }
        }
    }

    public static List<T[]> GetPermutation<T>(T[] t, int startIndex, int endIndex)
    {
        // For an empty array endIndex is -1, which passes this check, and the call returns an
        // empty list.
        if (startIndex < 0 || endIndex > t.Length - 1)
        {
            return null;
        }
        List<T[]> result = new List<T[]>();
        GetPermutation<T>(ref result, t, startIndex, endIndex);
        return result;
    }

    public static List<T[]> GetPermutation<T>(T[] t)
    {
        return GetPermutation<T>(t, 0, t.Length - 1);
    }

    #endregion

    #region 从数组中选取N个元素的排列
    /// <param name="t">数组</param>
    /// <param name="n">从t数组中获取n个元素的排列</param>
    public static List<T[]> GetPermutation<T>(T[] t, int n)
    {
        if (n > t.Length)
        {
            return null;
        }
        List<T[]> result = new List<T[]>();
        // Each of the C(len, n) combinations is permuted in full, giving C·n! arrays; e.g. [a,b,c]
        // with n 2 gives 3·2 = 6.
        List<T[]> combination = GetCombination<T>(t, n);
        for (int i = 0; i < combination.Count; i++)
        {
            List<T[]> list = new List<T[]>();
            GetPermutation<T>(ref list, combination[i], 0, n - 1);
            result.AddRange(list);
        }
        return result;
    }
    #endregion

    #region 组合
    /// <param name="t">数组</param>
    /// <param name="n">从t数组中获取n个元素的组合</param>                                
    public static List<T[]> GetCombination<T>(T[] t, int n)
    {
        if (t.Length < n)
        {
            return null;
        }
        int[] temp = new int[n];
        List<T[]> list = new List<T[]>();
        GetCombination<T>(ref list, t, t.Length, n, temp, n);
        return list;
    }

    public static List<T[]> GetCombination<T>(T[] t)
    {
        // All non-empty subsets, grouped by size from 1 upward: 2^len − 1 arrays, and an empty
        // list for empty input.
        List<T[]> result = new List<T[]>();
        for (int i = 1; i <= t.Length; i++)
        {
            result.AddRange(GetCombination<T>(t, i));
        }
        return result;
    }
    #endregion
}
