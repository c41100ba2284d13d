using System.Collections.Generic;

/// <summary>
/// The store lobby: the panel listing the stores (StoreLobbyPanel), each shown only once its
/// feature is unlocked, and the way into a store by its type. The avatar store is StoreProxy's
/// store panel; the other stores are reached through the lobby.
/// </summary>
public class StoreLobbyProxy : Singleton<StoreLobbyProxy>
{
    /// <summary>The feature that unlocks each store that does not open from the start.</summary>
    static readonly Dictionary<StoreType, LockIndex> ms_StoreLocks = new Dictionary<StoreType, LockIndex>
    {
        { StoreType.Welfare, LockIndex.FuliStore },
        { StoreType.Prest, LockIndex.ShengWangStore },
        { StoreType.Guild, LockIndex.DanceCompanyStore },
        { StoreType.Black, LockIndex.BlackStore },
    };

    public StoreType curStoreType = StoreType.Total;

    public void ShowStoreLobbyPanel()
    {
        StoreLobbyPanel.Action_SelectStore = SelectStore;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<StoreLobbyPanel>(UIPath.StoreLobbyPanel, (StoreLobbyPanel panel) =>
        {
            foreach (KeyValuePair<StoreType, LockIndex> pair in ms_StoreLocks)
            {
                panel.SetStoreActive(pair.Key, Singleton<NoticProxy>.instance.IsUnLockForLockIndex(pair.Value));
            }
            panel.Play();
        });
    }

    public void SelectStore(StoreType type)
    {
        LockIndex lockIndex;
        if (ms_StoreLocks.TryGetValue(type, out lockIndex) && Singleton<NoticProxy>.instance.IsUnLockShowMessage(lockIndex))
        {
            return;
        }
        curStoreType = type;
        if (type == StoreType.Normal || type == StoreType.Avatar)
        {
            Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showStorePanel);
            return;
        }
        ShowStoreLobbyPanel();
    }
}
