/*
 * Points at the first four goods in the store grid one after another and records a GuideStage on
 * the role for each, then clears the guide type at Finished. Nothing happens if the store panel
 * cannot be found. No click handlers are attached here, so a step changes only when Next2 is
 * called with atuoStep or a different step.
 */
using UnityEngine;
//体验装备的引导
public class AvatarExperienceGuide : IGuideImpl
{
    public void Next2(ref int step, bool atuoStep)
    {
        StorePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<StorePanel>(UIPath.StorePanel, false);
        // This check comes before the atuoStep increment, so a missing store panel also leaves the
        // caller's step unchanged.
        if (panel == null)
        {
            return;
        }

        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();

        if (atuoStep)
        {
            step += 1;
        }

        switch ((AvatarExperienceStep)step)
        {
            case AvatarExperienceStep.Avatar1:
                // The grid child index is the step's position minus one: Avatar1 uses grid/0 and
                // Avatar4 uses grid/3.
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 0.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                // The stage is recorded even when GetWidgetScreenPos fails and no pointer is
                // shown.
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.GUILD_AVATAR_TRY_1, true);
                break;
            case AvatarExperienceStep.Avatar2:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 1.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.GUILD_AVATAR_TRY_2, true);
                break;
            case AvatarExperienceStep.Avatar3:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 2.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.GUILD_AVATAR_TRY_3, true);
                break;
            case AvatarExperienceStep.Avatar4:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 3.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.GUILD_AVATAR_TRY_4, true);
                break;
            case AvatarExperienceStep.Finished:
                // Finished only clears curType. No hint is shown and nothing is saved.
                Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                break;
        }
    }
}
