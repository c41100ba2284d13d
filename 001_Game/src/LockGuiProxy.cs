using System.Collections.Generic;

/// <summary>
/// Takes the player to a feature when its unlock notice's button is chosen (UnLock.Action_UnlockGui),
/// through the same places the daily tasks lead to (DailyActiveProxy.DailyGotoPanel).
/// </summary>
public class LockGuiProxy : Singleton<LockGuiProxy>
{
    /// <summary>The DailyGotoPanel type of each feature that has a place to go to.</summary>
    static readonly Dictionary<LockIndex, int> ms_GotoTypes = new Dictionary<LockIndex, int>
    {
        { LockIndex.Offeringdance, 10 },
        { LockIndex.Thearena, 11 },
        { LockIndex.Thetouring, 12 },
        { LockIndex.FuliStore, 2 },
        { LockIndex.ShengWangStore, 3 },
        { LockIndex.DanceCompanyStore, 5 },
        { LockIndex.BlackStore, 6 },
        { LockIndex.DanceCompany, 17 },
        { LockIndex.Couples, 19 },
        { LockIndex.Married, 20 },
        { LockIndex.Raff, 303 },
    };

    public void RegisterEvent()
    {
        UnLock.Action_UnlockGui -= GotoGui;
        UnLock.Action_UnlockGui += GotoGui;
    }

    void GotoGui(LockIndex index)
    {
        int type;
        if (index == LockIndex.Maintask || index == LockIndex.Dailytask)
        {
            Singleton<DailyActiveProxy>.instance.ShowPanel(index == LockIndex.Maintask ? 0 : 1);
        }
        else if (index == LockIndex.SpritePet)
        {
            Singleton<SpritePetProxy>.instance.ShowSpritePet(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        }
        else if (ms_GotoTypes.TryGetValue(index, out type))
        {
            Singleton<DailyActiveProxy>.instance.DailyGotoPanel(type, string.Empty);
        }
    }
}
