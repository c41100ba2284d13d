/*
 * Guides the player through the fate feature. It points at the world map's social entry, plays an
 * opening dialog, opens the add-label panel and points at its close button, plays a closing dialog
 * and then finishes. Next2 advances the caller's step only when atuoStep is true, while the dialog
 * steps move on through GuideProxy.Next(true) from their callbacks.
 */
using UnityEngine;

public class FateGuide : IGuideImpl
{
    /// <summary>
    /// These statics share names and initial values with CompositeGuide's, but they are separate
    /// fields, so changes there do not show here.
    /// </summary>
    public static int ms_Stage = 10100008;

    public static uint ms_CompositeClip = 561;

    private static System.Action m_ListenStageUpdateAction;

    private static System.Action m_ListenPanelAddAction;

    public void Next2(ref int step, bool atuoStep)
    {
        Vector2 size = new Vector2();

        Vector3 kScreenPos = new Vector3();

        if (atuoStep)
        {
            ++step;
        }

        switch ((FateGuideStep)step)
        {
            case FateGuideStep.World_Fate:
                WorldMapView panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapView>(UIPath.WorldMapView);

                if (panel.GetWidgetScreenPos("Container/social", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                }
                break;

            case FateGuideStep.KIKIDialog_Begin:
                // The guide advances only at dialog index 2; index 1 just moves the dialog on.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3200, delegate
				{
					if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1)
					{
						SingletonMonoBehaviour<DialogMananger>.instance.Next();
					}
					else if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 2)
					{
						SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3200);
						Singleton<GuideProxy>.instance.Next(true);
					}
				});
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3200);
                break;

            case FateGuideStep.CloseLabel:
                // The panel is requested asynchronously and looked up straight away; if it is not
                // yet available, the method returns without a pointer.
                SingletonBehaviour<UIManager>.instance.AddPanelAsync<int>(UIPath.AddLabelPanel, new UIData<int>(0));
                AddLabelPanel kPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AddLabelPanel>(UIPath.AddLabelPanel);

                if (kPanel == null)
                {
                    return;
                }

                if (kPanel.GetWidgetScreenPos("root/bg/btnclose", ref kScreenPos, ref size))
                {
                    // The fourth argument here is a fixed (8192, 8192, 8192) rather than the
                    // measured size.
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, new Vector3(8192, 8192, 8192));
                }
                break;    

            case FateGuideStep.KIKIDialog_End:
                // ExitGuide runs before the closing dialog 3205, whose callback destroys the
                // dialog and advances the guide at index 1.
                Singleton<GuideProxy>.instance.ExitGuide();
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(
					3205, 
					delegate
					{
						if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1)
						{
							SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3205);
							Singleton<GuideProxy>.instance.Next(true);
						}
					});
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3205); 
                break;

            case FateGuideStep.Finished:
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
				// Ending sends a GetItem task action and sets the love tree's data flag (the fate
				// screen's lots hang on its tree), so completion is kept on the profile.
				Singleton<MissionProxy>.instance.sendTaskAction(RALSAVO.PlayerActionDef.GetItem, 0);
				SingletonMonoBehaviour<RoleManager>.instance.AddDataFlag(RALSAVO.GameDataFlag.enmDateFlag_LoveTree, true);
                break;
        }
    }
}
