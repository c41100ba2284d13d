/*
 * Runs a timed quiz panel driven by AnchorProxy notifications that it hears only while enabled.
 * UpdateQuestion reads AnchorProxy's CurQuestionVO and moves through prepare, answer, result and
 * show states: it resets the rows, fills options from stPuzzle, marks the player's pick with a
 * tick or cross and then shows vote shares from stResult, while the end state switches to a
 * winners list. A click in the answer state stores mySelection and sends the 1-based choice to
 * AnchorProxy.AnswerQuestion, whose reply sets the currect flag read in the result state. Winners
 * appear only after every winner's public info, except the local role's, is in RoleManager's
 * cache.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class AnchorQAPart :  ObserverMonoBehaviour{
    [SerializeField]
    private UILabel QuestionLabel;
    [SerializeField]
    private UIProgressBar TimelimitPrograss;
    [SerializeField]
    private UILabel TimeNum;
    [SerializeField]
    private UILabel ItemCount;
    private GameObject WinnersPart;
    private UITable WinnerTable;
    private UILabel WinnerLabel;

    private GameObject AnswersPart;
    private Transform answersobj;
    private GameObject resultingObj;

    private AnchorQuestionVO curVO;
    /// <summary>
    /// -1 means no choice this round; otherwise it is a 0-based row index into renders.
    /// </summary>
    private int mySelection = -1;

    private AnchorPlayerRender MyWinnerBox;
    private List<AnchorPlayerRender> winnersRender = new List<AnchorPlayerRender>();
    /// <summary>
    /// Winner IDs taken from the question at the end state; while null, checkWinnerData reports
    /// ready at once.
    /// </summary>
    private List<long> arrWinner;

    private static readonly int state_time_none = 0;
    private static readonly int state_time_prepare = 30;
    private static readonly int state_time_answer = 10;
    private static readonly int state_time_result = 5;
    private static readonly int state_time_show = 25;
    /// <summary>
    /// Only the first three rows get option text and vote counts, matching szOption1 to szOption3
    /// and nSelect1Cnt to nSelect3Cnt.
    /// </summary>
    private static readonly int renderNum = 3;
    private List<AnchorQARender> renders = new List<AnchorQARender>();
    /// <summary>
    /// Fixed number of winner slots; winners past the sixth are not displayed.
    /// </summary>
    private static readonly int winnerMax = 6;

    /// <summary>
    /// Outcome of the last answer reply; it starts true and keeps its value into later rounds
    /// unless a new reply arrives while a choice is set.
    /// </summary>
    private bool currect = true;
    /// <summary>
    /// True only while OnEnable replays the current state, which makes ClearSelection keep the
    /// existing pick.
    /// </summary>
    private bool reback = false;
    private int loadedPlayerNum = 0;
    void Awake()
    {
        // If the answers container is missing, Awake returns here and none of the later references
        // are set.
        answersobj = transform.Find("AnswerPart/Answers");
        if (answersobj == null)
            return;
        AnswersPart = transform.Find("AnswerPart").gameObject;

        WinnersPart = transform.Find("FinishPart").gameObject;
        WinnerLabel = WinnersPart.transform.Find("Label").GetComponent<UILabel>();
        Utility.Hide(WinnersPart);

        Utility.Hide(answersobj.gameObject);
        //init render
        int childCount = answersobj.childCount;
        // Rows are named Answer_0 onward; OnAnswerClick parses the number after the underscore
        // back into the row index.
        for (int i = 0; i < childCount; i++)
        {
            AnchorQARender render = new AnchorQARender();
            var tsfm = answersobj.Find("Answer_" + i);
            
            UIEventListener.Get(tsfm.gameObject).onClick += OnAnswerClick;
            render.answer = tsfm.Find("Label").GetComponent<UILabel>();

            render.currectIcon = tsfm.Find("Sprite").gameObject.GetComponent<UISprite>();
            Utility.Hide(render.currectIcon.gameObject);

            render.percent = tsfm.Find("percent").gameObject.GetComponent<UILabel>();
            render.bg = tsfm.GetComponent<UISprite>();
            render.go = tsfm.gameObject;

            render.selection = tsfm.Find("selection").GetComponent<UISprite>();
            if (render.selection != null)
            {
                Utility.Hide(render.selection.gameObject);
            }

            // The same selection child supplies both the highlight sprite and the vote bar.
            render.progress = tsfm.Find("selection").GetComponent<UIProgressBar>();
            renders.Add(render);
        }
        InitWinnerPart();
        QuestionLabel = transform.Find("AnswerPart/Question").GetComponent<UILabel>();
        TimelimitPrograss = transform.Find("AnswerPart/TimeLimit").GetComponent<UIProgressBar>();
        TimeNum = transform.Find("AnswerPart/TimeLimit/Label").GetComponent<UILabel>();
        ItemCount = transform.Find("AnswerPart/score/Label").GetComponent<UILabel>();
        resultingObj = transform.Find("AnswerPart/Resulting").gameObject;

        if (resultingObj != null)
        {
            Utility.Hide(resultingObj);
        }
        if (TimelimitPrograss != null)
        {
            Utility.Hide(TimelimitPrograss.gameObject);
        }
        if (TimeNum != null)
        {
            Utility.Hide(TimeNum.gameObject);
        }
        if (QuestionLabel != null)
        {
            QuestionLabel.text = LanguageManager.Get("AnchorQAAlert_1");
        }
    }

    void OnEnable()
    {
        observer.Add(AnchorProxy.AnchorQuestionUpdate, UpdateQuestion);
        observer.Add<bool>(AnchorProxy.AnchorAnswerRespon, UpdateSelectResult);
        observer.Add(AnchorProxy.AnchorQAUpdateTime, UpdateTime);

        // Replays the current state on enable with reback set, so re-entering during the answer
        // state shows the options again without wiping a choice already made.
        reback = true;
        UpdateQuestion();
        reback = false;
    }

    void OnDisable()
    {

        observer.Remove(AnchorProxy.AnchorQuestionUpdate, UpdateQuestion);
        observer.Remove<bool>(AnchorProxy.AnchorAnswerRespon, UpdateSelectResult);
        observer.Remove(AnchorProxy.AnchorQAUpdateTime, UpdateTime);
    }

    /// <summary>
    /// Builds winnerMax slot renders from Winners/winner_0 onward and hides them until
    /// DoShowWinners fills them.
    /// </summary>
    void InitWinnerPart()
    {
        for(int i = 0; i < winnerMax; i++)
        {
            AnchorPlayerRender render = new AnchorPlayerRender();
            GameObject go = WinnersPart.transform.Find("Winners/winner_" + i).gameObject;
            render.Icon = go.transform.Find("Texture").GetComponent<UITexture>();
            render.bottom = go.transform.Find("Sprite").gameObject;
            render.box = go.GetComponent<UISprite>();
            render.nameLabel = go.transform.Find("Sprite/Label").GetComponent<UILabel>();
            render.go = go;
            go.SetActive(false);
            winnersRender.Add(render);
        }
        WinnerTable = WinnersPart.transform.Find("Winners").GetComponent<UITable>();
    }

    /// <summary>
    /// Empties every answer row and forgets the choice, ready for a new question.
    /// </summary>
    void InitAnswerPart()
    {
        int count = renders.Count;
        for (int i = 0; i < count; i++)
        {
            AnchorQARender render = renders[i];
            render.answer.text = string.Empty;
            Utility.Hide(render.currectIcon.gameObject);
            render.percent.text = string.Empty;
            render.progress.value = 1f;
            Utility.Hide(render.progress.gameObject);
        }
        mySelection = -1;
    }

    void UpdateQuestion()
    {
        // Does nothing until AnchorProxy holds a question; every state except end then falls
        // through to showing the timer bar and number.
        if (SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO == null)
            return;
        curVO = SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO;
        switch (curVO.state)
        {
            case PuzzleState.StateEnd:
                {
                    arrWinner = SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.arrWinner;
                    ShowWinners();
                    return;
                }
            case PuzzleState.StatePrepare:
                {
                    // Prepare: leaves the winners view, hides the option rows and shows the
                    // prize-amount alert on the question line.
                    Utility.Show(AnswersPart, true);
                    Utility.Hide(WinnersPart);
                    Utility.Hide(resultingObj);
                    int length = winnersRender.Count;
                    for (int i = 0; i < length; i++)
                    {
                        Utility.Hide(winnersRender[i].go);
                    }
                    Utility.Hide(answersobj.gameObject);
                   
                    InitAnswerPart();
                    if (QuestionLabel != null)
                    {
                        QuestionLabel.text = LanguageManager.Get("AnchorQAAlert_2", curVO.nMoney);
                    }
                    if (TimelimitPrograss != null)
                    {
                        Utility.Show(TimelimitPrograss.gameObject, true);
                    }
                    if (TimeNum != null)
                    {
                        Utility.Show(TimeNum.gameObject, true);
                    }
                    break;
                }
            case PuzzleState.StateAnswer:
                {
                    Utility.Show(answersobj.gameObject, true);
                    //show options
                    ClearSelection();
                    ShowOptions(curVO.stPuzzle);
                    break;
                }
            case PuzzleState.StateResult:
                {
                    // A wrong reply sets currect false, so CanAnswer becomes false and
                    // OnAnswerClick ignores clicks while it stays so.
                    AnchorProxy.CanAnswer = currect;
                    //show result
                    Utility.Show(resultingObj, true);
                    //show my select
                    if (mySelection != -1)
                    {
                        Utility.Show(renders[mySelection].currectIcon.gameObject, true);
                        renders[mySelection].currectIcon.spriteName = currect ? "icon_correct" : "icon_wrong";
                        renders[mySelection].currectIcon.MakePixelPerfect();
                    }
                    break;
                }
            case PuzzleState.StateShow:
                {
                    // Show: options are filled again, then ShowResult turns every row into its
                    // vote share and hides the tick or cross.
                    Utility.Hide(resultingObj);
                    ShowOptions(curVO.stPuzzle);
                    ShowResult(curVO.stResult);
                    break;
                }
        }

        if (TimelimitPrograss != null)
        {
            Utility.Show(TimelimitPrograss.gameObject, true);
        }
        if (TimeNum != null)
        {
            Utility.Show(TimeNum.gameObject, true);
        }
    }

    private void ShowOptions(PuzzleInfoVO info)
    {
        if (info == null)
            return;
        if (QuestionLabel != null)
        {
            QuestionLabel.text = string.Format("{0}.{1}",info.nID.ToString(), info.szTitle);
        }
        // Row i takes szOption(i+1); this reads renders[0] to renders[2], so Awake must have built
        // at least three rows.
        for (int i = 0; i < renderNum; i++)
        {
            AnchorQARender render = renders[i];
            if (render == null)
            {
                continue;
            }
            string answer = string.Empty;
            if(i == 0)
            {
                answer = info.szOption1;
            }
            else if( i == 1)
            {
                answer = info.szOption2;
            }
            else
            {
                answer = info.szOption3;
            }
            if (render.answer != null)
            {
                render.answer.text = answer;
            }

            // Adds the highlight only for the chosen row; other rows keep their current
            // visibility.
            if(mySelection == i)
            {
                Utility.Show(render.selection.gameObject, true);
            }
            
        }
    }

    /// <summary>
    /// Each row's share is its count over the total of all three, e.g. counts 2, 1, 1 give 50%,
    /// 25%, 25% and bar values 0.5, 0.25, 0.25. A zero total shows 0% everywhere instead of
    /// dividing by zero.
    /// </summary>
    private void ShowResult(PuzzleResultVO info)
    {
        //select value 
        float select = 0;
        float all = info.nSelect1Cnt + info.nSelect2Cnt + info.nSelect3Cnt;
        int curIndex = info.nAnswer - 1;
        int count = renderNum;
        for (int i = 0; i < count; i++)
        {
            if(i == 0)
            {
                select = info.nSelect1Cnt;
            }
            else if( i == 1)
            {
                select = info.nSelect2Cnt;
            }
            else 
            {
                select = info.nSelect3Cnt;
            }
            AnchorQARender render = renders[i];
            Utility.Show(render.selection.gameObject, true);
            // All three bars are shown; only the player's row uses the selected sprite.
            render.selection.spriteName = (mySelection == i) ? "bar_1_selected" : "bar_1_unselected";
            float per = ((all == 0) ? 0 : (select / all));
            renders[i].percent.text = string.Format("{0}%", (per*100).ToString());
            render.progress.value = per;
            render.currectIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Starts one RoleManager request per winner ID; the RefData holders are not kept, and
    /// WaitForData reads the results from RoleManager's cache instead.
    /// </summary>
    private void ShowWinners()
    {
        Utility.Hide(AnswersPart);
        Utility.Show(WinnersPart, true);
        if(WinnerLabel != null)
        {
            WinnerLabel.text = LanguageManager.Get("AnchorQAAlert_3", SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.nWinnerCnt,
                SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.nMoney);
        }
        long length = SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.arrWinner.Count;
        for (int i = 0; i < length; i++)
        {
            RefData<PlayerPublicInfo> data = new RefData<PlayerPublicInfo>();
            long playerID = SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.arrWinner[i];
            StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(playerID, data));
        }
        StartCoroutine(WaitForData());

    }

    /// <summary>
    /// Polls once per frame until all winner info is cached, then fills the slots.
    /// </summary>
    IEnumerator WaitForData()
    {
        while (!checkWinnerData())
        {
            yield return null;
        }
        DoShowWinners();
    }

    private bool checkWinnerData()
    {
        if (arrWinner == null)
            return true;
        for (int i = 0, c = arrWinner.Count; i < c; ++i)
        {
            // The local player's own ID is skipped when checking the cache.
            if (arrWinner[i] == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                continue;
            if (SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(arrWinner[i]) == null)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Shows one slot per winner, up to the number of slots, hides the rest and repositions the
    /// table to lay out the visible ones.
    /// </summary>
    private void DoShowWinners()
    {
        int length = winnersRender.Count;
        for (int i = 0; i < length; i++)
        {
            if (i < arrWinner.Count)
            {
                Utility.Show(winnersRender[i].go, true);
                winnersRender[i].SetData(SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(arrWinner[i]));
            }
            else
            {
                Utility.Hide(winnersRender[i].go);
            }
        }
        if (WinnerTable != null)
            WinnerTable.Reposition();
    }

    /// <summary>
    /// Ignored when no choice was made this round, so a reply then leaves currect unchanged.
    /// </summary>
    void UpdateSelectResult(bool right)
    {
        if (mySelection == -1)
            return;
        currect = right;
    }

    /// <summary>
    /// Resets highlights, bars, percentages and tick icons for a new answer phase; the early return
    /// keeps them when replaying on enable.
    /// </summary>
    void ClearSelection()
    {
        //avoid some uncessery opts
        if (reback)
            return;
        int count = renders.Count;
        for (int i = 0; i < count; i++)
        {
            Utility.Hide(renders[i].selection.gameObject);
            renders[i].progress.value = 1f;
            renders[i].percent.text = string.Empty;
            Utility.Hide(renders[i].currectIcon.gameObject);
        }
        mySelection = -1;
        Utility.Hide(resultingObj);
    }

    /// <summary>
    /// The bar value is curQATime divided by timeLimit, e.g. 6.5 of 10 gives 0.65, and the label
    /// shows the value cast to int, here 6.
    /// </summary>
    void UpdateTime()
    {
        TimelimitPrograss.value = SingletonMonoBehaviour<AnchorProxy>.instance.curQATime
                                      / SingletonMonoBehaviour<AnchorProxy>.instance.timeLimit;
        TimeNum.text = ((int)SingletonMonoBehaviour<AnchorProxy>.instance.curQATime).ToString();
    }

    /// <summary>
    /// Accepts one click per round, and only while CanAnswer is set and the question is in the
    /// answer state. The row comes from the object name, e.g. Answer_2 gives index 2, and
    /// AnswerQuestion receives 3 because options are numbered from 1.
    /// </summary>
    void OnAnswerClick(GameObject go)
    {
        if (!AnchorProxy.CanAnswer || mySelection != -1 || SingletonMonoBehaviour<AnchorProxy>.instance.CurQuestionVO.state != PuzzleState.StateAnswer)
            return;
        int index = int.Parse(go.name.Split('_')[1]);
        int count = renderNum;
        for (int i = 0; i < count; i++)
        {
            if (index == i)
            {
                AnchorQARender render = renders[i];
                Utility.Show(render.selection.gameObject,true);
                render.selection.spriteName = "bar_1_selected";
            }
        }
        mySelection = index;
        StartCoroutine(SingletonMonoBehaviour<AnchorProxy>.instance.AnswerQuestion(index+1));
    }

    /// <summary>
    /// Removes the click handlers added in Awake and clears each winner slot.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        int RenderLength = renders.Count;
        for (int i = 0; i < RenderLength; i++)
        {
            UIEventListener.Get(renders[i].go).onClick -= OnAnswerClick;
        }
        int WinnerLength = winnersRender.Count;
        for (int i = 0; i < WinnerLength; i++)
        {
            winnersRender[i].Clear();
        }
    }
}

/// <summary>
/// Widgets of one answer row; selection and progress are components on the same child object.
/// </summary>
public class AnchorQARender
{
    public UILabel answer;
    public UISprite currectIcon;
    public UISprite bg;
    public GameObject go;
    public UISprite selection;
    public UILabel percent;
    public UIProgressBar progress;
}
