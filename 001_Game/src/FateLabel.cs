/*
 * A clickable label icon that opens a label's contents. setLabelInfo assigns an id and picks the
 * sprite, and a click reads the label through the parent FateProxy. The reply marks the icon read
 * and opens LabelReadPanel with the returned info.
 */
using System;
using UnityEngine;
using RALSAVO;

public class FateLabel : MonoBehaviour {
    private long id;
    private uint level;
    private uint type;


    private FateProxy fateProxy;
    private UISprite m_Pic;

    private TLInfo infos;

    public long Id {
        get { return id; }
    }

    public uint Level {
        get { return level; }
    }

    public uint Type {
        get { return type; }
    }

    void Awake() {
        m_Pic = GetComponent<UISprite>();
    }

    void Start() {
        UIEventListener.Get(gameObject).onClick += onClickHandler;
        fateProxy = GetComponentInParent<FateProxy>();
    }

    public void onClickHandler(GameObject go) {
        // An id of 0 marks a label that is already read or not yet assigned; SetValidate(false)
        // sets it.
        if (id == 0) {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("wait_for_refresh_label");
            return;
        }
        if (fateProxy != null) {
            StartCoroutine(fateProxy.readLabelHandler(id, backHandler));
        }
    }

    private void backHandler(RALSAVO.RLSTLReadLotResp obj) {
        SetValidate(false);
        infos = obj.infos;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LabelReadPanel, openPanelBack);

    }

    private void openPanelBack(GameObject go) {
        LabelReadPanel panel = go.GetComponent<LabelReadPanel>();
        panel.setLabel(infos);
    }

    void Update() {

    }

    public void setLabelInfo(long _id, uint _type, uint _level, bool g) {
        id = _id;
        level = _level;
        UIButton btn = gameObject.GetComponent<UIButton>();
        SetValidate(true);
        string name = string.Empty;
        // The sprite name is a type prefix plus the level and an optional _g. For example, type 1,
        // level 2 and g true give friend_2_g; an unmatched type leaves no prefix.
        switch (_type) {
            case 4:
                name = "blessing_";
                break;
            case 1:
                name = "friend_";
                break;
            case 2:
                name = "marriage_";
                break;
            case 3:
                name = "wish_";
                break;
        }
        type = _type;
        m_Pic.spriteName = name + _level + (g ? "_g" : string.Empty);
    }

    public void SetValidate(bool validate) {
        if (!validate) {
            // The icon is dimmed to 0.05 alpha and its id cleared, so clicks show the refresh
            // message until setLabelInfo runs again.
            m_Pic.alpha = 0.05f;
            id = 0;
        } else {
            m_Pic.alpha = 1;
        }
    }
}
