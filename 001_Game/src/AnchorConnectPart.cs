/*
 * Shows a localized tip, and on the connect button opens a confirm box with the anchor's contact
 * number from the SDK manager; pressing the left button copies that number to the clipboard and
 * shows a notice.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnchorConnectPart : MonoBehaviour {

    [SerializeField]
    private UILabel Tips;
    [SerializeField]
    private UIButton ConnectBtn;
    void Start()
    {
        // These lookups replace whatever references were serialized into the fields.
        Tips = transform.Find("Tips").GetComponent<UILabel>();
        ConnectBtn = transform.Find("ConnectBtn").GetComponent<UIButton>();
        if (ConnectBtn != null)
        {
            EventDelegate.Add(ConnectBtn.onClick, OnConnect);
        }
        if (Tips != null)
        {
            Tips.text = LanguageManager.Get("AnchorConnectTips");
        }
    }

    void OnConnect()
    {
        string qq = SDKManager.GetQQNumber();
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(
            string.Format("{0}QQ:{1}", LanguageManager.Get("anchor"), qq),
            (result) => {
                // Only the left button, labelled with the localized Copy text, copies the number;
                // any other result just closes the box.
                if (result == MessageBoxManager.Result.BtnLeftClick)
                {
                    SingletonMonoBehaviour<SDKManager>.instance.copyToClipboard(qq);
                    Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("CopyNoti"));
                }
            }
            , LanguageManager.Get("Copy"));
    }

    void OnDestroy()
    {
        if (ConnectBtn != null)
        {
            // Pairs with the Add in Start so the button no longer calls into a destroyed
            // component.
            EventDelegate.Remove(ConnectBtn.onClick, OnConnect);
        }
    }
}
