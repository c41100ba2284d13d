/*
 * Fills a fixed set of reward rows from an activity's detail list, showing one row per entry and
 * hiding the rest; SetOther does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MyRewardPart : MonoBehaviour
{
    public List<GameObject> Renders = new List<GameObject>();
    public GameObject otherPartObj;
    ActInfo m_activty;
    RALSAVO.ActSubInfo OtherPart;
    // Use this for initialization
    void Awake()
    {

    }

    public void SetData(ActInfo act)
    {
        m_activty = act;
        // With 4 rows and 2 entries, rows 0 and 1 get data and rows 2 and 3 are hidden; entries
        // beyond the row count are not shown.
        for (int i = 0; i < Renders.Count; i++)
        {
            if (i < act.ActDetailList.Count)
            {
                Renders[i].GetComponent<OldFriendRender>().SetData(act.key, act.ActDetailList[i]);
                Utility.Show(Renders[i], true);
            }
            else
            {
                Utility.Hide(Renders[i]);
            }
        }
    }

    public void SetOther(RALSAVO.ActSubInfo actsubinfo)
    {
    }
}
