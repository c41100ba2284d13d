/*
 * InitView clones one row per open contest, showing the contest's title and its signed-up count. A
 * row's click opens the management window for that contest's index and closes this panel.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The list of open celebrity contests; choosing one opens its management window.
/// </summary>
public class CelebrityPanel : BaseDialogPanel
{
    public UIGrid m_Grid;
    public GameObject m_RowTemplate;
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        m_RowTemplate.SetActive(false);
        UIEventListener.Get(m_Close).onClick = go => Close();
    }

    public void InitView(List<VoteActInfo> acts)
    {
        // Rows are appended to whatever the grid already holds.
        foreach (VoteActInfo act in acts)
        {
            GameObject row = NGUITools.AddChild(m_Grid.gameObject, m_RowTemplate);
            row.SetActive(true);
            // The title is looked up under "CelebrityAct" plus the numeric type, for example type
            // 2 gives "CelebrityAct2".
            row.transform.Find("title").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("CelebrityAct" + (int)act.type);
            row.transform.Find("count").GetComponent<UILabel>().text = act.signedInPlayersCount.ToString();
            // Copied into a local, so each row keeps its own index.
            int index = act.index;
            UIEventListener.Get(row).onClick = go =>
            {
                Singleton<CelebrityProxy>.instance.ShowCelebrityMngPanel(index);
                Close();
            };
        }
        m_Grid.Reposition();
    }
}
