/*
 * Points the player at the world map's chat button after other panels are closed, then ends the
 * guide on the next step; Next2 never changes the step itself.
 */
using UnityEngine;

public class ChatWordGuide : IGuideImpl {

    public void Next2(ref int step, bool atuoStep) {
        Vector3 kScreenPos;
        Vector2 size;
		size = default(UnityEngine.Vector2);
        kScreenPos =  default(UnityEngine.Vector3);
		switch ((ChatGuide)step) {
		case ChatGuide.s1:
			// The widget lookup runs inside the callback given to gotoWorldMapAndCloseAll, which
			// captures kScreenPos and size.
			Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(delegate {
				WorldMapPanel mapPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
				if (mapPanel.GetWidgetScreenPos("UI/ChatBox/ChatBtn", ref kScreenPos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
				}
			});
			break;
		case ChatGuide.s2:
			Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
			break;
		}
    }
    public void nextStep(GameObject go)
    {
        // Unsubscribing first makes the click handler fire once; it then advances GuideProxy.step
        // and calls Next(true).
        UIEventListener.Get(go).onClick -= nextStep;
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next(true);
    }
}
