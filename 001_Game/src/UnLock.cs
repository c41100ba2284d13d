/*
 * Shows an unlock notice for one module. SetInfo fills the icon, button text and module name from
 * an UnLockListVo and plays a sound. The button click then either just closes the notice or also
 * raises Action_UnlockGui with the module's ID.
 */
using System;
using UnityEngine;

public class UnLock : BaseDialogPanel
{
    private GameObject BtnSee;

    private UnLockListVo taskInfo;

    /// <summary>
    /// Copied from SeeGui; zero means the button only closes the notice. It stays zero until
    /// SetInfo runs, so a click before then just closes.
    /// </summary>
    private uint IsSee;

    public static event Action<LockIndex> Action_UnlockGui;

    protected override void Awake()
    {
        base.Awake();
        BtnSee = transform.Find("UICamera/btn").gameObject;
        UIEventListener.Get(BtnSee.gameObject).onClick = OnClick;
    }

    public void SetInfo(UnLockListVo info, NoticType type)
    {
        taskInfo = info;
        IsSee = info.SeeGui;
        UITexture icon = transform.Find("UICamera/icon").GetComponent<UITexture>();
        UISetUITexturePath.Get(icon.gameObject).SetPath("Icon/lock/" + taskInfo.Icon, true, true);
        sdolib.DebugerLog.Log("Icon/lock/"+taskInfo.Icon);
        transform.Find("UICamera/btn/Label").GetComponent<UILabel>().text = info.See;
        transform.Find("UICamera/lock/Label").GetComponent<UILabel>().text = info.ModuleName;
        AudioManager.instance.Play("effect/jiesuo", 0, false, false, null);
    }

    private void OnClick(GameObject go)
    {
        if (IsSee == 0)
        {
            Close();
        }
        else
        {
            UIManager.instance.DestroyPanel(UIPath.UnLock_prefabName, true, true, true);
            HintProxy.instance.ShowNext(false);
            // Raised without a null check, so it needs a subscriber. ShowNext gets false on this
            // path, unlike in Close.
            UnLock.Action_UnlockGui((LockIndex)taskInfo.ModuleID);
        }
    }

    public override void Close()
    {
        UIManager.instance.DestroyPanel(UIPath.UnLock_prefabName, true, true, true);
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
