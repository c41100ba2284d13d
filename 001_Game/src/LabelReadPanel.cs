/*
 * Shows the details of one label. setLabel waits briefly and then fills in the author's name, up
 * to three tag names, the content, the photo, the type icon and a background chosen by level and
 * type. It then shows either the confession button (type 2) or the add-friend button. Relation and
 * lover events about the shown author re-check those buttons after half a second. Filling the
 * panel also requests fate base info through FateManager's stored handler.
 */
using UnityEngine;
using System.Collections;
using RALSAVO;

/// <summary>
/// 标签阅读面板
/// </summary>
public class LabelReadPanel : BaseDialogPanel
{

    public UILabel roleName;
    public UITexture PhotoIcon;
    private UILabel labels;
    private UILabel infoTxt;
    private UISprite icon;
    private GameObject addFriendGO;
    private GameObject confessionGO;
    /// <summary>
    /// The shown label's author, set when the label is filled; every action button targets this
    /// role, and it is 0 before that.
    /// </summary>
    private long roleId;
    private uint type;
    /// <summary>
    /// Number of bg_N background objects, and also the highest level that gets its own background.
    /// </summary>
    static uint MAX_LEVEL = 3;
    public LabelReadPanel()
    {
    }

    void Start()
    {
        PhotoIcon = transform.Find("headInfo/Photo/PhotoIcon").GetComponent<UITexture>();
        roleName = transform.Find("headInfo/roleName").GetComponent<UILabel>();
        labels = transform.Find("headInfo/labels").GetComponent<UILabel>();
        labels.text = string.Empty;
        icon = transform.Find("root/icon").GetComponent<UISprite>();
        infoTxt = transform.Find("root/infoTxt").GetComponent<UILabel>();
        addFriendGO = transform.Find("root/Grid/addFriendBtn").gameObject;
        confessionGO = transform.Find("root/Grid/confessionBtn").gameObject;
        observer.Add<RelationVO>(FriendManager.instance.OnAddRelationAction, AddFriendBack);
        observer.Add<LoverVO>(SingletonMonoBehaviour<FriendManager>.instance.OnGetLoverAction, loverInfoChangeHandler);
    }

    void loverInfoChangeHandler(LoverVO lover)
    {
        // Only events about the shown author trigger a button re-check.
        if (lover.RoleId == roleId)
        {
            StartCoroutine(waiteCheckButton());
        }
    }

    void AddFriendBack(RelationVO friend)
    {
        if (friend.RoleId == roleId)
        {
            StartCoroutine(waiteCheckButton());
        }
    }

    IEnumerator waiteCheckButton()
    {
        yield return new WaitForRealSecends(0.5f);
        buttonStateHandler();
    }


    public void ShowRoleInfo()
    {
        RoleManager.instance.ShowPlayerInfo(roleId);
    }

    public void ShowConfession()
    {
        FriendManager.instance.ShowConfession(roleId, FriendManager.NormalConfessionCardId);
    }

    public void AddFriend()
    {
        FriendManager.instance.AddFriend(roleId, SourceChannel.SC_FATE);
    }

    public void PrivateChat()
    {
        FriendManager.instance.OpenPrivateChat(roleId);
    }
    void Update()
    {
    }

    public void setLabel(TLInfo info)
    {
        // The wait happens before any widget is touched, and those widgets are looked up in Start.
        StartCoroutine(waitInif(info));
    }

    IEnumerator waitInif(TLInfo info)
    {
        yield return new WaitForRealSecends(0.1f);
        string labelStr = string.Empty;
        // Up to three tag ids are used and unknown ids are skipped, so tags [a, b, c, d] produce
        // "a  b  c  " including the trailing spaces.
        int minNum = Mathf.Min(3, info.labels.Count);
        for (int i = 0; i < minNum; i++)
        {
            LabelTable.TInfo tInfo = Singleton<LabelTable>.instance.getDataById(info.labels[i]);
            if (tInfo != null)
            {
                labelStr = labelStr + tInfo.name + "  ";
            }
        }
        roleName.text = info.sourcePlayer.name;
        labels.text = labelStr;        
        // Labels aimed at a target treat the content as a format string with the author's name in
        // {0}; other labels show the content as written.
        if (info.targetRID != 0)
            infoTxt.text = string.Format(info.content, info.sourcePlayer.name);
        else
            infoTxt.text = info.content;

        NGUIUtil.SetRolePhotoIcon(PhotoIcon, info.sourcePlayer.roleid);
        roleId = info.sourcePlayer.roleid;
        string typeStr = getLabelIcon(info.type);
        icon.spriteName = typeStr;
        initBg(info.level, info.type);
        roleId = info.sourcePlayer.roleid;
        type = info.type;
        buttonStateHandler();
        // Uses FateManager's stored handler, which FatePanel points at itself while it exists, so
        // the tree screen's counters and labels refresh as well.
        StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.getFateBaseInfoHandler(SingletonMonoBehaviour<FateManager>.instance.getPlayerBaseInfoBackHandler));
    }

    void buttonStateHandler()
    {
        bool isFriend = SingletonMonoBehaviour<FriendManager>.instance.isFriend(roleId);
        Utility.Hide(addFriendGO);
        Utility.Hide(confessionGO);
        // Type 2 shows only the confession button, greyed when the player already has lover info;
        // other types show only add-friend, greyed for existing friends. Grey is only ever turned
        // on here, never off.
        if (type == 2) // show confression button
        {
            Utility.Show(confessionGO);
            if (SingletonMonoBehaviour<FriendManager>.instance.lover != null && SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo != null)
            {
                UIGrayWidget.Get(confessionGO).Gray = true;
            }
        }
        else
        {
            Utility.Show(addFriendGO);
            if (isFriend)
            {
                UIGrayWidget.Get(addFriendGO).Gray = true;
            }
        }
    }

    /// <summary>
    /// Maps types 1 to 4 to sprite prefixes; any other type yields an empty string.
    /// </summary>
    string getLabelIcon(uint type)
    {
        string str = string.Empty;
        switch (type)
        {
            case 1:
                str = "friendIcon"; ;
                break;
            case 2:
                str = "fateLoveIcon";
                break;
            case 3:
                str = "wishIcon";
                break;
            case 4:
                str = "blessIcon";
                break;
        }
        return str;
    }

    /// <summary>
    /// 显示信息
    /// </summary>
    public void clickPlayerInfo()
    {
        RoleManager.instance.ShowSimplePlayerInfo(roleId, SourceChannel.SC_FATE);
        UIManager.instance.SetPanelPosition(UIPath.SimpleRoleInfoPanel, transform);
    }

    /// <summary>
    /// 初始化背景框，将各等级背景框设置成隐藏
    /// </summary>
    /// <param name="level"></param>
    /// <param name="type"></param>
    void initBg(uint level = 1, uint type = 1)
    {
        for (int i = 1; i <= MAX_LEVEL;i++ )
        {
            GameObject go = transform.Find("root/bg/bg_" + i).gameObject;
            if (go != null)
            {
                Utility.Hide(go);
            }
        }

        // Levels above 3 are clamped, so level 5 uses bg_3, while level 0 leaves every background
        // hidden.
        if (level > 3)
        {
            level = MAX_LEVEL;
        }
        if (level != 0)
        {
            GameObject go = transform.Find("root/bg/bg_" + level).gameObject;
            setBg(go, level, type);
        }
    }

    void setBg(GameObject go, uint level, uint type)
    {
        if (go == null)
        {
            return;
        }
        UISprite bgSprite = go.GetComponent<UISprite>();
        string typeIcon = getLabelIcon(type);
        // The sprite name combines type and level, so type 3 at level 2 becomes wishIcon_bg_2.
        bgSprite.spriteName = typeIcon + "_bg_" + level;
        // The top level also sets sprites on the left and right child objects.
        if (level >= MAX_LEVEL)
        {
            UISprite left = bgSprite.transform.Find("left").GetComponent<UISprite>();
            left.spriteName = typeIcon + "_bg_" + level + "_left";
            UISprite right = bgSprite.transform.Find("right").GetComponent<UISprite>();
            right.spriteName = typeIcon + "_bg_" + level + "_left";
        }
        Utility.Show(go);
    }

    public override void Close()
    {
        base.Close();
    }
}
