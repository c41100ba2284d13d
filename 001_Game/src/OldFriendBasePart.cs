/*
 * Shared base for the reward tabs: counts the claimable entries in an activity list and sends that
 * count to the red-point proxy under the given type.
 */
using UnityEngine;

public class OldFriendBasePart : MonoBehaviour
{
    protected void CheckRedPoint(ActInfo info, PointTypeKey type)
    {
        if (info == null)
        {
            return;
        }
        // Only entries in the Enough status are counted; a null list leaves the red point
        // unchanged.
        int getable = 0;
        for(int i = 0, count = info.ActDetailList.Count; i < count; i++)
        {
            if(info.ActDetailList[i].actStatus == RALSAVO.ActStatus._ActStatus_Enough)
            {
                getable++;
            }
        }
        Singleton<RedpointProxy>.instance.SetPointInfo(type, getable);
    }
}
