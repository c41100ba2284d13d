/*
 * Base for a logic component paired with a view component of type T on the same GameObject. Awake
 * caches the view, and the network component is fetched or added on first use. It also offers
 * shortcuts to the local player's data and role-id checks, to closing the sibling BasePanel, and
 * to NetworkManager's error-code check.
 */
using System;
using UnityEngine;

public class BaseProxy<T> : ObserverMonoBehaviour {

	protected T view;

    protected virtual void Awake()
    {
        // view stays null if the GameObject has no T component.
        view = gameObject.GetComponent<T>();
	}

    private NetWorkComp mNet;

    /// <summary>
    /// 网络组件
    /// </summary>
    public NetWorkComp net {
        get {
            RegistNet();
            return mNet;
        }
    }

    /// <summary>
    /// Reuses an existing NetWorkComp or adds one, then caches it.
    /// </summary>
    protected void RegistNet() {
        if (mNet == null) {
            mNet = GetComponent<NetWorkComp>();
        }
        if (mNet == null) {
            mNet = gameObject.AddComponent<NetWorkComp>();
        }
    }

    public PlayerData MyPlayerData {
        get {
            // Reads RoleManager.instance on every access, so it needs a live RoleManager.
            return RoleManager.instance.myPlayerData;
        }
    }

    public void ShowYetOpen() {
        Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("YetOpen"));
    }

    public Int64 MyRoleId {
        get {
            return MyPlayerData.publicInfo.RoleID;
        }
    }

    public bool IsMySelf(Int64 roleId) {
        return MyRoleId == roleId;
    }

    public bool IsMySelf(PlayerData data) {
        return IsMySelf(data.publicInfo.RoleID);
    }

    protected void Close() {
        BasePanel panel = GetComponent<BasePanel>();
        if(panel != null) {
            // Goes through BasePanel.Close, so the closing clip and the guard against repeated
            // closes still apply. Without a BasePanel, nothing happens.
            panel.Close();
        }
        
    }

    /// <summary>
    /// 错误号
    /// </summary>
    /// <param name="errorCode"></param>
    /// <param name="showError">弹出错误</param>
    /// <returns></returns>
    protected bool ValidErrorCode(int errorCode, bool showError = true) {
        return NetworkManager.instance.ValidErrorCode(errorCode, showError);
    }
}
