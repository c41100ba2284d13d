/*
 * Runs the settings guide as a switch over the shared step. It points at the world-map menu
 * button, then at the settings entry in the side menu with a click handler attached, then plays
 * dialog 2014. Finally it reports the settings action and sets the settings data flag before
 * ending the guide. Step values with no case here do nothing.
 */
using UnityEngine;
using RALSAVO;

public class GameSetGuide : IGuideImpl{
	public void Next2(ref int step, bool atuoStep)
	{
		Vector3 pos = new Vector3();
		Vector2 size = new Vector2();
			switch (step) {
		case ((int)GameGuide.s1): {
				Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(()=>{
					WorldMapPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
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
		case ((int)GameGuide.s2): {
				LeftMenuPanel panel = SingletonBehaviour<UIManager> .instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel);
				if(panel== null)
				{
					Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
					return;
				}
					if (panel.GetWidgetScreenPos ("root/box1/List/Item7/Setting", ref pos,ref size))
					{
						Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, new Vector3(0, 0, 0), size, true);
					}
					UIEventListener.Get(panel.transform.Find("root/box1/List/Item7/Setting").gameObject).onClick += nextStep;
					break;
				}
		case ((int)GameGuide.s5): {
					SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(2014,()=>{
						// Only when the dialog manager reports index 3 does the guide step forward
						// and the dialog get destroyed; every other callback just advances the
						// dialog.
						if(SingletonMonoBehaviour<DialogMananger>.instance.GetIndex()==3)
						{
							Singleton<GuideProxy>.instance.step++;
							Singleton<GuideProxy>.instance.Next();
							SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(2014);
						}else{
							SingletonMonoBehaviour<DialogMananger>.instance.Next();
						}
					},null);
					SingletonMonoBehaviour<DialogMananger>.instance.Play(2014);
					break;
				}
		case ((int)GameGuide.s8): {
					Singleton<MissionProxy>.instance.sendTaskAction(PlayerActionDef.PA_OptSetting, 5000);
					SingletonMonoBehaviour<RoleManager>.instance.AddDataFlag(GameDataFlag.enmDateFlag_Setting, true);
					// Clearing curType after the action is sent and the flag is recorded ends this
					// guide.
					Singleton<GuideProxy> .instance.curType = GuideType.TypeNull;
					break;
				}
		}
	}
	
	public void nextStep(GameObject go)
	{
		// Unsubscribes before advancing, so a later click on the same widget does not advance the
		// step again.
		UIEventListener.Get(go).onClick -= nextStep;
		Singleton<GuideProxy>.instance.step++;
		Singleton<GuideProxy>.instance.Next();
	}
}
