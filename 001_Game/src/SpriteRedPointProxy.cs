/*
 * Works out which sprite pets need a red-point badge and pushes those flags to RedpointProxy.
 * SetDataRedPoint is the entry point: it reads the current role's pets and, depending on the
 * current list state, gives each pet an id counting up from 6000 and records it in m_PointDic. It
 * then sets one flag per pet and rolls the ids up under a menu key. SetToolBarPetPoint and
 * SetFeedBarPetPoint later refresh single pets. The feed, advance and work checks read shared
 * state from SpritePetProxy, SpritePetTable and ItemProxy.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Random = UnityEngine.Random;

public class SpriteRedPointProxy:Singleton<SpriteRedPointProxy>
{


    /// <summary>
    /// Maps a pet uuid to the red-point id it got in the last list pass; it is cleared and rebuilt
    /// by each of the three list builders.
    /// </summary>
    private Dictionary<UInt64, int> m_PointDic = new Dictionary<ulong, int>();

    /// <summary>
    /// Read again on every access, so it picks the player's own feed table or the lover's table
    /// according to isSelf at the time of the call.
    /// </summary>
    private Dictionary<UInt64, List<FeedStatus>> m_PetFeedState
    {
        get
        {
            return Singleton<SpritePetProxy>.instance.isSelf
                ? Singleton<SpritePetProxy>.instance.MyPetIsFeed
                : Singleton<SpritePetProxy>.instance.LoverPetIsFeed;
        }
    }
    /// <summary>
    /// Unlike the feed table, this always comes from the same SpritePetProxy property whatever
    /// isSelf is.
    /// </summary>
    private Dictionary<ulong, WorkStatus> m_PetWorkState
    {
        get
        {
            return Singleton<SpritePetProxy>.instance.PetWorkState;
        }
    }



    #region 妖姬红点

    /// <summary>
    /// The list state decides the rule set: the own list checks feed, advance and work, the lover
    /// list checks only growth feeding, and the friend list clears every flag.
    /// </summary>
    public void SetDataRedPoint()
    {

        var data = Singleton<SpritePetProxy>.instance.GetRolePets(Singleton<SpritePetProxy>.instance.roleId);
        switch (Singleton<SpritePetProxy>.instance.getCurrentPetListState)
        {
            case PetListState.Me:
                SetSpriteMainRedPoint(data);
                break;
            case PetListState.Lover:
                SetLoverSpriteMainRedPoint(data);
                break;
            case PetListState.Friend:
                SetFriendPetRedPoint(data);
                break;
        }

    }

    /// <summary>
    /// Ids come from position, not from the pet. For example, the third pet in enumeration order
    /// gets 6000 + 2 = 6002, and the same range is reused by the lover and friend passes.
    /// </summary>
    private void SetSpriteMainRedPoint(Dictionary<UInt64, SpriteProperty> t_petData)
    {


        m_PointDic.Clear();

        var redPointIdList = new List<int>();
        int count = 0;

        foreach (var i in t_petData)
        {
            int pointId = 6000 + count;
            redPointIdList.Add(pointId);

            // If a uuid repeats, the first id is kept, but count still goes up, so later pets keep
            // their positional ids.
            if (!m_PointDic.ContainsKey(i.Value.uuid))
            {
                Util.TryAddValue(m_PointDic, i.Value.uuid, pointId);
            }



            // Short-circuits, so the advance and work checks only run when no feed point is found.
            if (GetFeedPoint(i.Value) || GetAdvancePoint(i.Value) || GetWorkPoint(i.Value))
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(pointId, 1);
                
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(pointId, 0);
            }

            count++;
        }

        // Rolls the per-pet ids up under the SpritePet key, after every per-pet flag has been set.
        Singleton<RedpointProxy>.instance.UpdateAddUpRedPoint(PointTypeKey.SpritePet,redPointIdList);
    }

    /// <summary>
    /// Sets only the aggregate SpritePet flag and stops at the first pet that needs attention; an
    /// empty dictionary leaves it at 0.
    /// </summary>
    public void SetSpriteMeun(Dictionary<UInt64, SpriteProperty> t_petData)
    {

        foreach (var i in t_petData)
        {

            if (GetFeedPoint(i.Value) || GetAdvancePoint(i.Value) || GetWorkPoint(i.Value))
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePet, 1);
                
                return;
            }
        }

        Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePet, 0);

    }

    private void SetLoverSpriteMainRedPoint(Dictionary<UInt64, SpriteProperty> t_petData)
    {
        m_PointDic.Clear();

        var redPointIdList = new List<int>();
        int count = 0;

        foreach (var i in t_petData)
        {
            int pointId = 6000 + count;
            redPointIdList.Add(pointId);

            if (!m_PointDic.ContainsKey(i.Value.uuid))
            {
                Util.TryAddValue(m_PointDic, i.Value.uuid, pointId);
            }



            // SetLoverFeedPoint also returns false unless the list state is Lover.
            if (SetLoverFeedPoint(i.Value))
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(pointId, 1);
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(pointId, 0);
            }
            count++;

        }

        // The lover pass and the friend pass both roll up under SpritePetLoverMeun.
        Singleton<RedpointProxy>.instance.UpdateAddUpRedPoint(PointTypeKey.SpritePetLoverMeun, redPointIdList);

    }

    private void SetFriendPetRedPoint(Dictionary<UInt64, SpriteProperty> t_petData)
    {

        m_PointDic.Clear();

        var redPointIdList = new List<int>();
        int count = 0;

        foreach (var i in t_petData)
        {
            int pointId = 6000 + count;
            redPointIdList.Add(pointId);

            if (!m_PointDic.ContainsKey(i.Value.uuid))
            {
                Util.TryAddValue(m_PointDic, i.Value.uuid, pointId);
            }


            // Friend pets never show a badge, so every id is set to 0, which clears ids left set
            // by an earlier pass.
            Singleton<RedpointProxy>.instance.SetPointInfo(pointId, 0);

            count++;

        }

        Singleton<RedpointProxy>.instance.UpdateAddUpRedPoint(PointTypeKey.SpritePetLoverMeun, redPointIdList);

    }


    /// <summary>
    /// Looks up m_PointDic[property.uuid] with the indexer, so a list pass that included this pet
    /// must have run first.
    /// </summary>
    public void SetToolBarPetPoint(SpriteProperty property)
    {
        if ( Singleton<SpritePetProxy>.instance.isSelf )
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeed, GetFeedPoint(property) ? 1 : 0);
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetAdvance, GetAdvancePoint(property) ? 1 : 0);
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetWork, GetWorkPoint(property) ? 1 : 0);

            if (GetFeedPoint(property) || GetAdvancePoint(property) || GetWorkPoint(property))
            {
                // GetFeedPoint is already false outside the Me state, but advance or work can
                // still be true, so the state is checked again to force 0.
                Singleton<RedpointProxy>.instance.SetPointInfo(m_PointDic[property.uuid],
                    Singleton<SpritePetProxy>.instance.getCurrentPetListState != PetListState.Me ? 0 : 1, -1);
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(m_PointDic[property.uuid],  0 , -1);
            }
        }
        else
        {

            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeed, SetLoverFeedPoint(property) ? 1 : 0);

            if (SetLoverFeedPoint(property))
            {
                
                Singleton<RedpointProxy>.instance.SetPointInfo(m_PointDic[property.uuid], 1, -1);
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(m_PointDic[property.uuid], 0, -1);
            }
        }

    }

    /// <summary>
    /// Someone else's pet only gets the growth-feed flag; physical and mood are shown only for the
    /// player's own pets.
    /// </summary>
    public void SetFeedBarPetPoint(SpriteProperty property)
    {


        if ( Singleton<SpritePetProxy>.instance.isSelf )
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeedGrowth, SetFeedGrowPoint(property) ? 1 : 0);
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeedPhysical,
                SetFeedPhysicalPoint(property) ? 1 : 0);
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeedMood, SetFeedMoodPoint(property) ? 1 : 0);
        }
        else
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetFeedGrowth, SetFeedGrowPoint(property) ? 1 : 0);
        }
    }

    /// <summary>
    /// Only counts in the Me list state; any one of growth, physical or mood is enough.
    /// </summary>
    private bool GetFeedPoint(SpriteProperty property)
    {
        if (property == null)
        {
            return false;
        }

        if (Singleton<SpritePetProxy>.instance.getCurrentPetListState != PetListState.Me)
        {
            return false;
        }
        if (SetFeedGrowPoint(property) || SetFeedPhysicalPoint(property) || SetFeedMoodPoint(property))
        {
            return true;
        }
        return false;
    }

    private bool SetLoverFeedPoint(SpriteProperty property)
    {
        if (property == null)
        {
            return false;
        }

        if (Singleton<SpritePetProxy>.instance.getCurrentPetListState != PetListState.Lover)
        {
            return false;
        }

        if (SetFeedGrowPoint(property))
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// A pet at MaxRarity, or with no table row for its rarity, can never advance.
    /// </summary>
    private bool GetAdvancePoint(SpriteProperty property)
    {
        var nextRarityInfo = Singleton<SpritePetTable>.instance.getRarityInfo(property.rarity);
        if (nextRarityInfo == null)
        {
            return false;
        }

        if (property.rarity == Singleton<SpritePetTable>.instance.MaxRarity)
        {
            return false;
        }
        var item = Singleton<ItemProxy>.instance.GetItemCountByItemID((int) nextRarityInfo.propItemID);
        // The chip item id comes from the pet's trigger row, found by spriteId.
        var queryChipKey = Singleton<SpritePetTable>.instance.petTrigets[property.spriteId].option;
        var frgNum = Singleton<ItemProxy>.instance.GetItemCountByItemID(queryChipKey);
        // Every condition must hold. For example, with condVal 30, level 29 gives false; level 30
        // with one advance item still needs a chip count of at least consumeChip.
        if (property.level < nextRarityInfo.condVal || item <= 0 ||(frgNum < nextRarityInfo.consumeChip))
        {

            return false;
        }

        return true;
    }


    /// <summary>
    /// A pet with no work state entry never gets a work point.
    /// </summary>
    private bool GetWorkPoint(SpriteProperty property)
    {
        if (!m_PetWorkState.ContainsKey(property.uuid))
        {
            return false;

        }
        var workStatus = m_PetWorkState[property.uuid];
        // A prize to collect counts even while the pet is carried, so this is checked before
        // isCarried.
        if ( workStatus.status == WorkStatusWay.enmWorkStatusWay_Prize)
        {
            return true;
        }

        if (property.isCarried)
        {
            return false;
        }
        // Starting new work needs the Free status, at least one remaining work time, and mood,
        // rarity and physical values that meet the thresholds of the work row got with
        // getPetWork(1, 1).
        bool remaindWorkTimes = workStatus.remaindWorkTimes > 0 && workStatus.status == WorkStatusWay.enmWorkStatusWay_Free;
        var workData = Singleton<SpritePetTable>.instance.getPetWork(1, 1);

        if (workData != null && property.mood >= workData.moodRequire &&
            property.rarity >= workData.raraityRequire &&  remaindWorkTimes &&
            property.physical >= workData.consumePhysical)
        {
           
            return true;
        }
            
        return false;
    }


    private bool SetFeedGrowPoint(SpriteProperty property)
    {

        if (!m_PetFeedState.ContainsKey(property.uuid))
        {
            return false;
        }

        // Only the first FeedStatus in the pet's list is read, so the list must hold at least one
        // entry.
        var feedStatus = m_PetFeedState[property.uuid][0];


        // True while feeds remain and curMaxGrowth has not reached maxFeedValue.
        return feedStatus.FeedTimes > 0 && property.curMaxGrowth != Singleton<SpritePetTable>.instance.maxFeedValue;
    }

    private bool SetFeedPhysicalPoint(SpriteProperty property)
    {
        // Strict threshold: physical 49 gives a point, 50 does not; the mood check works the same
        // way.
        return property.physical < 50;
    }

    private bool SetFeedMoodPoint(SpriteProperty property)
    {
        return property.mood < 50;
    }

    /// <summary>
    /// Drives the lover menu flag directly from isFeedLover, apart from the per-pet rollup.
    /// </summary>
    public void SetFeedLoverView()
    {
        Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetLoverMeun, (Singleton<SpritePetProxy>.instance.isFeedLover ? 1 : 0));
    }


    #endregion
}
