/*
 * Leads the player to the lover screen in four pointer steps: the world-map menu button, the info
 * button in the side menu, the Lover tab of the role info panel, and its confession button. The
 * fifth step then clears the guide type. The second to fourth steps each attach nextStep to the
 * highlighted widget, so a click there increments the proxy's step and calls Next.
 */
using UnityEngine;

public class GetLoverGuide : IGuideImpl{
	public void Next2(ref int step, bool atuoStep)
	{
		Vector3 pos = new Vector3();
		Vector2 size = new Vector2();
		switch (step) {
		case ((int)LoverGuide.s1): {
				Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(()=>{
					
					WorldMapPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
					if (panel.GetWidgetScreenPos ("UI/Btns1/panel/MenuBtn", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
				});
				
				break;
			}
		case ((int)LoverGuide.s2): {
					LeftMenuPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel);
					
					if (panel.GetWidgetScreenPos ("root/box1/List/Item/MyInfoBtn", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					UIEventListener.Get(panel.transform.Find("root/box1/List/Item/MyInfoBtn").gameObject).onClick += nextStep;
					break;
				}
		case ((int)LoverGuide.s3): {
					MyRoleInfoPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel);
					
					if (panel.GetWidgetScreenPos ("InfoPanel/root/Menu/List/Lover", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					UIEventListener.Get(panel.transform.Find("InfoPanel/root/Menu/List/Lover").gameObject).onClick += nextStep;
					break;
				}
		case ((int)LoverGuide.s4): {
					// Steps three and four both look up the role info panel; step four's target
					// lies under its lover subtree.
					MyRoleInfoPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel);
					if (panel.GetWidgetScreenPos ("InfoPanel/root/lover/RoleLoverInfoPanel/viewStack/blank/btn (1)/ConfessionBtn", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					UIEventListener.Get(panel.transform.Find("InfoPanel/root/lover/RoleLoverInfoPanel/viewStack/blank/btn (1)/ConfessionBtn").gameObject).onClick += nextStep;
					break;
				}
		case ((int)LoverGuide.s5): {
					Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
					break;
				}
		}
	}
	
	public void nextStep(GameObject go)
	{
		// Unsubscribing before advancing matters because each of the three clickable steps
		// attaches this same handler; a stale one would advance again on a later click.
		UIEventListener.Get(go).onClick -= nextStep;
		Singleton<GuideProxy>.instance.step++;
		Singleton<GuideProxy>.instance.Next();
	}
}
