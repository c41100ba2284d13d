/*
 * Shows or hides a fixed list of reward rows based on how many sub-activity entries exist; it
 * stores the activity and the list but sets no row data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class OtherRewardPart : MonoBehaviour
{
    public List<GameObject> Renders = new List<GameObject>();
    public GameObject DiamondRender;
    ActivityVo m_activty;
    List<RALSAVO.ActSubInfo> actsubinfo;
    public void SetData(ActivityVo act, List<RALSAVO.ActSubInfo> actsubinfo)
    {
        m_activty = act;
        this.actsubinfo = actsubinfo;
        for (int i = 0; i < Renders.Count; i++)
        {
            // The count is offset by two: with 5 entries rows 0 to 2 show and the rest are hidden,
            // and with 2 or fewer entries every row is hidden.
            if (i + 2 < actsubinfo.Count)
            {
                Utility.Show(Renders[i], true);
            }
            else
            {
                Utility.Hide(Renders[i]);
            }
        }
    }
}
