/*
 * Ties four UI buttons to the voice-chat singleton GVoiceManager. Each click asks the manager to
 * switch room type, toggle the mic or open the change-voice panel, and the manager's events drive
 * the button visuals back. Start wires the click handlers and three observer callbacks, then
 * refreshes once so the buttons match the current state before any event arrives. A button shows a
 * mode as off by activating its child named "close", not by changing its own sprite. OnDestroy
 * removes the click handlers before the base cleanup runs.
 */
using UnityEngine;

public class GVoiceUIContorl : ObserverMonoBehaviour
{

    public GameObject AnchorBtn;
    public GameObject SpeakerBtn;
    public GameObject MicBtn;
    public GameObject ChangeVoiceBtn;


    void Start()
    {
        UIEventListener.Get(AnchorBtn).onClick += AnchorBtnClick;
        UIEventListener.Get(SpeakerBtn).onClick += SpeakerBtnClick;
        UIEventListener.Get(MicBtn).onClick += MicBtnClick;
        UIEventListener.Get(ChangeVoiceBtn).onClick += ChangeVoiceBtnClick;  
        observer.Add(GVoiceManager.VoiceTypeChange,UpdateState);
        // Unlike the other two subscriptions, this event carries the new mic state as a bool and
        // is read from the manager instance rather than a static.
        observer.Add<bool>(SingletonBehaviour<GVoiceManager>.instance.m_MicStateChanged,UpdateMicState);
        observer.Add(GVoiceManager.VoiceEffectChange, UpdateEffectType);
        UpdateState();
        UpdateEffectType();
        // This runs last, so even when the "GVoice" module toggle hides the object, the handlers
        // and initial visuals are already in place.
        this.gameObject.SetActive(Singleton<ModuleToggleReader>.instance.GetItem("GVoice"));
    }
    private void UpdateEffectType()
    {
        string spriteName = checkEffectSprite();
        // The "close" child of the change-voice button shows the current effect; an effect with no
        // case in checkEffectSprite gets an empty sprite name.
        GameUtils.FindGameObjectInChildrenByName(ChangeVoiceBtn, "close").GetComponent<UISprite>().spriteName = spriteName;
    }
    string checkEffectSprite()
    {
        switch (SingletonBehaviour<GVoiceManager>.instance.VoiceEffectType)
        {
            case gcloud_voice.SoundEffects.GVSE_DRUNK:
                return "change-voice_drunk";
            case gcloud_voice.SoundEffects.GVSE_NO_EFFECT:
                return "change-voice_original";
            case gcloud_voice.SoundEffects.GVSE_PAPI_JIANG:
                return "change-voice_papi";
            case gcloud_voice.SoundEffects.GVSE_MALE_TO_FEMALE:
                return "change-voice_woman";
            case gcloud_voice.SoundEffects.GVSE_FEMALE_TO_MALE:
                return "change-voice_man";
            case gcloud_voice.SoundEffects.GVSE_SQUIRREL:
                return "change-voice_Squirre";
            case gcloud_voice.SoundEffects.GVSE_ROBOT_1:
                return "change-voice_robot";
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// A visible "close" child marks that mode as off. Guild only updates the anchor button and
    /// leaves the other buttons as an earlier call left them; a type with no case changes nothing.
    /// </summary>
    void UpdateState()
    {
        switch (SingletonBehaviour<GVoiceManager>.instance.curVoiceType)
        {
            case VoiceRoomType.Anchor:
                GameUtils.FindGameObjectInChildrenByName(AnchorBtn, "close").SetActive(false);
                // In Anchor and BackMusic the speaker button is offered only while the game is in
                // the waiting room, and it is always shown as off.
                SpeakerBtn.SetActive(SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom);
                GameUtils.FindGameObjectInChildrenByName(SpeakerBtn, "close").SetActive(true);
                MicBtn.SetActive(false);
                ChangeVoiceBtn.SetActive(false);
                break;
            case VoiceRoomType.BackMusic:
                GameUtils.FindGameObjectInChildrenByName(AnchorBtn, "close").SetActive(true);
                SpeakerBtn.SetActive(SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom);
                GameUtils.FindGameObjectInChildrenByName(SpeakerBtn, "close").SetActive(true);
                MicBtn.SetActive(false);
                ChangeVoiceBtn.SetActive(false);
                break;
            case VoiceRoomType.Guild:
                GameUtils.FindGameObjectInChildrenByName(AnchorBtn, "close").SetActive(true);
                break;
            case VoiceRoomType.Room:
                GameUtils.FindGameObjectInChildrenByName(AnchorBtn, "close").SetActive(true);
                SpeakerBtn.SetActive(true);
                GameUtils.FindGameObjectInChildrenByName(SpeakerBtn, "close").SetActive(false);
                MicBtn.SetActive(true);
                // The mic overlay follows micOpen here; later mic changes arrive through
                // UpdateMicState.
                GameUtils.FindGameObjectInChildrenByName(MicBtn, "close").SetActive(!SingletonBehaviour<GVoiceManager>.instance.micOpen);
                ChangeVoiceBtn.SetActive(true);
                break;
        } 
                
    }

    void UpdateMicState(bool open)
    {
        GameUtils.FindGameObjectInChildrenByName(MicBtn, "close").SetActive(!open);
    }

    /// <summary>
    /// Toggles between Anchor and BackMusic, so from Guild or Room a click goes to Anchor.
    /// </summary>
    void AnchorBtnClick(GameObject go)
    {
        if (SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor)
        {
            SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.BackMusic, true);
        }
        else
        {
            SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.Anchor, true);
        }
    }
    /// <summary>
    /// The same toggle for Room: Room goes back to BackMusic, and any other type goes into Room.
    /// </summary>
    void SpeakerBtnClick(GameObject go)
    {
        if (SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Room)
        {

            SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.BackMusic, true);
        }
        else
        {
            SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.Room, true);
        }
    }

    void MicBtnClick(GameObject go)
    {
        SingletonBehaviour<GVoiceManager>.instance.SwitchMic();
    }
    void ChangeVoiceBtnClick(GameObject go)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChangeVoicePanel);
    }

	protected override void OnDestroy()
	{
        UIEventListener.Get(AnchorBtn).onClick -= AnchorBtnClick;
        UIEventListener.Get(SpeakerBtn).onClick -= SpeakerBtnClick;
        UIEventListener.Get(MicBtn).onClick -= MicBtnClick;
        UIEventListener.Get(ChangeVoiceBtn).onClick -= ChangeVoiceBtnClick;  
		base.OnDestroy();
	}
}
