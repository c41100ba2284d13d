/*
 * Loading screen for a team match that shows a card, a 3D avatar and a progress bar for every
 * role. Start builds a card per role from the RPG mode control, sorted into blue and red lists,
 * lets RepositionRoles place the cards and start each avatar, and only then creates the progress
 * bars, since each bar is placed over its card's loadPos and looked up in m_Roles. The local
 * player's bar and NPC bars follow LoadingManager progress, while other players' bars are driven
 * by GASLoadPercentNoti messages. The VS sprite is enabled 0.6 seconds after Start.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;

public class PKGameLoading2Panel : BasePanel
{
    /// <summary>
    /// Fill sprite and percent label of one role's progress bar.
    /// </summary>
    public class BarInfo
    {
        public UISprite loadProgress;
        public UILabel valueProgress;
    }

    public GameObject m_LeftPos1;
    public GameObject m_LeftPos2;

    public GameObject m_RightPos1;
    public GameObject m_RightPos2;

    public Camera m_RootCamera;

    public GameObject m_Rootx;
    public GameObject m_RolePrefab;

    public GameObject m_LoadingRootx;
    public GameObject m_LoadingPrefab;

    public UIShow3D m_LeftAvatar1;
    public UIShow3D m_LeftAvatar2;
    public UIShow3D m_LeftMiddleAvatar;

    public UIShow3D m_RightAvatar1;
    public UIShow3D m_RightAvatar2;
    public UIShow3D m_RightMiddleAvatar;

    public Camera m_LoadingCamera;

    public UISprite m_VSSprite;

    /// <summary>
    /// Cards and bars are both keyed by RoleKey; the team lists keep creation order, which decides
    /// which slot each card takes.
    /// </summary>
    private Dictionary<RoleKey, RoleShortObject> m_Roles = new Dictionary<RoleKey, RoleShortObject>();
    private List<RoleShortObject> m_BlueRoles = new List<RoleShortObject>();
    private List<RoleShortObject> m_RedRoles = new List<RoleShortObject>();
    private Dictionary<RoleKey, BarInfo> m_Loadings = new Dictionary<RoleKey, BarInfo>();

    GameObject CreateRoleObj(RALSAVO.Team team, PlayerPublicInfo roleInfo)
    {
        RoleShortObject roleShortObj = null;

        GameObject go = NGUITools.AddChild(m_Rootx, m_RolePrefab);
        roleShortObj = go.GetComponent<RoleShortObject>();
        // The prefab itself is deactivated in Start, so each clone has to be activated here.
        go.gameObject.SetActive(true);

        // Without a RoleShortObject nothing is recorded for the role, so it gets no team slot.
        if (roleShortObj == null) return null;

        roleShortObj.roleInfo = roleInfo;
        Util.TryAddValue(m_Roles, roleInfo.roleKey, roleShortObj);

        // Teams other than blue and red enter neither list and are not placed by RepositionRoles.
        if (team == RALSAVO.Team.blue)
        {
            m_BlueRoles.Add(roleShortObj);
        }
        else if (team == RALSAVO.Team.red)
        {
            m_RedRoles.Add(roleShortObj);
        }

        SetRoleInfo(roleShortObj, roleInfo);

        return roleShortObj.gameObject;
    }

    void CreateRoleLoading(PlayerPublicInfo roleInfo)
    {
        GameObject go = NGUITools.AddChild(m_LoadingRootx, m_LoadingPrefab);

        if (go == null) return;

        BarInfo barInfo = new BarInfo();
        barInfo.loadProgress = go.transform.Find("progress").GetComponent<UISprite>();
        barInfo.valueProgress = go.transform.Find("value").GetComponent<UILabel>();
        barInfo.valueProgress.text = string.Empty;
        go.gameObject.SetActive(true);

        Util.TryAddValue(m_Loadings, roleInfo.roleKey, barInfo);

        // The card's load point is projected to screen space by the role camera and back into
        // world space by the loading camera, so the bar lines up with the card although each is
        // drawn by its own camera.
        Vector3 pos = m_RootCamera.WorldToScreenPoint(m_Roles[roleInfo.roleKey].loadPos.transform.position);
        Vector3 wPos = m_LoadingCamera.ScreenToWorldPoint(pos);

        go.transform.position = wPos;

        // The local player's bar uses loading1 and its own label colour; every other role uses
        // loading2.
        if (roleInfo.RoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            barInfo.loadProgress.spriteName = "loading1";
            barInfo.valueProgress.color = GameUtils.IntToColor(0xFFF76AFF);
        }
        else
        {
            barInfo.loadProgress.spriteName = "loading2";
			barInfo.valueProgress.color = GameUtils.IntToColor(0x5CD2F9FF);
        }
    }

    void RepositionRoles()
    {
        // These values are passed to Set3dAvatar as the effect id for each side.
        int blueAvatarID = 100;
        int redAvatarID = 101;

        //蓝队
        if (m_BlueRoles.Count == 1)
        {
            // One blue member is centred between the two slots using the middle avatar, e.g. slots
            // at y=100 and y=-100 give y=0; two members take both slots; other counts leave the
            // blue side untouched.
            m_BlueRoles[0].rootx.transform.localPosition = (m_LeftPos1.transform.localPosition + m_LeftPos2.transform.localPosition) / 2.0f;
            m_BlueRoles[0].avatar = m_LeftMiddleAvatar;
            m_LeftMiddleAvatar.gameObject.SetActive(true);
            StartCoroutine(Set3dAvatar(m_BlueRoles[0].avatar, m_BlueRoles[0].roleInfo, blueAvatarID));

            m_LeftAvatar1.gameObject.SetActive(false);
            m_LeftAvatar2.gameObject.SetActive(false);
        }
        else if (m_BlueRoles.Count == 2)
        {
            m_BlueRoles[0].rootx.transform.localPosition = m_LeftPos1.transform.localPosition;
            m_BlueRoles[1].rootx.transform.localPosition = m_LeftPos2.transform.localPosition;

            m_BlueRoles[0].avatar = m_LeftAvatar1;
            m_BlueRoles[1].avatar = m_LeftAvatar2;

            StartCoroutine(Set3dAvatar(m_BlueRoles[0].avatar, m_BlueRoles[0].roleInfo, blueAvatarID));
            StartCoroutine(Set3dAvatar(m_BlueRoles[1].avatar, m_BlueRoles[1].roleInfo, blueAvatarID));
            
            m_LeftAvatar1.gameObject.SetActive(true);
            m_LeftAvatar2.gameObject.SetActive(true);
            m_LeftMiddleAvatar.gameObject.SetActive(false);
        }
        //红队
        if (m_RedRoles.Count == 1)
        {
            // Same layout for the red side, using the right-hand slots.
            m_RedRoles[0].rootx.transform.localPosition = (m_RightPos1.transform.localPosition + m_RightPos2.transform.localPosition) / 2.0f;
            m_RedRoles[0].avatar = m_RightMiddleAvatar;

            m_RightMiddleAvatar.gameObject.SetActive(true);
            StartCoroutine(Set3dAvatar(m_RedRoles[0].avatar, m_RedRoles[0].roleInfo, redAvatarID));

            m_RightAvatar1.gameObject.SetActive(false);
            m_RightAvatar2.gameObject.SetActive(false);
        }
        else if (m_RedRoles.Count == 2)
        {
            m_RedRoles[0].rootx.transform.localPosition = m_RightPos1.transform.localPosition;
            m_RedRoles[1].rootx.transform.localPosition = m_RightPos2.transform.localPosition;

            m_RedRoles[0].avatar = m_RightAvatar1;
            m_RedRoles[1].avatar = m_RightAvatar2;

            StartCoroutine(Set3dAvatar(m_RedRoles[0].avatar, m_RedRoles[0].roleInfo, redAvatarID));
            StartCoroutine(Set3dAvatar(m_RedRoles[1].avatar, m_RedRoles[1].roleInfo, redAvatarID));

            m_RightAvatar1.gameObject.SetActive(true);
            m_RightAvatar2.gameObject.SetActive(true);
            m_RightMiddleAvatar.gameObject.SetActive(false);
        }
    }

    IEnumerator Set3dAvatar(UIShow3D show3d, PlayerPublicInfo roleInfo, int animid)
    {
        // The player is created in the UIShow3D's layer and target, dressed in the role's avatar
        // list, and its avatar parts get loading priority.
        Player player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(roleInfo.Gender, show3d.layer, show3d.target);
        player.InGame = true;
        player.Wear(roleInfo.avatarList, true);

        AvatarLoader.SetLoadHighPriority(roleInfo.avatarList);

        //特效
        int index = SingletonMonoBehaviour<EffectManager>.instance.PlayEffect(animid, player.gameObject, null, 0);

        // The effect index is captured so the effect is removed when the player object is
        // destroyed, but only if an EffectManager still exists then.
        MonoBehaviourAction.Get(player.gameObject).OnDestroyAction = delegate()
        {
            if (SingletonMonoBehaviour<EffectManager>.hasInstance())
            {
                SingletonMonoBehaviour<EffectManager>.instance.RemoveEffect(index);
            }
        };

            

        show3d.target = player.gameObject;
        // The model stays hidden for two seconds; then the card's shortCut image is hidden, the
        // player shown and the 3D view shown after a 0.3 second delay.
        player.Hide();

        yield return new WaitForSeconds(2);

        // Roles without a card are skipped so the lookup cannot throw.
        if (m_Roles.ContainsKey(roleInfo.roleKey))
        {
            m_Roles[roleInfo.roleKey].shortCut.gameObject.SetActive(false);
        }
        player.Show();
        show3d.DelayShow(0.3f);
    }

    protected override void Awake()
    {
        base.Awake();
        RegisterNet();
    }

    void Start()
    {
        m_RolePrefab.SetActive(false);
        m_LoadingPrefab.gameObject.SetActive(false);

        // A modeControl of another type makes this cast throw; a null modeControl stays null and
        // skips the role setup.
        RPGBaseModeControl baseControl = (RPGBaseModeControl)SingletonMonoBehaviour<GamePlayManager>.instance.modeControl;
        if (baseControl != null)
        {
            var roles = baseControl.GetAllRoleInfo();

            foreach (var info in roles)
            {
                var scoreInfo = baseControl.GetRPGScore(info.RoleID);
                CreateRoleObj(scoreInfo.team, info);
            }

            RepositionRoles();

            foreach (var info in roles)
            {
                CreateRoleLoading(info);
            }
        }
        // The observer is registered after setup and then called with 0, so the locally fed bars
        // start at 0%.
        this.observer.Add(Singleton<LoadingManager>.instance.onProgressChangeAction, ProgressHandler);
        ProgressHandler(0);
        StartCoroutine(ShowVsSprite(0.6f));
    }

	IEnumerator ShowVsSprite( float delay )
	{
		yield return new WaitForSeconds(delay);
		m_VSSprite.enabled = true;
	}

    void ProgressHandler(float p)
    {
        UpdateMyLoadProgress(p);
    }

    void UpdateMyLoadProgress(float progress)
    {
        foreach (var loadBar in m_Loadings)
        {
            // Only NPC, AI NPC and dance-role entries and the local player take local progress;
            // e.g. a Role-type key with another id is skipped and keeps its last value.
            if (loadBar.Key.type != RoleType.Npc &&
                loadBar.Key.type != RoleType.AINpc &&
                loadBar.Key.type != RoleType.DanceRole && 
                loadBar.Key.roleId != SingletonMonoBehaviour<RoleManager>.instance.RoleId) continue;

            UpdateRoleProgress(loadBar.Key, progress);
        }
    }

    void UpdateRoleProgress(RoleKey role, float progress)
    {
        if (m_Loadings.ContainsKey(role))
        {
            m_Loadings[role].loadProgress.fillAmount = progress;
            // Unknown roles are ignored; e.g. 0.734 fills 73.4% of the sprite and shows "73%".
            m_Loadings[role].valueProgress.text = string.Format("{0}%", (int)(progress*100));
        }
    }

    void GASLoadPercentNoti(GASLoadPercentNoti noti)
    {
        // The local player is ignored here because its bar follows LoadingManager; nPercent is
        // divided by 100, so 50 becomes 0.5.
        if (noti.nRoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId) return;

        RoleKey roleKey = new RoleKey();

        roleKey.type = RoleType.Role;
        roleKey.roleId = noti.nRoleID;

        UpdateRoleProgress(roleKey, noti.nPercent/100.0f);
    }

    private void SetRoleInfo(RoleShortObject go, PlayerPublicInfo roleInfo)
    {
        go.namex.text = roleInfo.Nick;;
        go.power.text = roleInfo.publicInfo.nPower.ToString();
        go.danceValue.text = Singleton<DanceSkillReader>.instance.GetDesc(roleInfo.publicInfo.nDance);

        // Cards of other roles use bk1 and one name colour pair; the local player's card uses bk2
        // and another.
        if (roleInfo.RoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            go.bk1.spriteName = "bk1";
			go.namex.color = GameUtils.IntToColor(0xFEFFFFFF);
			go.namex.effectColor = GameUtils.IntToColor(0xC51287FF);
        }
        else
        {
            go.bk1.spriteName = "bk2";
			go.namex.color = GameUtils.IntToColor(0xD46418FF);
			go.namex.effectColor = GameUtils.IntToColor(0xFFE676FF);
        }

        // Outside Team and Suvive modes the card lists skills; in those modes only the source
        // value 3211268 shows the dan and option text, empty when attrInfo is null.
        if (SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.gameMode != GamePlayMode.Team &&
            SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.gameMode != GamePlayMode.Suvive)
		{
			go.SetSkills(roleInfo.skillInfo);
		}
		else
		{
			GameInfo gameInfo = SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo;
			if(gameInfo != null && (int)gameInfo.source == 3211268)
			{
				go.text2Root.SetActive(true);
				go.dan.text = roleInfo.attrInfo != null ? AmusementCenterManager.GetGradeStr2(roleInfo.attrInfo.nDan) : string.Empty;
				go.option.text = roleInfo.attrInfo != null ? roleInfo.attrInfo.nOption.ToString() : string.Empty;
			}
		}

        // Card layout is refreshed after all texts are set.
        go.Repostionx();
    }
}
