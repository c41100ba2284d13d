/*
 * Dialog panel that, in Awake, adds a top-menu prefab as a child and shows a localized dialog
 * name. The menu's back button is wired to Close and its quick button to open the store or the
 * bag. The prefab comes from TopMenuTemp or, when that is empty, is loaded from a default asset
 * path.
 */
using UnityEngine;
using System;
using sdolib;

[Obsolete("弃用。。。 使用TopMenuTigger",false)]
/// <summary>
/// 对话框 页面带有顶部菜单
/// </summary>
public class BaseTopMenuDialogPanel : BaseDialogPanel {
    /// <summary>
    /// Appended to the asset prefix in Awake to build the prefab's load path.
    /// </summary>
    static string defaultMenuPath = "UI/comps/TopMenu";
    public GameObject TopMenuTemp;
    UILabel dialogNameLabel;
    public QuickBtnType quickBtnType;
    /// <summary>
    /// 对话框名称
    /// </summary>
    public string dialogName;
    /// <summary>
    /// 顶部菜单
    /// </summary>
    protected TopMenuUI topMenu;

    protected UIButton BackBtn;

    public enum QuickBtnType{
        Store,
        Bag,
        Custom
    }

    void SetDialogName(string name){
        if (dialogNameLabel != null) {
            dialogNameLabel.text = LanguageManager.Get(name);
        }
    }

    protected override void Awake () {
        if(TopMenuTemp == null){
            string path = "assets/customassets/" + defaultMenuPath;
            string resName = "TopMenu";
            TopMenuTemp = (GameObject)Singleton<ResourceManager>.instance.LoadForFile(path, resName);
        }
        if(TopMenuTemp != null) {
            // The prefab must contain children named BackBtn and QuickBtn, because both are used
            // without null checks. A missing dialogNameLabel only stops the name from showing.
            topMenu = NGUITools.AddChild(gameObject, TopMenuTemp).GetComponent<TopMenuUI>();
            topMenu.name = "TopMenu";
            BackBtn = GameUtils.GetComponentInChildrenByName<UIButton>(topMenu.gameObject, "BackBtn");
            EventDelegate.Add(BackBtn.onClick, Close);
            dialogNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(topMenu.gameObject, "dialogNameLabel");
            UIButton quickBtn = GameUtils.GetComponentInChildrenByName<UIButton>(topMenu.gameObject, "QuickBtn");
            UISprite quickIcon = quickBtn.GetComponent<UISprite>();
            // Store and Bag map to sprite names of the same text; Custom gets an empty name.
            quickIcon.spriteName = GetQuickBtnSprite();
            EventDelegate.Add(quickBtn.onClick, OnQuickBtnAction);
        }
        // dialogName is a localization key. SetDialogName skips it silently when the label wasn't
        // found.
        if (dialogName != null) {
            SetDialogName(dialogName);
        }
	}

    protected virtual void OnQuickBtnAction() {
        // Custom does nothing here and is for subclasses to handle. Store and Bag both need a
        // MenuBtnProxy on the top menu.
        switch (quickBtnType) {
            case QuickBtnType.Store:
                topMenu.GetComponent<MenuBtnProxy>().OpenStore();
                break;
            case QuickBtnType.Bag:
                topMenu.GetComponent<MenuBtnProxy>().OpenBag();
                break;
        }
    }

    protected virtual string GetQuickBtnSprite() {
        switch (quickBtnType) {
            case QuickBtnType.Store:
                return "Store";
            case QuickBtnType.Bag:
                return "Bag";
            default:
                return string.Empty;
        }
    }
}
