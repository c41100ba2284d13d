/*
 * Guides the player from the daily activity panel through creating a room, picking a song and
 * confirming the room change, then to the task button and finally to closing the daily activity
 * panel. Next2 handles the current step without advancing it. ListenerNext reacts when the daily
 * panel finishes showing, and one-shot click handlers and a panel-added callback move
 * GuideProxy.step forward. Each step records a RALSAVO.GuideStage mark through
 * RoleManager.SetGuidePoint, mostly before checking whether the needed panel is open. In most
 * steps a missing panel ends the guide by setting curType to TypeNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CreateRoomGuide : IGuideImpl {
    /// <summary>
    /// The constructor subscribes ListenerNext to the static
    /// DailyActivePanel.showDailyPanelCompleteHandler, so the daily panel's completion reaches this
    /// instance even while Next2 is not running.
    /// </summary>
    public CreateRoomGuide() {
        DailyActivePanel.showDailyPanelCompleteHandler += ListenerNext;
    }

    public void Next2(ref int step, bool atuoStep) {
        Vector3 kScreenPos;
        Vector2 size = new Vector2();
        kScreenPos = default(UnityEngine.Vector3);

        GameObject p = null;
        GameObject waitingroompanel = null;
        BasePanel basePanel = null;

        // The hall panel is looked up on every call, though only StepCreate uses it.
        GameObject hallPanel = SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.HallPanel);

        // The step is read but never incremented here and atuoStep is ignored; advancing is left
        // to nextStep and to other callers of GuideProxy.
        switch ((CreateRoomStep)step) {
            case CreateRoomStep.StepNull:
			// CreateRoomStep3 is recorded immediately, while CreateRoomStep5 is recorded only
			// inside the dialog callback after the map has opened.
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep3, true);
				Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(delegate {
					Singleton<GuideProxy>.instance.DisableGuidePoint(0);
					Singleton<GuideProxy>.instance.TriggerGuideHollowAreaScreen(Vector3.zero, new Vector2(3333, 3333));

					// The callback points at the map's hall entry, records CreateRoomStep5 and
					// destroys dialog 2007 itself.
					SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(2007, delegate(){
						WorldMapView view = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapView>(UIPath.WorldMapView);
						if (view.GetWidgetScreenPos("Container/hall", ref kScreenPos, ref size))
						{
							Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
						}
						SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep5, true);
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(2007);
					}, null, true, true); 
					SingletonMonoBehaviour<DialogMananger>.instance.Play(2007); 
				});
                break;

            case CreateRoomStep.StepWorldMap:

                break;
            case CreateRoomStep.StepCreate:
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep6, true);
                // Without the hall panel the guide ends, even though CreateRoomStep6 was already
                // recorded above.
                if (hallPanel == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                basePanel = hallPanel.GetComponent<BasePanel>();
                if (basePanel != null) {
                    if (basePanel.GetWidgetScreenPos("HallBox/BtnBox/anchors/CreateRoomBtn", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
                    }
                }
                break;
            case CreateRoomStep.StepConfirm:
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep7, true);
                GameObject createRoomPanel = SingletonBehaviour<UIManager>.instance.GetExistPanel("UI/CreateRoomPanel");
                if (createRoomPanel == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                BasePanel createPanel = createRoomPanel.GetComponent<BasePanel>();
                if (createPanel != null) {
                    if (createPanel.GetWidgetScreenPos("root/Buttom/YesBtn", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
                    }
                }
                break;
            case CreateRoomStep.StepWaitingRoom:
                // Instead of pointing now, this step clears point 0, sets the hollow area and
                // waits for the waiting room panel to be added; enterWaitingroom then places the
                // pointer.
                Singleton<GuideProxy>.instance.DisableGuidePoint(0);
                Singleton<GuideProxy>.instance.TriggerGuideHollowAreaScreen(Vector3.zero, new Vector2(3333, 3333));
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep8, true);
                // WeakAction.Add registers enterWaitingroom on UIManager.OnPanelAddAction, whose
                // handlers receive the path of each added panel.
                WeakAction.Add<string>(SingletonBehaviour<UIManager>.instance.OnPanelAddAction, new Action<string>(enterWaitingroom));
                break;
            case CreateRoomStep.StepClickMusic:
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep9, true);
                p = SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.WaitringRoomChangePanel);
                if (p == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                basePanel = p.GetComponent<BasePanel>();
                if (basePanel != null) {
                    GameObject grid = basePanel.transform.Find("root/List/MusicSelect/GameObject/MusicScrollView/Grid").gameObject;
                    if (grid != null) {
                        // GetChild(1) is the second entry of the music grid, and it is passed to
                        // the static GetWidgetScreenPos overload that takes a Transform.
                        Transform transform = grid.transform.GetChild(1);
                        if (transform != null) {
                            if (BasePanel.GetWidgetScreenPos(transform, ref kScreenPos, ref size, null)) {
                                Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
                            }
                        }
                    }
                }

                break;
            case CreateRoomStep.StepChangeWaitingroom:
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep10, true);
                p = SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.WaitringRoomChangePanel);
                if (p == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                basePanel = p.GetComponent<BasePanel>();
                if (basePanel != null) {
                    if (basePanel.GetWidgetScreenPos("root/btnAnchors/ButtomBtn/ComfirmBtn", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
                    }
                }
                break;
            case CreateRoomStep.StepStart:
			SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep11, true);
                waitingroompanel = SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.WaitingRoomPanel);
                if (waitingroompanel == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                basePanel = waitingroompanel.GetComponent<BasePanel>();
                if (basePanel != null) {
                    if (basePanel.GetWidgetScreenPos("root/leftMenu/LeftMenuComp/TaskBtn", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
                    }
                }
                // SetnextStepData runs whether or not the task button was found, storing tab 0 and
                // the MaintaskGui value in DailyActiveProxy.
                SetnextStepData(GuideType.MaintaskGui);
                break;
			case CreateRoomStep.back:
				SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep14, true);
				DailyActivePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
				if (panel == null) {
					Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
					return;
				}
				if (panel.GetWidgetScreenPos("closebtn", ref kScreenPos, ref size))
				{
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
				}
				// A click on the close button calls nextStep, which unhooks itself, so each hook
				// moves the step on exactly once.
				UIEventListener.Get(panel.transform.Find("closebtn").gameObject).onClick += nextStep;
				break;
            case CreateRoomStep.Finished:
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                break;
        }
    }

    /// <summary>
    /// Runs on every daily panel completion but acts only while the CreateRoom guide is current.
    /// CreateRoomStep2 is recorded before that check, on every call.
    /// </summary>
    void ListenerNext(GameObject go) {
		SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(RALSAVO.GuideStage.CreateRoomStep2, true);
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();
        if (Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom) {
            DailyActivePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
            if (panel == null)
            {
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                return;
            }
            // getDataGameObjectById is called with 0 and 20200001. A null result returns quietly
            // and leaves the guide active, whereas a missing panel ends it.
            GameObject obj = panel.getDataGameObjectById(0, 20200001);
            if (obj == null)
            {
                return;
            }
            GameObject button = obj.transform.Find("getBtn").gameObject;
            if (BasePanel.GetWidgetScreenPos(button.transform, ref kScreenPos, ref size, null))
            {
                Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
            }
            // Hooks nextStep to the get button, so a tap advances GuideProxy.step and calls
            // Next(false).
            UIEventListener.Get(button).onClick += nextStep;
        }
    }

    private void SetnextStepData(GuideType type)
    {
        // The request uses the guide type's enum value as data.id (for example, MaintaskGui cast
        // to int), with tabIndex fixed at 0.
        DailyActiveProxy.openDailyData data = new DailyActiveProxy.openDailyData();
        data.tabIndex = 0;
        data.id = (int)type;
        Singleton<DailyActiveProxy>.instance.SetOpenDailyData(data);
    }

    /// <summary>
    /// Removes itself from the clicked object before advancing, so a second tap on the same button
    /// does nothing. Unlike ChatWordGuide's handler, it calls Next(false).
    /// </summary>
    private void nextStep(GameObject go) {
        UIEventListener.Get(go).onClick -= nextStep;
        ++Singleton<GuideProxy>.instance.step;
        Singleton<GuideProxy>.instance.Next(false);
    }

    /// <summary>
    /// Fires for every added panel, but only the waiting room path matters. The Contains check
    /// makes the removal and the coroutine start happen once even if the event repeats.
    /// </summary>
    void enterWaitingroom(string path) {
        if (UIPath.WaitingRoomPanel == path)
        {
            if (SingletonBehaviour<UIManager>.instance.OnPanelAddAction.Contains(enterWaitingroom))
            {
                WeakAction.Remove<string>(SingletonBehaviour<UIManager>.instance.OnPanelAddAction, new Action<string>(enterWaitingroom));
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(DoGuideWaitingRoom());
            }
        }
    }

    IEnumerator DoGuideWaitingRoom() { 
         // Waiting zero seconds still defers the rest to a later frame, after the panel-added
         // notification has returned.
         yield return new WaitForSeconds(0f);
         Vector2 size = new Vector2();
         Vector3 kScreenPos = new Vector3();
         GameObject waitingroompanel = SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.WaitingRoomPanel);
         // If the waiting room has closed in the meantime, the coroutine ends without pointing.
         if (waitingroompanel == null)
         {
             yield break;
         }
         BasePanel basePanel = waitingroompanel.GetComponent<BasePanel>();
         if (basePanel != null)
         {
             if (basePanel.GetWidgetScreenPos("root/RightBottom/RoomSettingBtn", ref kScreenPos, ref size))
             {
                 Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size);
             }
         } 
    }
}
