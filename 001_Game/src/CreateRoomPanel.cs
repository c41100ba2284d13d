/*
 * Runs the create-room dialog, in which the player names a room, sets an optional password and
 * picks a scene from a paged list. SetRoomType chooses between leisure and dance rooms: it fills
 * the list with that scene set, restyles the dialog yellow or blue, and fills in a default name.
 * List items show each scene's icon and name, with a mask over scenes whose files are not present
 * locally. The Yes button checks the input, works out the scene and room type, and passes them to
 * a CreateRoomProxy that Awake attaches to the same object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class CreateRoomPanel : BaseDialogPanel, ICreateRoomProxy
{
    /// <summary>
    /// These are the text and title-outline colours for the blue style and the yellow style.
    /// </summary>
    private static Color m_blueColor = GameUtils.IntToColor(0x095D77FFu);
    private static Color m_yellowColor = GameUtils.IntToColor(0xED7401FFu);

    public UISprite m_bg;
    public UISprite m_insideBg;
    public UILabel m_nameLabel;
    public UILabel m_pwLabel;
    public UILabel m_showNameLabel;
    public UILabel m_title;

    public UIInput RoomNameInput;
    public UIInput RoomPasswordInput;
    public UISprite bgMask;
    public UIButton leftBtn;
    public UIButton rightBtn;
    public SelectList list;
    public DragPageList dragPageList;

    private CreateRoomProxy proxy;
    /// <summary>
    /// This becomes true once the user types a non-empty name, and from then on SetDefaultRoomName
    /// leaves the field alone.
    /// </summary>
    private bool userChangeInput = false;
    private bool m_bSNS;

    protected override void Awake()
    {
        base.Awake();
        proxy = this.gameObject.AddComponent<CreateRoomProxy>();
        // The mask handler is assigned with = rather than +=, so it replaces any earlier click
        // handler on the mask.
        UIEventListener.Get(bgMask.gameObject).onClick = delegate(GameObject go) { MaskClose(); };
        UIEventListener.Get(leftBtn.gameObject).onClick += LeftClickHandler;
        UIEventListener.Get(rightBtn.gameObject).onClick += RightClickHandler;
        // The Yes button is looked up by its hierarchy path, so renaming or moving it breaks this
        // line.
        UIEventListener.Get(transform.Find("root/Buttom/YesBtn").gameObject).onClick += go => CreateRoomBtnHandler();
    }

    /// <summary>
    /// The yellow style is used for leisure (SNS) rooms and the blue style for dance rooms. In both
    /// styles the title text is white and only its effect colour changes.
    /// </summary>
    private void SetRoomStyle(bool bYellow)
    {
        if (bYellow)
        {
            m_bg.spriteName = "bk_yellow_1";
            m_insideBg.spriteName = "bg_yellow";
            RoomNameInput.GetComponent<UISprite>().spriteName = "input_bg_yellow";
            RoomPasswordInput.GetComponent<UISprite>().spriteName = "input_bg_yellow";

            m_nameLabel.color = m_yellowColor;
            m_pwLabel.color = m_yellowColor;
            m_showNameLabel.color = m_yellowColor;

            m_title.effectColor = m_yellowColor;
            m_title.color = Color.white;
        }
        else
        {
            m_bg.spriteName = "bk_1";
            m_insideBg.spriteName = "bg_41";
            RoomNameInput.GetComponent<UISprite>().spriteName = "input1_9";
            RoomPasswordInput.GetComponent<UISprite>().spriteName = "input1_9";

            m_nameLabel.color = m_blueColor;
            m_pwLabel.color = m_blueColor;
            m_showNameLabel.color = m_blueColor;

            m_title.effectColor = m_blueColor;
            m_title.color = Color.white;
        }
    }

    /// <summary>
    /// Call this before showing the dialog. If the chosen scene list is null or empty, the list
    /// keeps its previous items and selection. Otherwise it is rebuilt and the first scene is
    /// selected.
    /// </summary>
    public void SetRoomType(bool bSNS)
    {
        m_bSNS = bSNS;
        List<int> sceneIdList = null;

        if (m_bSNS)
        {
            sceneIdList = SingletonMonoBehaviour<RalsavoSceneManager>.instance.LeisureRoomSceneList;
            m_title.text = "休闲房间";
        }
        else
        {
            sceneIdList = SingletonMonoBehaviour<RalsavoSceneManager>.instance.WaittingRoomSceneList;
            m_title.text = "舞蹈房间";
        }

        SetRoomStyle(m_bSNS);
        if (sceneIdList != null && sceneIdList.Count > 0)
        {
            list.Clear();
            foreach (var item in sceneIdList)
            {
                list.AddItem(item);
            }
            list.SelectedIndex = 0;
        }
        SetDefaultRoomName();
    }

    void RoomNameInputChangeHandler()
    {
        if (!string.IsNullOrEmpty(RoomNameInput.value))
        {
            userChangeInput = true;
        }
    }

    void LeftClickHandler(GameObject go)
    {
        dragPageList.DragPre();
    }

    void RightClickHandler(GameObject go)
    {
        dragPageList.DragNext();
    }

    /// <summary>
    /// Start runs as a coroutine. The name change handler is added only after one frame, and the
    /// flag is reset then, so a name set in the first frame (for example by SetRoomType) does not
    /// count as a user edit.
    /// </summary>
    IEnumerator Start() {

        list.OnItemRender += listRenderHandler;
        EventDelegate.Add(list.OnItemClick, ListClickHandler);
        observer.Add<int>(SingletonMonoBehaviour<PreLoadManager>.instance.PackageLoadCompleteAction,PlackageLoadCOmplete);

        yield return null;
        userChangeInput = false;
        EventDelegate.Add(RoomNameInput.onChange, RoomNameInputChangeHandler);
        // Assigning with = replaces any earlier validator instead of adding to it.
        RoomNameInput.onValidate = OnValidateLen;
    }

    /// <summary>
    /// This caps room names at 24 bytes. For example, 23 bytes plus a character counted as 2 bytes
    /// gives 25, so the character is returned as '\0' and dropped.
    /// </summary>
    public char OnValidateLen(string text, int charIndex, char addedChar)
    {
        int byteCount = Util.GetStringByteCount(text);
        int reduceCount = Util.GetStringByteCount(addedChar.ToString());
        if (byteCount + reduceCount > 24)
        {
            return '\0';
        }
        return addedChar;
    }

    /// <summary>
    /// Any finished package load re-renders the items, so the missing-file masks are updated.
    /// </summary>
    void PlackageLoadCOmplete(int pacakgeId)
    {
        list.UpdateItems();
    }

    /// <summary>
    /// A selection of 0 is ignored. Otherwise the local-file check runs with its second argument
    /// set to true, unlike the render pass, which passes false.
    /// </summary>
    void ListClickHandler()
    {
        int sceneId = (int)list.SelectedData;
        if(sceneId == 0)
        {
            return;
        }

        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckSceneFileInLocal(sceneId,true))
        {
            return;
        }
    }

    void SetDefaultRoomName()
    {
        if(userChangeInput)
        {
            return;
        }

        if (!m_bSNS)
        {
            RoomNameInput.value = Singleton<StringTableReader>.instance.GetItem("DefaultRoomName");
        }
        else
        {
            RoomNameInput.value = Singleton<StringTableReader>.instance.GetItem("DefaultLeisureRoomName");
        }
        // Setting the value can fire onChange, and because the default name is non-empty that
        // would set the flag. Resetting it here keeps the default from counting as a user edit.
        userChangeInput = false;
    }

    public void MaskClose()
    {
        // Taps on the mask are ignored while the on-screen keyboard is up, so dismissing the
        // keyboard does not close the dialog.
        if (TouchScreenKeyboard.visible)
        {
            return;
        }
        Close();
    }

    void listRenderHandler(GameObject go, object o)
    {
        // The mask is hidden first because items are reused and may still carry a mask from an
        // earlier scene.
        GameObject noneMask = GameUtils.FindGameObjectInChildrenByName(go, "localNoneMask");
        Utility.Hide(noneMask);

        int id = (int)o;
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckSceneFileInLocal(id,false))
        {
            Utility.Show(noneMask, true);
        }

        UITexture icon = go.GetComponent<UITexture>();
        string path = SingletonMonoBehaviour<RalsavoSceneManager>.instance.GetSceneIcon(id);
        NGUIUtil.SetUITexturePath(icon, path);

        UILabel label = GameUtils.GetComponentInChildrenByName<UILabel>(go, "Label");
        label.text = SingletonMonoBehaviour<RalsavoSceneManager>.instance.GetSceneName(id);
    }

    /// <summary>
    /// An empty name shows a prompt and stops. A scene id of 0 falls back to the default
    /// waiting-room scene. If the scene is not present locally, nothing is created.
    /// </summary>
    public void CreateRoomBtnHandler()
    { 
        if (RoomNameInput.value.Equals(string.Empty))
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(LanguageManager.Get("PleaseEnterAName"));
            return;
        }

        int id = (int)list.SelectedData;
        if (id == 0)
        {
            id = RalsavoSceneManager.Default_WaittingRoom_Scene;
        }
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckSceneFileInLocal(id, true))
        {
            return;
        }

        // During the create-room guide the room type is Training and a create-room task action is
        // sent. A leisure room overrides the type to OpenConvert even during the guide.
        RALSAVO.RoomType nRoomType = RALSAVO.RoomType.Game;
        if(Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom)
        {
            nRoomType = RALSAVO.RoomType.Training;
			Singleton<MissionProxy>.instance.sendTaskAction (RALSAVO.PlayerActionDef.PlayerActionDef_CREATE_ROOM, 5000);
        }

		if (m_bSNS) {
			nRoomType = RALSAVO.RoomType.OpenConvert;
		}

        proxy.CreateRoom(RoomNameInput.value, RoomPasswordInput.value, id, nRoomType);
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();
        // While the create-room guide is active, opening the dialog sets the guide to step 3 and
        // advances it.
        if (Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom)
        {
            Singleton<GuideProxy>.instance.step = 3;
            Singleton<GuideProxy>.instance.Next(true);
        }
    }
}
