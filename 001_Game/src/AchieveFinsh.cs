/*
 * Shows an achievement-complete dialog: it plays a sound when it starts and wires the get-prize,
 * share and background buttons, and UpDateData fills in the name, count, title and icon for one
 * achievement. Each button closes the dialog and then calls
 * Singleton<HintProxy>.instance.ShowNext(true). The prize and share buttons also call a static
 * callback with the stored achievement ID. The spawned title prefab is kept in m_TitleInstance and
 * is always despawned before a new one is spawned or when the panel is disabled.
 */
using System;
using UnityEngine;

public class AchieveFinsh : BaseDialogPanel
{
    //名字
    public UILabel m_name;
    //成就达成数值
    public UILabel m_achieveCount;
    public UITable m_btns;
    /// <summary>
    /// Title prefab currently spawned under m_Title, or null; it is owned here and must be returned
    /// through DeSpawnTitlePrefab.
    /// </summary>
    GameObject m_TitleInstance;
    //头衔
    public GameObject m_Title;
    public UnityEngine.GameObject m_GetBtn;
    public UnityEngine.GameObject m_bg;
    public UnityEngine.GameObject m_ShareBtn;
    public UITexture m_textureIcon;

    public static Action<TAchieID>  Action_FinshGetPrize;

    public static Action<TAchieID> Action_Share;

    /// <summary>
    /// Set by UpDateData and read later by the button handlers, so UpDateData must run before a
    /// button is clicked.
    /// </summary>
    TAchieID m_currentTachieveID;
    protected override void Awake()
    {
        base.Awake();
    }
    void Start ()
    {
        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/se_levelup", 0f, false, false);
        UIEventListener.Get(m_GetBtn).onClick = (go) => {
            Close();
            // Runs after Close, so the listener sees the dialog already closed.
            Action_FinshGetPrize(m_currentTachieveID);
            Singleton<HintProxy>.instance.ShowNext(true);
        };


        // The share button is shown only when the "AchieveShare" module toggle is on.
        m_ShareBtn.SetActive(Singleton<ModuleToggleReader>.instance.GetItem("AchieveShare"));
        UIEventListener.Get(m_ShareBtn).onClick = (go) =>
        {
            Close();
            Action_Share(m_currentTachieveID);
            Singleton<HintProxy>.instance.ShowNext(true);
        };
        UIEventListener.Get(m_bg).onClick = (go) => {
            Close();
            Singleton<HintProxy>.instance.ShowNext(true);
        };
        // Runs after the share button's visibility is set, so the table lays out the buttons in
        // their final state.
        m_btns.Reposition();
    }
	
	public void UpDateData(TAchieID id,string name, int titleID, int count)
    {
        m_currentTachieveID = id;
        SetTitle((uint)titleID);
        m_name.text = name;
        m_achieveCount.text = count.ToString();
        // Attaches the title ID to the title object through UserData.
        UserData.Get(m_Title).obj = (uint)titleID;

        // The icon path is "Icon/achieve/icon_item" plus the tag that AchievementTable gives for
        // the ID's type and level.
        string path = "Icon/achieve/icon_item" + Singleton<AchievementTable>.instance.getTag(id.m_type, id.m_level);
        NGUIUtil.SetUITexturePath(m_textureIcon, path);
    }
    void Update ()
    {

    }
    public void SetTitle(uint titleid)
    {
        // Despawns any earlier prefab first, so repeated calls keep at most one title instance.
        if (m_TitleInstance != null)
        {
            Singleton<TitleProxy>.instance.DeSpawnTitlePrefab(m_TitleInstance);
            m_TitleInstance = null;
        }
        m_TitleInstance = Singleton<TitleProxy>.instance.SpawnTitlePrefab(titleid, m_Title);
    }
    public override void OnDisable()
    {
        if (m_TitleInstance != null)
        {
            Singleton<TitleProxy>.instance.DeSpawnTitlePrefab(m_TitleInstance);
            m_TitleInstance = null;
        }
    }
}
