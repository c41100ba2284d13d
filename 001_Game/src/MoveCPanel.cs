using UnityEngine;

/// <summary>
/// The MoveC rounds' panel (the OSU play type's, see OSUGamePlayManager): a tap on the screen is the
/// player's key (MoveCManager.HitKey, "call this to judge a key"); it shows the key of the round being
/// played until it is judged, the key's grade and the combo.
/// </summary>
public class MoveCPanel : BasePanel
{
    /// <summary>The key to hit, shown from its round's start until it is judged.</summary>
    public UISprite m_Key;
    public UISprite m_Result;
    public UILabel ComboLabel;

    private MoveCManager Core
    {
        get { return SingletonBehaviour<MoveCManager>.instance; }
    }

    void Start()
    {
        m_Key.gameObject.SetActive(false);
        Core.RoundStart += RoundStart;
        Core.RoundResult += RoundResult;
        Core.ComboChange += ComboChange;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (Core != null)
        {
            Core.RoundStart -= RoundStart;
            Core.RoundResult -= RoundResult;
            Core.ComboChange -= ComboChange;
        }
    }

    void Update()
    {
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
        {
            Core.HitKey(MoveC.KeyValue.enmKeyValue_Normal);
        }
    }

    void RoundStart(MoveC.PlayRound round)
    {
        if (round.Type == MoveC.PlayRound.RoundType.Normal)
        {
            m_Key.gameObject.SetActive(true);
        }
    }

    void RoundResult(CheckType type, MoveC.PlayRound.RoundKeyInfo key)
    {
        m_Key.gameObject.SetActive(false);
        m_Result.spriteName = type.ToString().ToLower();
    }

    void ComboChange(int combo)
    {
        ComboLabel.text = combo.ToString();
    }
}
