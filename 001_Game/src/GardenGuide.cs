/*
 * Steps the player through the garden, starting with a check that a guide flower is held. It then
 * alternates dialogs 3400 to 3403 with pointers at the first pot, the first seed, and the
 * speed-up, water and gain buttons, and ends by clearing the guide type. The garden panel is
 * looked up once per call, and every step needs it. Step handlers here register no click
 * listeners; the dialog steps move on by calling the proxy's Next from their dialog callbacks.
 */
using UnityEngine;

public class GardenGuide : IGuideImpl {
    /// <summary>
    /// Item IDs passed to GetItemCountByItemID: the flower is checked at the Check step and the
    /// speed-up item at the ClickSpeedUp step.
    /// </summary>
    public static int ms_GuideFlower = 3522;
    public static int ms_SpeedupItem = 3524;

	public void Next2(ref int step, bool atuoStep)
	{	
		Vector2 size = new Vector2();
		Vector3 pos = new Vector3();
		GardenPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GardenPanel>(UIPath.GardenPanel);
		// Without the garden panel no step can run, so the guide type is cleared before dispatch.
		if(panel==null)
		{
			Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
			return;
		}

		// step is a ref parameter, so this increment moves the caller's counter too; a call with
		// step n and atuoStep true runs the case for n + 1.
		if (atuoStep)
		{
			++step;
		}
		
		switch(step)
		{
		case (int)GardenGuideStep.Check:
		{
			int curFlower = Singleton<ItemProxy>.instance.GetItemCountByItemID(GardenGuide.ms_GuideFlower);
			// With no flower the guide ends; otherwise this step calls Next without changing step
			// itself.
			if (curFlower <= 0)
			{
				Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
				break;
			}
			else
			{
				Singleton<GuideProxy>.instance.Next();
			}
			break;
		}

		case (int)GardenGuideStep.KIKIDialog_1:
			{
				SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3400,()=>{
					// Only index 1 closes the dialog and moves on; callbacks at other indexes do
					// nothing here.
					if(SingletonMonoBehaviour<DialogMananger>.instance.GetIndex()==1) {
						SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3400);
						Singleton<GuideProxy>.instance.Next();
					}
				},null);
				SingletonMonoBehaviour<DialogMananger>.instance.Play(3400);
				break;
			}
		case (int)GardenGuideStep.ClickPot_1:
			{
				if (panel.GetWidgetScreenPos("flowerroot/1/prefab", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.ClickFlower:
			{
				if (panel.GetWidgetScreenPos("seedroot/bk/grid/1/prefab", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}

		case (int)GardenGuideStep.KIKIDialog_2:
			{
				// Unlike the first dialog, the later dialog steps call ExitGuide before creating
				// their dialog.
				Singleton<GuideProxy>.instance.ExitGuide();
				SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3401, () =>
				{
					if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1) 
					{
						SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3401);
						Singleton<GuideProxy>.instance.Next();
					}
				}, null);
				SingletonMonoBehaviour<DialogMananger>.instance.Play(3401);
				break;
			}
		case (int)GardenGuideStep.ClickPot_2:
			{
				if (panel.GetWidgetScreenPos("flowerroot/1/prefab", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.ClickSpeedUp:
			{
				int curCount = Singleton<ItemProxy>.instance.GetItemCountByItemID(GardenGuide.ms_SpeedupItem);
				// Without a speed-up item the guide ends here instead of pointing at the button.
				if (curCount <= 0)
				{
					Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
					return;
				}

				if (panel.GetWidgetScreenPos("oproot/bk/4", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.ClickWater:
			{
				if (panel.GetWidgetScreenPos("oproot/bk/1", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.KIKIDialog_3:
			{
				Singleton<GuideProxy>.instance.ExitGuide();
				SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3402, () =>
					{
						if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1) 
						{
							SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3402);
							Singleton<GuideProxy>.instance.Next();
						}
					}, null);
				SingletonMonoBehaviour<DialogMananger>.instance.Play(3402);
				break;
			}
		case (int)GardenGuideStep.ClickPot_4:
			{
				if (panel.GetWidgetScreenPos("flowerroot/1/prefab", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.ClickGain:
			{
				if (panel.GetWidgetScreenPos("oproot/bk/2", ref pos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
				}
				break;
			}
		case (int)GardenGuideStep.KIKIDialog_4:
			{
				Singleton<GuideProxy>.instance.ExitGuide();
				SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3403, () =>
					{
						if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1) 
						{
							SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3403);
							Singleton<GuideProxy>.instance.Next();
						}
					}, null);
				SingletonMonoBehaviour<DialogMananger>.instance.Play(3403);
				break;
			}
		case (int)GardenGuideStep.Finished:
			{
				// Clearing curType ends the garden guide.
				Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
				break;
			}
		}
	}
}
