/*
 * Handles buying stamina, energy and gold coins. ShowPanel records the asset type in curBuyType
 * and opens the matching panel. The parameterless getters answer from that type: item id, today's
 * purchase count, localized name and config index. AssetBuyReq sends the purchase. RegisterEvent
 * routes the server reply to AssetBuyResp, which adds to today's counters on success and then
 * notifies buyAssetRespHandler. Stamina helpers compute recovery times on a fixed cycle aligned to
 * server time and format seconds as text.
 */
using System;
using RALSAVO;

public class PhysicalBuyProxy : SingletonMonoBehaviour<PhysicalBuyProxy>
{
    /// <summary>
    /// Set only by ShowPanel. It keeps its value until the next ShowPanel call, so the getters
    /// describe the last panel opened.
    /// </summary>
    public AssetType curBuyType;         //当前购买类型

    /// <summary>
    /// Called for every buy response, including failed ones, after any counter update.
    /// </summary>
    public Action<PDBBuyAssetResp> buyAssetRespHandler;              // 处理购买返回

    /// <summary>
    /// 360 seconds per stamina point. Recovery ticks fall on multiples of this value in server
    /// time.
    /// </summary>
    public static int recoverStaminaTime = 6*60;//体力一个恢复时间  6分钟一个

    public static int energe = 254;//能量
    public static int stamina = 327;//体力

    public static int gcoinCounteach = 5000;//金币每次购买所得的固定值

    /// <summary>
    /// Data for the gold-coin purchase confirmation. ShowGCoinConfirmPanel stores it in confirmVO
    /// before requesting the panel.
    /// </summary>
    public struct GCoinConfirmVO
    {
        public int money;
        public int coin;
        public int count;

        public Action OKCallback;
        public Action CancelCallBack;

        public GCoinConfirmVO( int _money, int _coin, int _count, Action ok , Action cancel )
        {
            this.money = _money;
            this.coin = _coin;
            this.count = _count;

            this.OKCallback = ok;
            this.CancelCallBack = cancel;
        }
    }
    public GCoinConfirmVO confirmVO;

    public struct StaminaTipInfo
    {
        public int startServerTime;
        public int buyCount;
    }


    /// <summary>
    /// Must run before any purchase reply arrives, or AssetBuyResp never runs and the daily
    /// counters stay stale.
    /// </summary>
    public void RegisterEvent()
    {
        NetworkManager.instance.Register((ushort)MSGID_PLAYERDBSERVER.MSGID_PLAYERDBSERVER_BUY_ASSET_RESP, AssetBuyResp);//购买物品返回
    }

    public void ShowPanel( AssetType type )
    {
        curBuyType = type;
        // Stamina and power share one panel. Other types only change curBuyType and open nothing.
        if ( type == AssetType.ASSET_TYPE_STAMINA || type == AssetType.ASSET_TYPE_POWER )
            UIManager.instance.AddPanelAsync( UIPath.PhysicalBuyPanel );
        else if ( type == AssetType.ASSET_TYPE_GCOIN )
            UIManager.instance.AddPanelAsync( UIPath.GCoinBuyPanel );
    }

    public void RefreshPhysicalBuyPanel()
    {
        // Looks for the panel component on UIManager's object and returns silently when it isn't
        // there.
        PhysicalBuyPanel panel = UIManager.instance.GetComponent<PhysicalBuyPanel>();
        if(panel == null)
        {
            return;
        }
        panel.setInfo();
    }

    public void ShowGCoinConfirmPanel( GCoinConfirmVO vo )
    {
        confirmVO = vo;
        UIManager.instance.AddPanelAsync( UIPath.GCoinBuyConfirmPanel );
    }

    //获取物品ID
    public int getAseetItemID()
    {
        // Any type other than power or stamina, gold coins included, yields 0.
        if ( curBuyType == AssetType.ASSET_TYPE_POWER )
        {
            //能量
            return energe;
        }
        else if ( curBuyType == AssetType.ASSET_TYPE_STAMINA )
        {
            //体力
            return stamina;
        }
        return 0;
    }


    //获取当前购买次数
    public int getAssetBuyCount()
    {
        // Power has no daily counter here, so it reports 0, as do all unlisted types.
        int result = 0;
        if ( curBuyType == AssetType.ASSET_TYPE_STAMINA )
        {
            //体力
            result = (int)RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayStaminaCnt;
        }
        else if ( curBuyType == AssetType.ASSET_TYPE_POWER )
        {
            //能量
        }
        else if ( curBuyType == AssetType.ASSET_TYPE_GCOIN )
        {
            result = (int)RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayGCoinCnt;
        }

        return result;
    }

    //获取对应类型购买次数
    public int getAssetBuyCount( AssetType type )
    {
        // Same lookup as the overload above, but for the given type instead of curBuyType.
        int result = 0;
        if ( type == AssetType.ASSET_TYPE_STAMINA )
        {
            //体力
            result = (int)RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayStaminaCnt;
        }
        else if ( type == AssetType.ASSET_TYPE_POWER )
        {
            //能量
        }
        else if ( type == AssetType.ASSET_TYPE_GCOIN )
        {
            result = (int)RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayGCoinCnt;
        }

        return result;
    }

    //获取当前需要购买的名字
    public string getAssetName()
    {
        // Gold coins and other types return an empty string.
        string assetname = string.Empty;
        if ( curBuyType == AssetType.ASSET_TYPE_STAMINA )
        {
            //体力
            assetname = LanguageManager.Get("Stamina");
        }
        else if ( curBuyType == AssetType.ASSET_TYPE_POWER )
        {
            //能量
            assetname = LanguageManager.Get( "Energe" );
        }

        return assetname;
    }

    /// <summary>
    /// 这个是配置表和SDO协议里面的物品类型不一样 这里特殊写一下 配置表上面从1到3依次为体力、能量、金币
    /// </summary>
    public int getAssetTypeInConfig()
    {
        AssetType type = curBuyType;
        return getAssetTypeInConfig(type);
    }

    public int getAssetTypeInConfig( AssetType type )
    {
        // Example: ASSET_TYPE_GCOIN gives 3; unlisted types give 0.
        int result = 0;
        if (type == AssetType.ASSET_TYPE_STAMINA )
        {
            //体力
            result = 1;
        }
        else if ( type == AssetType.ASSET_TYPE_POWER )
        {
            //能量
            result = 2;
        }
        else if ( type == AssetType.ASSET_TYPE_GCOIN )
        {
            result = 3;
        }

        return result;
    }

    //购买操作
    public void AssetBuyReq( PDBBuyAssetReq req )
    {
        // The result arrives later through AssetBuyResp.
        NetworkManager.instance.sendOneMsg( req, true );
    }

    //购买返回
    public void AssetBuyResp( object _resp )
    {
        // The cast throws if the message is not a PDBBuyAssetResp.
        PDBBuyAssetResp resp = (PDBBuyAssetResp)_resp;
        // Counters change only when nErrorCode is 0. A successful power purchase changes nothing
        // locally.
        if(resp.nErrorCode == 0)
        {
            if(resp.assetType == (ushort)AssetType.ASSET_TYPE_STAMINA)
            {
                //体力
                RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayStaminaCnt += (uint)resp.nCount;
            }
            else if(resp.assetType == (ushort)AssetType.ASSET_TYPE_POWER)
            {
                //能量
            }
            else if(resp.assetType == (ushort)AssetType.ASSET_TYPE_GCOIN)
            {
                RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayGCoinCnt += (uint)resp.nCount;
            }else if(resp.assetType == (ushort)AssetType.ASSET_TYPE_FRUIT_COUNT )
            {
                RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayFruitCnt += (uint)resp.nCount;
            }else if(resp.assetType == (ushort)AssetType.ASSET_TYPE_STONE_COUNT )
            {
            
                RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayStoneCnt += (uint)resp.nCount;
            }else if(resp.assetType == (ushort)AssetType.ASSET_TYPE_STONE2_COUNT )
            {
                RoleManager.instance.myPlayerData.privateInfo.privateInfo.nTodayStone2Cnt += (uint)resp.nCount;
            }
        }

        // The handler is also called on failure, so it must check nErrorCode itself.
        if ( buyAssetRespHandler != null )
            buyAssetRespHandler( resp );
    }





    //计算下次回复体力的时间
    public int calculatorNextStaminaTimex(int serverTime)
    {
        // Example: serverTime 1000 gives 1000 % 360 = 280 and 360 − 280 = 80 seconds. At an exact
        // multiple such as 720 the result is a full 360, never 0.
        int nextTime = recoverStaminaTime - serverTime%recoverStaminaTime;
        return nextTime;
    }

    public string calculatorNextStaminaTime( int serverTime )
    {
        int nextTime = recoverStaminaTime - serverTime%recoverStaminaTime;
        return forMatTime( nextTime );
    }


    //计算恢复num点体力所需的时间
    public int calculatorAllStaminaSecond(int serverTime, int num)
    {
        // Zero or negative counts need no time. One point takes the time to the next tick. Each
        // further point adds a full cycle. Example: serverTime 1000 with num 3 gives 80 + 2 × 360
        // = 800 seconds.
        if(num <= 0)
        {
            return 0;
        }
        int nextTime = recoverStaminaTime - serverTime%recoverStaminaTime;
        if (num <= 1)
        {
            return nextTime;
        }
        int allTime = nextTime + ((num-1)*recoverStaminaTime);
        return allTime;

    }

    public string calculatorAllStaminaTime( int serverTime, int num )
    {
        int allTime = calculatorAllStaminaSecond(serverTime, num);
        return forMatTime( allTime );
    }

    public string forMatTime( int timeCount )
    {
        // The value named day is hours modulo 24, labeled "Hour", so whole days are dropped: 90000
        // seconds shows as 1 hour. Leading zero units are left out, but inner zeros stay. Example:
        // 800 gives 13 minutes 20 seconds, and 3600 gives 1 hour 0 minutes 0 seconds.
        int mSecond = timeCount % 60;
        int minute = ( timeCount / 60) % 60;
        int day = ( timeCount / 60 / 60 )% 24;
        if(day>0)
        {
            return day+LanguageManager.Get("Hour")+minute+LanguageManager.Get("Minute")+mSecond+LanguageManager.Get("Second");
        }else if(minute>0)
        {
            return minute+LanguageManager.Get("Minute")+mSecond+LanguageManager.Get("Second");
        }
        return mSecond+LanguageManager.Get("Second");
    }

}
