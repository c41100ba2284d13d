/// <summary>
/// 商城大厅
/// </summary>



using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The store lobby dialog. Each child of m_StoreRoot named "1", "2" and so on becomes an entry
/// whose click raises Action_SelectStore with its StoreType. Opening and closing show or hide that
/// root.
/// </summary>
public class StoreLobbyPanel : BaseDialogPanel
{
    public static System.Action<StoreType> Action_SelectStore;
    public GameObject m_StoreRoot;                          // 商城面板根节点
    public UIPlayTween m_PlayTween;                         // 播放商城面板入场动画
    public GameObject m_tips;                              //系统描述

    //保存下所有的UIStoreLobby
    private Dictionary<StoreType, GameObject> m_Lobbys = new Dictionary<StoreType, GameObject>();

    public void InitWidgets()
    {
        // The guard keeps a second call from hitting duplicate keys in Dictionary.Add, which
        // throws on duplicates, and from adding click handlers twice.
        if (m_Inited)
            return;
       
        // The scan stops at the first missing name, with at most 100 entries. For children "1",
        // "2" and "3", it maps StoreType 0, 1 and 2, then stops at "4".
        for (int i = 0; i < 100; i++)
        {
            Transform go = m_StoreRoot.transform.Find((i + 1).ToString());
            if (null == go)
                break;
            m_Lobbys.Add((StoreType)i, go.gameObject);
            UserData.Get(go.gameObject).obj = (StoreType)i;
            UIEventListener.Get(go.gameObject).onClick += delegate (GameObject go1)
            {
                // The type is read from the clicked object's UserData rather than taken from the
                // loop variable.
                StoreType item = (StoreType)UserData.Get(go1).obj;
                if (null != Action_SelectStore)
                {
                    Action_SelectStore(item);
                }
            };
        }
        m_Inited = true;
    }

    public void SetStoreActive(StoreType eType, bool active)
    {
        // Store types that were not found during the scan are ignored.
        if (!m_Lobbys.ContainsKey(eType))
        {
            return;
        }
        m_Lobbys[eType].SetActive(active);
    }

    protected override void Awake()
    {
        base.Awake();
        // 帮助菜单
        UIEventListener.Get(m_tips).onClick = delegate (GameObject go)
        {
            Singleton<SystemProxy>.instance.ShowCommonRule("storeLobby_desc");
        };
        // Runs in Awake so the lobby map is filled before SetStoreActive can be called.
        InitWidgets();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    public override void Close()
    {
        base.Close();

        // 关闭商城面板 === 关闭商城根节点
        m_StoreRoot.SetActive(false);
    }

    public void Play()
    {
        // 打开商城面板 === 打开根节点，播放入场动画
        m_StoreRoot.SetActive(true);
        // resetOnPlay makes the entry tween start over from the beginning on every Play.
        m_PlayTween.resetOnPlay = true;
        m_PlayTween.Play(true);
    }
}
