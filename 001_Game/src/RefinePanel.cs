using UnityEngine;

/// <summary>
/// The item refining panel (UIPath.RefinePanel): the level-up page and the rank-up page, one shown
/// at a time, chosen by the two tabs.
/// </summary>
public class RefinePanel : BaseDialogPanel
{
    const string LevelUpPagePath = "root/levelup_page";
    const string RankUpPagePath = "root/rankup_page";
    const string LevelUpTabPath = "root/page_tab1/levelup";
    const string RankUpTabPath = "root/page_tab2/rankup";

    public GameObject m_Close;

    private LevelUpItemPage mLevelUpPage;
    private RankUpItemPage mRankUpPage;

    protected override void Awake()
    {
        base.Awake();
        mLevelUpPage = transform.Find(LevelUpPagePath).GetComponent<LevelUpItemPage>();
        mRankUpPage = transform.Find(RankUpPagePath).GetComponent<RankUpItemPage>();
        mLevelUpPage.InitWidgets();
        mRankUpPage.InitWidgets();
        UIEventListener.Get(transform.Find(LevelUpTabPath).gameObject).onClick = (GameObject go) => ShowPage(true);
        UIEventListener.Get(transform.Find(RankUpTabPath).gameObject).onClick = (GameObject go) => ShowPage(false);
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
        ShowPage(true);
    }

    /// <summary>Shows the level-up page, or the rank-up page.</summary>
    public void ShowPage(bool levelUp)
    {
        mLevelUpPage.gameObject.SetActive(levelUp);
        mRankUpPage.gameObject.SetActive(!levelUp);
    }
}
