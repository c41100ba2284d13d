/*
 * Picks a list element at random with probability proportional to its integer Weight, using a
 * static index buffer that is cleared and reused on each call.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RandomUtils
{
    public interface RandomObject
    {
        int Weight { get; }
    }

    static List<int> temp = new List<int>();

    /// <summary>
    /// 根据权值随机
    /// </summary>
    public static T GetRandomObject<T>(List<T> list) where T : RandomObject
    {
        if (list == null || list.Count <= 0)
        {
            throw new Exception("list is null or list.count is null");
        }
        temp.Clear();
        // Each index is repeated Weight times; e.g. weights 1 and 3 fill [0,1,1,1], so the second
        // item wins 3 times in 4. If no weight is positive, list[0] is returned.
        for (int i = 0; i < list.Count; i++)
        {
            for (int j = 0; j < list[i].Weight; j++)
            {
                temp.Add(i);
            }
        }
        if (temp.Count > 0)
        {
            return list[temp[UnityEngine.Random.Range(0, temp.Count)]];
        }
        return list[0];
    }
}
