/*
 * Wraps a single ActSubInfo value in a CustomData subclass.
 */
using UnityEngine;

public class ActivityVIPBuyData : CustomData
{
    public RALSAVO.ActSubInfo subinfo;
}
