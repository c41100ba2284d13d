/*
 * Dialog shown while an external package loads, paired with a daily task whose rewards it lists.
 * InitData turns the int payload into a MultiExternalPackage and picks the task id and icon
 * sprites; Start then looks up that task, so InitData has to run first or the default UI task is
 * used. Progress and messages come from LoadingManager, and PreLoadManager's completion event
 * restyles the cancel button. Closing normally claims the task prize when it is collectable and
 * closes the current loader; closing through the background button skips both.
 */
using UnityEngine;
using RALSAVO;

public class LoadPackageLoadingPanel : BaseDialogPanel
{
    private static readonly int SongTaskId = 20400001;
    private static readonly int AvatarTaskId = 20400002;
    private static readonly int UITaskId = 20400003;

    public SmoothProgressBar progressBar;
    public UILabel messageLabel;
    public GameObject ListGo;
    public UILabel BtnLabel;
    public UISprite bIcon;
    public UISprite xIcon;
    private TaskInfoVo taskInfo;
    private bool backgroundDown = false;
    private int packageId = 1;
    private MultiExternalPackage currentPackage = MultiExternalPackage.UI;
    private int taskId = UITaskId;

    protected override void Awake()
    {
        base.Awake();
        this.observer.Add(Singleton<LoadingManager>.instance.onProgressChangeAction, ProgressHandler);
        this.observer.Add(Singleton<LoadingManager>.instance.onMessageChangeAction, MessageChangeHandler);
        this.observer.Add(SingletonMonoBehaviour<PreLoadManager>.instance.PackageLoadCompleteAction, OnPackageLoadHandler);
    }

    void InitData(UIData<int> data)
    {
        packageId = data.data;
        // A value matching none of the cases keeps the previous taskId and the "x1"/"b1" sprites.
        currentPackage = (MultiExternalPackage)packageId;

        string xString = "x1";
        string bString = "b1";
        switch (currentPackage)
        {
            case MultiExternalPackage.UI:
                taskId = UITaskId;
                xString = "x3";
                bString = "b3";
                break;
            case MultiExternalPackage.Avatar:
                taskId = AvatarTaskId;
                xString = "x2";
                bString = "b2";
                break;
            case MultiExternalPackage.Song:
                taskId = SongTaskId;
                xString = "x1";
                bString = "b1";
                break;
        }

        if (xIcon != null)
        {
            xIcon.spriteName = xString;
            // MakePixelPerfect resizes the sprite to the new image's native size.
            xIcon.MakePixelPerfect();
        }

        if (bIcon != null)
        {
            bIcon.spriteName = bString;
            bIcon.MakePixelPerfect();
        }

    }

    void OnPackageLoadHandler(int packageId)
    {
        UISprite go = GameUtils.GetComponentInChildrenByName<UISprite>(gameObject,"CancleBtn");
        go.spriteName = "yellow_btn";

        // The label text comes from a different string-table key depending on whether the prize
        // can be claimed.
        if (CanGetGift())
        {
            BtnLabel.text = Singleton<StringTableReader>.instance.GetItem("GuildTaskPanel_5");

            //提示可领取
        }
        else
        {
            BtnLabel.text = Singleton<StringTableReader>.instance.GetItem("OK");
        }

        EffectTrigger effectTriggerComp = go.GetComponent<EffectTrigger>();
        if(effectTriggerComp != null)
        {
            effectTriggerComp.Play();
        }
    }

    void Start()
    {
        this.ProgressHandler(0);

        taskInfo = Singleton<DailyActiveProxy>.instance.getTaskInfoForId(this.taskId);

        if (taskInfo != null)
        {
            int childCount = ListGo.transform.childCount;
            // Slots beyond the reward count are hidden, e.g. four slots and two rewards hide slots
            // 2 and 3; with no task info every slot keeps its prefab state.
            for (int i = 0; i < childCount; i++)
            {
                var itemIcon = ListGo.transform.GetChild(i).gameObject;
                if (i < taskInfo.itemlist.Count)
                {
                    InitGiftRender(itemIcon, taskInfo.itemlist[i]);
                }
                else
                {
                    Utility.Hide(itemIcon);
                }
            }
        }
        
    }

    private void InitGiftRender(GameObject go,ItemBase itembase)
    {
        var itemTips = ItemTipsBridge.Get(go);

        UserData.Get(go).obj = (uint)itembase.nItemID;

        ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)itembase.nItemID);

        // Without item data the icon is left as is, but the count label is still set, e.g. "X5".
        if(itemData != null)
        {
            var icon = GameUtils.GetComponentInChildrenByName<UITexture>(go, "Icon");

            NGUIUtil.SetUITexturePath(icon, StoreProxy.GetItemIconPath(itemData));     
        }
        
        var countLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "CountLabel");
        countLabel.text = string.Format( "X{0}", itembase.nQuantity);
    }

    override public void CloseRightNow()
    {
        // BackgroundBtnHandler sets this flag before Close, so that path neither sends the prize
        // request nor calls CloseCurrentLoader.
        if (!backgroundDown)
        {
            if(CanGetGift())
            {
                TSKGetPrizeReq req = new TSKGetPrizeReq();
                req.nTaskID = taskId;
                SingletonBehaviour<NetworkManager>.instance.sendOneMsg(req);
            }

            SingletonMonoBehaviour<PreLoadManager>.instance.CloseCurrentLoader();
        }
        base.CloseRightNow();
    }

    public void BackgroundBtnHandler()
    {
        backgroundDown = true;
        this.Close();
    }

    private void ProgressHandler(float f)
    {
		// Zero goes through SetValue(f, false); other values use SetValue's default second
		// argument.
		if(f == 0)
			progressBar.SetValue(f,false);
		else
			progressBar.SetValue(f);
    }

    private void MessageChangeHandler(string messaeg)
    {
        messageLabel.text = messaeg;
    }
    
    private bool CanGetGift()
    {
        if(taskInfo != null)
        {
            // Claimable means the task state is CanLiquidate or CanCommit; no task info means not
            // claimable.
            return taskInfo.State == (int)TaskState.CanLiquidate ||
                taskInfo.State == (int)TaskState.CanCommit;
        }

        return false;
    }
}
