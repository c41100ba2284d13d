/*
 * Drives NGUI quiz widgets: AnswerBox is a reusable question card, and AnswerPanel is a full
 * dialog with its own exit and help buttons. At Awake, each one finds its option children by
 * numbered transform names and keeps them in m_Options, with each option's index stored in
 * UserData. Click handlers read that stored index back and pass it to the select callbacks.
 * Callers are expected to call ResetOptions, then SetOption for each option to show, then
 * SetOptionResult to mark answers. While it is enabled, AnswerPanel also calls
 * Action_UpdateChainTask once per second.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using LitJson;
using sdolib;
using RALSAVO;

/// <summary>
/// Groups a box with the question and result data for one ask; option starts at -1, which lies
/// outside every index SetOption accepts.
/// </summary>
public class AnswerVo
{
    public AnswerBox box;
    public long askRole;
    public QuestionResult resultx;
    public QuestionInfo question;
    public int option = -1;
}

public class AnswerBox : MonoBehaviour
{
    /// <summary>
    /// Receives the box, the chatId that SetQuestionInfo stored on the box, and the clicked option
    /// index.
    /// </summary>
    public Action<AnswerBox, int, int> Action_OptionSelect;

    public UILabel m_Title;
    public UILabel m_Desc;
    public UITexture m_Icon;
    public UISprite m_Rarity;
    public GameObject m_IconRoot;
    public UILabel m_Hint;
    public UITable m_OptionsTable;
    private List<AnswerOption> m_Options = new List<AnswerOption>();

    private void InitOption()
    {
        // Looks up children named "1", "2", ... and stops at the first name that is missing, so
        // 1000 is only an upper bound. For example, children 1 to 4 give options with indices 0 to
        // 3.
        for (int i = 0; i < 1000; i++)
        {
            Transform opRoot = transform.Find("content/table/" + (i + 1));
            if (opRoot == null)
                break;

            AnswerOption op = new AnswerOption();
            op.index = i;
            op.root = opRoot.GetComponent<UISprite>();
            op.text = opRoot.Find("text").GetComponent<UILabel>();
            op.result = opRoot.Find("result").GetComponent<UISprite>();
            op.result.gameObject.SetActive(false);

            // The index is kept on the option's GameObject, and the handler reads it when the
            // click happens.
            UserData.Get(op.root.gameObject).obj = i;
            m_Options.Add(op);

            UIEventListener.Get(op.root.gameObject).onClick = (GameObject go) =>
            {
                // This is the chatId written by SetQuestionInfo, not a position of the box in any
                // list.
                int boxIndex = (int)UserData.Get(gameObject).obj;
                int opIndex = (int)UserData.Get(op.root.gameObject).obj;

                if (Action_OptionSelect != null)
                    Action_OptionSelect(this, boxIndex, opIndex);
            };
        }
    }

    /// <summary>
    /// Hides every option and its result mark, so only options re-shown by SetOption stay visible.
    /// </summary>
    public void ResetOptions()
    {
        for (int i = 0; i < m_Options.Count; i++)
        {
            m_Options[i].root.gameObject.SetActive(false);
            m_Options[i].result.gameObject.SetActive(false);
        }
    }

    public void SetOption(int index, string text)
    {
        // An index outside the discovered options is ignored without any error.
        if (index < 0 || index >= m_Options.Count)
            return;

        m_Options[index].root.gameObject.SetActive(true);
        m_Options[index].text.text = text;
        // Rewrites the same index that InitOption stored, so the click handler keeps reporting
        // this slot.
        UserData.Get(m_Options[index].root.gameObject).obj = index;
    }

    public void SetOptionResult(int index, QuestionResult result)
    {
        if (index < 0 || index >= m_Options.Count)
            return;

        // Both correct-selected results show "right" and FalseSelected shows "wrong"; any other
        // result hides the mark.
        if (result == QuestionResult.QuestionResult_CorrectSelected ||
            result == QuestionResult.QuestionResult_TargetCorrectSelected)
        {
            m_Options[index].result.spriteName = "right";
            m_Options[index].result.gameObject.SetActive(true);
        }
        else if (result == QuestionResult.QuestionResult_FalseSelected)
        {
            m_Options[index].result.spriteName = "wrong";
            m_Options[index].result.gameObject.SetActive(true);
        }
        else
        {
            m_Options[index].result.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stores chatId on the box for the click handler, and itemId on the icon object only when an
    /// icon path is given.
    /// </summary>
    public void SetQuestionInfo(int chatId, string title, string desc, string icon = null, string rarity = null, uint itemId = 0)
    {
        UserData.Get(gameObject).obj = chatId;

        m_Title.text = title;
        m_Desc.text = desc;
        // A null or empty icon hides the icon root and leaves the previous texture and itemId in
        // place.
        if (m_IconRoot != null)
            m_IconRoot.SetActive(!string.IsNullOrEmpty(icon));
        if (m_Icon != null && !string.IsNullOrEmpty(icon))
        {
            NGUIUtil.SetUITexturePath(m_Icon, icon);
            UserData.Get(m_Icon.gameObject).obj = itemId;
        }
        // Lays the table out again after new text may have changed the option sizes.
        RepositionX();
    }
    
    public void SetHint(string hint)
    {
        m_Hint.text = hint;
    }

    public void RepositionX()
    {
        m_OptionsTable.Reposition();
    }

    void Awake()
    {
        InitOption();
    }

    void Update()
    {

    }

}

public class AnswerOption
{
    public int index;
    public UISprite root;
    public UILabel text;
    public UISprite result;
}

public class AnswerPanel : BaseDialogPanel
{
    /// <summary>
    /// Static hooks, so every AnswerPanel instance shares the same handlers.
    /// </summary>
    public static Action Action_Exit;
    public static Action Action_Help;
    public GameObject m_Exit;
    public GameObject m_Help;
    public GameObject m_TapPos1;
    public GameObject m_TapPos2;
    public GameObject m_AvatarTap;
    /// <summary>
    /// Unlike AnswerBox, this callback gets only the option index, with no box or chat id.
    /// </summary>
    public static Action<int> Action_OptionSelect;
    public static Action<AnswerPanel> Action_UpdateChainTask;

    public UITable m_OptionsTable;
    public UIShow3D m_Show3D;

    public UILabel m_Title;
     public UILabel m_Timer;
     public UILabel m_Progress;

    private List<AnswerOption> m_Options = new List<AnswerOption>();

    public void InitWidgets()
    {
        // Running InitOption a second time would append the options to m_Options again.
        if (m_Inited)
            return;

        UIEventListener.Get(m_Exit).onClick = (GameObject go) =>
        {
            // Exit calls Action_Exit before the panel closes.
            if (Action_Exit != null)
                Action_Exit();

            Close();
        };
        
        UIEventListener.Get(m_Help).onClick = (GameObject go) =>
        {
            if (Action_Help != null)
                Action_Help();
        };

        InitOption();

        m_Inited = true;
    }

    private void InitOption()
    {
        for (int i = 0; i < 1000; i++)
        {
            // Uses the same numbered-child discovery as AnswerBox, under content/options/table.
            Transform opRoot = transform.Find("content/options/table/" + (i + 1));
            if (opRoot == null)
                break;

            AnswerOption op = new AnswerOption();
            op.index = i;
            op.root = opRoot.GetComponent<UISprite>();
            op.text = opRoot.Find("text").GetComponent<UILabel>();
            op.result = opRoot.Find("result").GetComponent<UISprite>();
            op.result.gameObject.SetActive(false);

            UserData.Get(op.root.gameObject).obj = i;
            m_Options.Add(op);

            UIEventListener.Get(op.root.gameObject).onClick = (GameObject go) =>
            {
                int i1 = (int)UserData.Get(op.root.gameObject).obj;

                if (Action_OptionSelect != null)
                    Action_OptionSelect(i1);
            };
        }
    }

    public void SetHelpGray(bool gray)
    {
        UIGrayWidget.Get(m_Help).Gray = gray;
    }

    public void ResetOptions()
    {
        for(int i = 0; i < m_Options.Count; i++)
        {
            m_Options[i].root.gameObject.SetActive(false);
            m_Options[i].result.gameObject.SetActive(false);
        }
    }

    public void SetOption(int index, string text)
    {
        if (index < 0 || index >= m_Options.Count)
            return;

        m_Options[index].root.gameObject.SetActive(true);
        m_Options[index].text.text = text;
        UserData.Get(m_Options[index].root.gameObject).obj = index;
    }

    public void SetOptionResult(int index, bool result)
    {
        if (index < 0 || index >= m_Options.Count)
            return;

        // The mark is always shown: true gives "right" and false gives "wrong"; only ResetOptions
        // hides it.
        m_Options[index].result.gameObject.SetActive(true);
        m_Options[index].result.spriteName = result ? "right" : "wrong";
    }

    public void SetTitle(string question)
    {
        m_Title.text = question;
    }

    public void SetTimer(string time)
    {
        m_Timer.text = time;
    }

    public void SetProgress(string progress)
    {
        m_Progress.text = progress;
    }


    public void SetAvatarShowActive(bool active)
    {
        m_Show3D.gameObject.SetActive(active);
        // With the avatar shown, the tap marker moves to TapPos2, table padding becomes 10 and
        // options are 212 wide. With it hidden, the marker uses TapPos1, padding is 45 and options
        // are 320 wide.
        m_AvatarTap.transform.localPosition = active ? m_TapPos2.transform.localPosition : m_TapPos1.transform.localPosition;
        m_OptionsTable.padding.x = active ? 10 : 45;
        for(int i = 0; i < m_Options.Count; i++)
         {
             m_Options[i].root.width = active ? 212 : 320;
         }
        // The table is hidden here and shown again at the end of the frame by RepositionTablex, so
        // Reposition runs after the new widths take effect.
        m_OptionsTable.gameObject.SetActive(false);
        StartCoroutine(RepositionTablex());
    }

    IEnumerator RepositionTablex()
    {
        yield return new WaitForEndOfFrame();
        m_OptionsTable.gameObject.SetActive(true);
        m_OptionsTable.Reposition();
    }

    protected override void Awake()
    {
        InitWidgets();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Every enable starts a new polling coroutine.
        StartCoroutine(RefreshUpdateChainTaskx(1.0f));
    }

    /// <summary>
    /// Loops with no exit of its own, calling the hook every dDelay seconds until Unity stops the
    /// coroutine.
    /// </summary>
    IEnumerator RefreshUpdateChainTaskx(float dDelay)
    {
        while (true)
        {
            yield return new WaitForSeconds(dDelay);
            if (Action_UpdateChainTask != null)
                Action_UpdateChainTask(this);
        }
    }
}
