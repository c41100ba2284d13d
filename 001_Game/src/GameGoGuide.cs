/*
 * Walks the player through a short pointer guide keyed by the step number passed in. The first
 * step returns to the world map and points at its menu button. The second points at a pet entry in
 * the side menu and attaches a click handler to it. The third ends the guide by clearing the
 * proxy's current type.
 */
using UnityEngine;

public class GameGoGuide : IGuideImpl{
	public void Next2(ref int step, bool atuoStep)
	{
		Vector3 pos = new Vector3();
		Vector2 size = new Vector2();
		switch (step) {
		 case ((int)GameNewGuide.s1): {
					Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(()=>{
						WorldMapPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
						// A missing panel clears the guide type and returns, so the guide stops
						// without showing a pointer.
						if(panel== null){
							Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
							return;
						}
						if (panel.GetWidgetScreenPos ("UI/Btns1/panel/MenuBtn", ref pos,ref size))
						{
							Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
						}
					});

					break;
				}
		 case ((int)GameNewGuide.s2): {
					LeftMenuPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel);
					if(panel== null)
					{
						Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
						return;
					}
					if (panel.GetWidgetScreenPos ("root/box2/List (1)/Item6/spritepet", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					// nextStep removes itself on the first click, so one click advances the step
					// only once.
					UIEventListener.Get(panel.transform.Find("root/box2/List (1)/Item6/spritepet").gameObject).onClick += nextStep;
					break;
				}
		 case ((int)GameNewGuide.s3): {
					Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
					break;
				}
		}
	}
	
	public void nextStep(GameObject go)
	{
		UIEventListener.Get(go).onClick -= nextStep;
		Singleton<GuideProxy>.instance.step++;
		Singleton<GuideProxy>.instance.Next();
	}
}
