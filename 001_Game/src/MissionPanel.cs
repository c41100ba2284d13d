using UnityEngine;

/// <summary>
/// The mission screen (UIPath.MissionPanel); the menu button of its top menu opens the right menu
/// like the world map's one.
/// </summary>
public class MissionPanel : BasePanel
{
    const string MenuBtnPath = "TopMenu/root/right/MenuBtn";

    private MenuBtnProxy proxy;

    protected override void Awake()
    {
        base.Awake();
        proxy = gameObject.AddComponent<MenuBtnProxy>();
        Transform menuBtn = transform.Find(MenuBtnPath);
        if (menuBtn != null)
        {
            UIEventListener.Get(menuBtn.gameObject).onClick += (GameObject go) => proxy.OpenMenu();
        }
    }
}
