/*
 * Plain data holder for a bag's totals, caught amounts, coin, random value and message.
 */
using UnityEngine;

public class BagUseInfo
{
    public int countTotal;
    public int countCatch;
    public int assetTotal;
    public int assetCatch;
    public string coin;
    public int random;
    public string message;
}
