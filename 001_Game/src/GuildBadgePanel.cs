/*
 * Shows guild badges from GuildBadgeReader in a wrap list and lets the player pick one. Start
 * fills m_Badges and gives the list its count. For each visible row, OnShowItem loads the icon
 * from Resources under Icon/badge/, marks the row if its ID equals m_iSelectedBadge (initially 1)
 * and tags the icon with its ID. Clicking an icon calls Select, which stores the ID and redraws
 * the rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GuildBadgePanel : BaseDialogPanel
{
    public UIWrapContentEx m_badgeList;
    List<int> m_Badges = new List<int>();


    public GameObject m_Confirm;
    GameObject m_kSelectedBadge = null;
    int m_iSelectedBadge=1;

    
    public void OnShowItem(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
            return;

        if (realIndex < 0 || realIndex >= m_Badges.Count)
            return;

        GuildBadgeReader.TInfo curInfo = GuildBadgeReader.instance.GetItem(new GuildBadgeReader.TKey(m_Badges[realIndex]));
        if (null == curInfo)
            return;

        UITexture icon = go.GetComponentInChildren<UITexture>();
        if (null == icon)
            return;

        string path = "Icon/badge/" + curInfo.icon;
        Texture t = Resources.Load(path) as Texture;
        icon.mainTexture = t;

        Transform kSelect = go.transform.Find("select");
        if (kSelect != null)
        {
            kSelect.gameObject.SetActive(false);
            // Every visible row with the selected ID shows its marker. m_kSelectedBadge keeps only
            // the last of these, which is the one Select hides.
            if(curInfo.key.id == m_iSelectedBadge)
            {
                m_kSelectedBadge = kSelect.gameObject;
                kSelect.gameObject.SetActive(true);
            }
        }

        Transform iconTransform = go.transform.Find("icon");


        if(null==iconTransform.GetComponent<UserData>())
        {
            iconTransform.gameObject.AddComponent<UserData>();
        }
    
        UserData userData = iconTransform.gameObject.GetComponent<UserData>();
        userData.datas["id"] = curInfo.key.id;
        // Assigned with = rather than +=, so binding a recycled row again does not stack handlers.
        UIEventListener.Get(iconTransform.gameObject).onClick = Select;

    }

	void Start ()
    {
        // Example: with 4 badge keys, the list holds 480 IDs, which are the four in key order
        // repeated 120 times.
        for (int i = 0; i < 120; ++i)
        {
            foreach (GuildBadgeReader.TKey item in GuildBadgeReader.instance.datas.Keys)
            {
                m_Badges.Add(item.id);
            }
        }

        this.m_badgeList.onInitializeItem = OnShowItem;
        this.m_badgeList.ResetContent(m_Badges.Count);
        
    }

    void Select(GameObject go)
    {
        UserData userData = go.GetComponent<UserData>();

        m_iSelectedBadge = (int)userData.datas["id"];

        go.SetActive(true);
        // Skipped if nothing was marked before, such as when the selected ID is not among the
        // visible rows.
        if (m_kSelectedBadge != null)
            m_kSelectedBadge.SetActive(false);
        // The new marker is not set here; it comes from OnShowItem when the rows are redrawn.
        m_badgeList.dirty = true;
        this.m_badgeList.WrapContent();
    }

	void Confirm(GameObject go)
    {

    }
	
	void Update ()
    {
	
	}
}
