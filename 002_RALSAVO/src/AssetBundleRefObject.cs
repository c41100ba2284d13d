using UnityEngine;
using System;
using System.Timers;


//引用计数与缓存策略，以及保留与缓存池感念的区分
//LinkCount 增加引用计数
//缓存策略须建立与寻址读取时机上  比如时钟缓存，LRU策略， 与加载方式关联时 是否保留。

public sealed class AssetBundleRefObject : IDisposable
{
    private bool _alive = true;

    //每个ab加载 暂定五分钟
    public const int timerCountDown = 5 * 60;
    public int linkCount = 0;
    public event Action<string, int> OnNoRefLink = null;

    /// <summary>
    /// 用于缓存卸载
    /// </summary>
    public bool isClockAble = false;

    /// <summary>
    /// 逻辑上是否永久保留
    /// </summary>
    public bool isPermanent = false;

    /// <summary>
    /// 逻辑上是否需要进入缓存
    /// </summary>
    public bool isCacheable = false;


    //系统统一卸载政策
    System.Timers.Timer refTimer = null;
    // The timer ticks on a pool thread, but the engine unloads on the main thread only: the tick goes back there.
    System.Threading.SynchronizationContext mainThread = null;
    int _timerCountDown = timerCountDown;
    int timerCountDownUnit = 1000; //1s

    //lru mode
    public int lastTime;
    // loadchannel There is no need to express  album unit s  vcr
    public bool primary;


    public string strKey;
    public AssetBundle assetBundle;
    public AssetBundleManifest assetBundleManifest;

    public string original;
    public string originalMd5 = string.Empty;

    public long downloadFileSize = 0;

    public string loadError = string.Empty;
    public bool isInvalid = false;

    /// <summary>
    /// 是否检查存在性  部分不存在或不需要的资源使用该选项关掉
    /// ab包内资源场景资源项目重建时gameobject就会丢失。导致场景无法被加载出来。
    /// 所以项目重建时 设置新的ab名称 需要改服务器shell文件来重新定位
    /// </summary>
    public bool isCheckExistent = true;

    public AssetBundleRefObject(string originalKey, string strKey, bool isPermanent, bool isCacheable)
    {
        this.original = originalKey;
        this.strKey = strKey;
        this.isPermanent = isPermanent;
        this.isCacheable = isCacheable;
    }

    public void AddRef()
    {
        ++linkCount;
        if (refTimer != null)
        {
            // 卸载加载隔了很近的时间、 导致重复加载 这里是否需要卸载再立刻加载
            refTimer.Enabled = false;
            refTimer.Enabled = false;
        }

        //刷新最后加载时间
        lastTime = ZhanKuaiLRU.IncTime;
    }


    public AssetBundleRefObject(string key)
    {
        this.strKey = key;

    }


    public void RemoveRef(bool directUnload = false, bool isPermantUnload = false)
    {
        --linkCount;

        //最好有个时钟 某个资源一分钟没用才释放资源

        System.Diagnostics.Trace.Assert(linkCount >= 0);
        if (directUnload == true)
        {
            UnLoad(0, directUnload);
        }
        else if (linkCount <= 0)
        {
            if (this.OnNoRefLink != null)
            {
                this.OnNoRefLink(strKey, 0);
            }

            //clock   开起时钟 设置时间到可以卸载

            if (refTimer == null)
            {
                mainThread = System.Threading.SynchronizationContext.Current;
                refTimer = new System.Timers.Timer(timerCountDownUnit * _timerCountDown);
                refTimer.AutoReset = true;
                //   set up ontimer   event  tracker
                refTimer.Elapsed += this.OnTimer;
            }

            refTimer.Enabled = true;

        }
        return;
    }

    /// <summary>
    /// 释放写死的词典
    /// </summary>
    public void Dispose()
    {
    }

    public void StopCacheTimer()
    {
        if (refTimer != null)
        {
            refTimer.Enabled = false;
        }
    }

    public void StopCacheTimerAb()
    {
        if (refTimer != null)
        {
            refTimer.Enabled = false;
        }

        if (assetBundle == null) return;
        assetBundle.Unload(false);
    }

    private void OnTimer(System.Object src, ElapsedEventArgs aaa)
    {
        mainThread.Post(state => UnLoadDelayImp(), null);
    }

    protected void UnLoadDelayImp()
    {
        assetBundle.Unload(false);
        assetBundle = null;

        if (refTimer != null)
        {
            refTimer.Stop();
            refTimer.Enabled = false;
            refTimer = null;
        }
        if (this.OnNoRefLink != null)
        {
            this.OnNoRefLink(strKey, 1);
        }
    }

    protected void UnLoad(int countDown = timerCountDown, bool isDirectDestory = false)
    {
        if (isPermanent)
        {
            Debug.LogWarning("ab资源永久保留" + assetBundle.name);
            return;
        }
        // 不在启动时绝对加载所有资源包
        if (assetBundle == null)
        {
            Debug.LogWarning(strKey + " has been unloaded:");
            return;
        }

        if (isDirectDestory == true)
        {
            assetBundle.Unload(true);
        }
        else
        {
            assetBundle.Unload(false);
        }

        assetBundle = null;

        if (refTimer != null)
        {
            refTimer.Stop();
            refTimer.Enabled = false;
            refTimer = null;
        }

        if (this.OnNoRefLink != null)
        {
            this.OnNoRefLink(strKey, countDown);
        }
    }

#if UNITY_EDITOR
    public string GetStatusDescription()
    {
        distributedControl.LoadChannel lc = null;
        if (GameCache.GameManager.LoadChannelDict.ContainsKey(this.strKey))
        {
            lc = GameCache.GameManager.LoadChannelDict[this.strKey];
        }
        return string.Format("{0} {1} {2} {3} {4}  {5}  {6} {7} {8} {9} {10}", primary,
        isCheckExistent, linkCount, lastTime,
        assetBundle == null ? "not loaded" : (((UnityEngine.Object)assetBundle).name + (assetBundle.isStreamedSceneAssetBundle == true ? "(is scene)" : "")),
        isPermanent,
        assetBundleManifest == null ? "of manifest not loaded" : "of manifest loaded",
        refTimer == null ? "timer not ready" : "timer ready",
        isCacheable == true ? "cacheable" : "not cacheable",
        lc == null ? "of getcache not" : "of getcache ok",
        lc != null && lc.ownStrategyCache == true ? "of own strategy cache" : "without own strategy cache"
        );
    }
#endif
}
