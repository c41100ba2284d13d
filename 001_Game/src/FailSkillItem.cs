/*
 * Shows one skill with icon, background, name, level and an on marker, and shows a tooltip while
 * it is hovered. SetItem stores the skill id and level in root's UserData table. The tooltip
 * handler reads them back, looks the skill up through GameSkillReader, and shows it with
 * TooltipsManager placed from this row's top-left corner. When the hover ends, it hides the
 * tooltip.
 */
using UnityEngine;


public class FailSkillVo : WrapVo
{
    public int id;

    public int level;

    public string icon;

    public string bk;

    public string namex;

    public bool on;
}


public class FailSkillItem : WrapItem
{
    public UISprite bk;
    public UITexture icon;
    public UILabel namex;
    public UILabel levelx;
    public UnityEngine.GameObject on;

    private void Start()
    {
        //Tooltip
        UIEventListener.Get(root.gameObject).onTooltip = delegate(GameObject go, bool state)
        {
            if (state)
            {
                UserData ud = root.gameObject.GetComponent<UserData>();
                if (ud != null && ud.datas != null)
                {
                    // These unbox as int, matching the int id and level that SetItem stores.
                    int skillID = (int) ud.datas["skillId"];
                    int level = (int) ud.datas["level"];
                    var info = Singleton<GameSkillReader>.instance.GetItem(skillID, level);
                    // No tooltip appears when no skill entry exists for that id and level.
                    if (info != null)
                    {
                        SingletonMonoBehaviour<TooltipsManager>.instance.Show(info);
                        SingletonMonoBehaviour<TooltipsManager>.instance
                            .AutoPosition(this.transform, UIWidget.Pivot.TopLeft);
                    }
                }
            }
            else
            {
                SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
            }
        };
    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo)
    {
        var newVo = vo as FailSkillVo;
        if (newVo == null)
        {
            return;
        }

        NGUIUtil.SetUITexturePath(icon, newVo.icon);
        bk.spriteName = newVo.bk;
        namex.text = newVo.namex;
        // For example, level 5 is shown as "LV.5".
        levelx.text = string.Format("LV.{0}", newVo.level);
        on.SetActive(newVo.on);

        UserData.Get(root).obj = newVo.id;
        UserData.Get(root).datas["skillId"] = newVo.id;
        UserData.Get(root).datas["level"] = newVo.level;
    }

    #endregion
}
