/*
 * Presents an unopened red packet: the sender's portrait and name, its message, and buttons to
 * open it, view other claimers, ignore the sender or close. InitPanel must run first, because it
 * stores the bag and role ids that the click handlers pass on. Opening and viewing go out through
 * static actions that are assigned outside this class, so those buttons do nothing while the
 * actions are unset. ChangePrice then switches the panel to its opened state.
 */
using UnityEngine;
using System;

using RALSAVO;

public class OpenPacketPanel : BaseDialogPanel
{
    public UITexture m_Photo;
    public UILabel m_RoleName;
    public UILabel m_Title;
    public GameObject m_Open;
    public GameObject m_IgnoreSelected;
    public GameObject m_CheckOthers;
    public GameObject m_backBtn;
    public GameObject m_Coin;
    public GameObject m_SendOver;

    /// <summary>
    /// These static hooks are shared by every instance, and each receives the bag id stored by
    /// InitPanel.
    /// </summary>
    public static Action<int> Action_Open;
    public static Action<int> Action_CheckOthers;
    public static Action Action_Gain;

    private int m_bagid;
    private long m_roleid;
    public GameObject m_IgnoreRoot;

    protected override void Awake()
    {
        base.Awake();
        // The child named Sprite acts as the ignore checkmark; its visibility, not the stored
        // flag, decides which value the next click writes.
        GameObject ignore = m_IgnoreSelected.transform.Find("Sprite").gameObject;

        UIEventListener.Get(m_Open).onClick = (GameObject go) =>
        {
            if (Action_Open != null)
            {
                Action_Open(m_bagid);
            }
        };
        UIEventListener.Get(m_IgnoreSelected).onClick = (GameObject go) =>
            {
                // Each toggle stores the current choice for this sender, replacing any earlier value.
                if (ignore.activeInHierarchy)
                {
                    ignore.SetActive(false);
                    RedPacketProxy.instance.IgnorePacketFlag[m_roleid] = false;
                }
                else
                {
                    ignore.SetActive(true);
                    RedPacketProxy.instance.IgnorePacketFlag[m_roleid] = true;
                }
            };
        UIEventListener.Get(m_CheckOthers).onClick = (GameObject go) =>
        {
            if (Action_CheckOthers != null)
            {
                Action_CheckOthers(m_bagid);
            }
        };
        UIEventListener.Get(m_backBtn).onClick = (GameObject go) =>
        {
            Close();
        };
    }

    public void InitPanel(int bagId, long roleId, string message, int bagType)
    {
        m_bagid = bagId;
        m_roleid = roleId;
        //设置头像信息
        if (roleId > 0)
        {
            NGUIUtil.SetRolePhotoIcon(m_Photo, roleId, string.Empty);

        }
        else
        {
            NGUIUtil.SetUITexturePath(m_Photo, "Icon/photo/special(1002)");
        }

        NGUIUtil.SetRoleName(m_RoleName, roleId, string.Empty, false);

        m_Title.text = message;
        // Only bag type 1 offers the view-other-claimers button, and the ignore row appears only
        // for a real sender id.
        m_CheckOthers.SetActive(bagType == 1);
        m_IgnoreRoot.SetActive(roleId > 0);
    }

    public void ChangePrice(int price, bool isGetOver = false)
    {
        m_Coin.SetActive(!isGetOver);
        m_SendOver.SetActive(isGetOver);
        // The open button is hidden in both cases; when isGetOver is true, the all-claimed marker
        // replaces the price and the label text is left unchanged.
        m_Open.SetActive(false);
        if (isGetOver)
        {
            return;
        }
        var label = m_Coin.GetComponent<UILabel>();
        label.text = price.ToString();
    }
}
