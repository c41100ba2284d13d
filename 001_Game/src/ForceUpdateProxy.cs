/*
 * Records a version-update notification from the player server and later uses it to queue a
 * forced-update hint and to build a rule-description panel. The panel lists descriptions from
 * ForceUpdateRuleDescTable for every version key above the built-in SERVER_VERSION. Each early
 * exit advances the hint queue, so the hint sequence does not stall.
 */
using sdolib;
using UnityEngine;
using System.Collections.Generic;

public class ForceUpdateProxy : Singleton<ForceUpdateProxy>
{
    static public readonly int SERVER_VERSION = 20180710; //Application ClientVersionCode

    public bool m_bNeedUpdate = false;
    /// <summary>
    /// Starts equal to SERVER_VERSION, so ShowVersionDescRule does nothing but advance the hint
    /// queue until a notification raises it.
    /// </summary>
    public int m_newVersion = SERVER_VERSION;
    public string m_strUpdateUrl = string.Empty;

    public ForceUpdateProxy()
	{
	}
	
	public void RegisterEvent()
	{
        SingletonBehaviour<NetworkManager>.instance.Register((ushort)RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PLAYERDBSERVER_NOTI_PDB_VERSION_UPDATE_NTF, PDBVersionUpdateNoti);
	}


    /// <summary>
    /// Only registers the hint. Nothing is shown here unless a version notification has arrived.
    /// </summary>
    public void CheckUpdate()
    {
        if (m_bNeedUpdate)
        {
            ForceUpdatePanelHint hint = new ForceUpdatePanelHint();
            hint.m_eHintType = NoticType.ForceUpdatePanelHint;
            Singleton<HintProxy>.instance.Register(hint, false);
        }
    }


    private void PDBVersionUpdateNoti(object noti_)
    {
        if (noti_ == null)
            return;

        RALSAVO.PDBVersionUpdateNoti noti = (RALSAVO.PDBVersionUpdateNoti)noti_;

        m_bNeedUpdate = true;
        m_newVersion = noti.nVersion;
        m_strUpdateUrl = noti.szUrl;
    }



    public void ShowVersionDescRule()
    {
        if (m_newVersion <= SERVER_VERSION)
        {
            Singleton<HintProxy>.instance.ShowNext(true);
            return;
        }

        // Only the notified version's own entry supplies the title. The listing below covers every
        // newer version found in the table.
        var info = ForceUpdateRuleDescTable.instance.GetItem(m_newVersion.ToString());
        if (info == null)
        {
            Singleton<HintProxy>.instance.ShowNext(true);
            return;
        }


        List<string> strList = new List<string>();
        var table = ForceUpdateRuleDescTable.instance.datas;
        foreach (var entry in table)
        {
            // Every table key must parse as an integer, or int.Parse throws.
            int num = int.Parse(entry.Key);
            if (num > SERVER_VERSION)
            {
                strList.Add(entry.Key);
            }
        }
        if (strList.Count <= 0)
        {
            Singleton<HintProxy>.instance.ShowNext(true);
            return;
        }

        // The panel is requested asynchronously and looked up right away. If the lookup returns
        // null, the hint queue advances instead.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ForceUpdateRulePanel);


        ForceUpdateRulePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<ForceUpdateRulePanel>(UIPath.ForceUpdateRulePanel, false);

        if (wl == null)
        {
            Singleton<HintProxy>.instance.ShowNext(true);
            return;
        }
        if (info.Count == 0)
        {
            wl.SetTitle("有新版本更新");
        }
        else
        {
            wl.SetTitle(info[0].desc);
        }
     
        wl.SetUrl(m_strUpdateUrl);
        wl.ResetView();
        for (int i = 0 ;i <strList.Count;i++)
        {
            var ruleInfo = ForceUpdateRuleDescTable.instance.GetItem(strList[i]);
            if (ruleInfo == null || ruleInfo.Count == 0)
            {
                continue;
            }
            for (int index = 0 ;index < ruleInfo.Count; ++index)
            {
                // The first entry of each version is its title and is not repeated as a label.
                if (index == 0)
                    continue;
                wl.AddLabel(ruleInfo[index].desc, ruleInfo[index].iSpaceY, ruleInfo[index].color, ruleInfo[index].iFontSize, ruleInfo[index].align);
            }
        }
        wl.EndScrollView();
    }
}
