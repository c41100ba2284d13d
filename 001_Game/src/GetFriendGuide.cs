/*
 * Guides the player to add a friend. From the world map it points at the friend button, then at
 * the friend panel's add-friend button with a click handler attached, and the final step clears
 * the guide type.
 */
using UnityEngine;

public class GetFriendGuide : IGuideImpl{
	public void Next2(ref int step, bool atuoStep)
	{
		Vector3 pos = new Vector3();
		Vector2 size = new Vector2();
			switch (step) {
		case ((int)FriendGuide.s1): {
				Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(()=>{
					WorldMapPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
					if (panel.GetWidgetScreenPos ("UI/LeftMenuComp/LeftMenuComp/FriendBtn", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
				});
				
				break;
			}
		case ((int)FriendGuide.s2): {
					NewFriendPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<NewFriendPanel>(UIPath.FriendPanel);
					if (panel.GetWidgetScreenPos ("root/btn/AddFriend", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					// nextStep is attached to the same path that was measured, so clicking the
					// highlighted button moves to the last step.
					UIEventListener.Get(panel.transform.Find("root/btn/AddFriend").gameObject).onClick += nextStep;
					break;
				}
		case ((int)FriendGuide.s3): {
					Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
					break;
				}
		}
	}
	
	public void nextStep(GameObject go)
	{
		// Removing the handler first keeps a later click from advancing the step again.
		UIEventListener.Get(go).onClick -= nextStep;
		Singleton<GuideProxy>.instance.step++;
		Singleton<GuideProxy>.instance.Next();
	}
}
