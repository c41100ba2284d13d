/*
 * Points the player at mission entries. The first step returns to the world map and highlights the
 * story entry on the world map view. Later steps highlight the first, second or third stage in the
 * mission lobby list. No step here changes step or curType.
 */
using UnityEngine;

public class GotoMissionGuide : IGuideImpl{
	public void Next2(ref int step, bool atuoStep)
	{
        Vector3 pos = new Vector3();
        Vector2 size = new Vector2();
        // Shared by the lobby steps, each of which looks the panel up again.
        BasePanel panel = null;
        switch (step)
		{
		case ((int)GotoMissionStep.StepNull): {
					Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(()=>{
						WorldMapView view = SingletonBehaviour<UIManager> .instance.GetPanelComp<WorldMapView>(UIPath.WorldMapView);
						if (view.GetWidgetScreenPos ("Container/story", ref pos,ref size))
						{
							Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
						}
					});
					break;
				}
		case ((int)GotoMissionStep.StepFirstMeet): {
						panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<BasePanel>(UIPath.MissionLobbyPanel);
						// If the lobby panel is missing or the widget is not found, no pointer is
						// shown and the guide is left active.
						if(panel!=null && panel.GetWidgetScreenPos ("root/list/stages/1", ref pos,ref size))
						{
							Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
						}
					break;
				}
		case ((int)GotoMissionStep.StepCrystalShoe): {
					panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<BasePanel>(UIPath.MissionLobbyPanel);
					if(panel!=null && panel.GetWidgetScreenPos ("root/list/stages/2", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					break;
				}
		case ((int)GotoMissionStep.StepNewAdvanture): {
					panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<BasePanel>(UIPath.MissionLobbyPanel);
					if(panel!=null && panel.GetWidgetScreenPos ("root/list/stages/3", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					break;
				}
		}
	}
}
