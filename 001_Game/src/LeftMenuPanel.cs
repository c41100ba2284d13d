using UnityEngine;

/// <summary>
/// The menu the world map's menu button opens (UIPath.RightMenuPanel): lists of entries leading to
/// the role's info, the bag, the settings and the sprite pets.
/// </summary>
public class LeftMenuPanel : BasePanel
{
    const string MyInfoPath = "root/box1/List/Item/MyInfoBtn";
    const string BagPath = "root/box1/List/Item1/Bag";
    const string SettingPath = "root/box1/List/Item7/Setting";
    const string SpritePetPath = "root/box2/List (1)/Item6/spritepet";

    private MenuBtnProxy proxy;

    protected override void Awake()
    {
        base.Awake();
        proxy = gameObject.AddComponent<MenuBtnProxy>();
        SetClick(MyInfoPath, proxy.OpenMyInfo);
        SetClick(BagPath, proxy.OpenBag);
        SetClick(SettingPath, proxy.OpenSetting);
        SetClick(SpritePetPath, () => Singleton<SpritePetProxy>.instance.ShowSpritePet(SingletonMonoBehaviour<RoleManager>.instance.RoleId));
    }

    private void SetClick(string path, System.Action action)
    {
        Transform btn = transform.Find(path);
        if (btn != null)
        {
            UIEventListener.Get(btn.gameObject).onClick += (GameObject go) => action();
        }
    }
}
