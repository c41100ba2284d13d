using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The world map's screen UI over the map: the left menu (task, friend ...), the button bar with the
/// menu button and one button per menu that WorldMapManager lists, and the chat box. The left menu,
/// the bar and the chat box are MenuBtnViews, so their buttons go to MenuBtnProxy.
/// </summary>
public class WorldMapPanel : BasePanel
{
    const string LeftMenuPath = "UI/LeftMenuComp/LeftMenuComp";
    const string BtnsPath = "UI/Btns1/panel";
    const string ChatBoxPath = "UI/ChatBox";
    /// <summary>The menu buttons are named after their menu type: "CumulativeLoginBtn" ...</summary>
    const string MenuGridPath = "UI/Btns1/panel/box/boxPanel/grid";

    private MenuBtnView mBtns;

    private Dictionary<WorldMapManager.MenuType, GameObject> mMenuBtns = new Dictionary<WorldMapManager.MenuType, GameObject>();

    protected override void Awake()
    {
        base.Awake();
        // Each bar carries a MenuBtnView, which wires its buttons to its MenuBtnProxy.
        GetBar(LeftMenuPath);
        GetBar(ChatBoxPath);
        mBtns = GetBar(BtnsPath);
        Transform grid = transform.Find(MenuGridPath);
        if (grid == null || mBtns == null)
        {
            return;
        }
        foreach (WorldMapManager.MenuType type in Enum.GetValues(typeof(WorldMapManager.MenuType)))
        {
            Transform btn = grid.Find(type + "Btn");
            if (btn == null)
            {
                continue;
            }
            WorldMapManager.MenuType menu = type;
            // The bar's proxy is looked up at the click, as the bar makes it in its own Awake.
            UIEventListener.Get(btn.gameObject).onClick += (GameObject go) => mBtns.GetComponent<MenuBtnProxy>().ClickMenu(menu);
            mMenuBtns[type] = btn.gameObject;
        }
    }

    private MenuBtnView GetBar(string path)
    {
        Transform bar = transform.Find(path);
        return bar != null ? bar.GetComponent<MenuBtnView>() : null;
    }

    /// <summary>
    /// Shows the buttons of the menus the features have added, hides the others, and lays the grid
    /// out again when that changed.
    /// </summary>
    void Update()
    {
        WorldMapManager map = SingletonMonoBehaviour<WorldMapManager>.instance;
        GameObject changed = null;
        foreach (KeyValuePair<WorldMapManager.MenuType, GameObject> pair in mMenuBtns)
        {
            bool show = map.HasMenu(pair.Key);
            if (pair.Value.activeSelf != show)
            {
                pair.Value.SetActive(show);
                changed = pair.Value;
            }
        }
        if (changed != null)
        {
            NGUIUtil.RepositionGrid(changed);
        }
    }
}
