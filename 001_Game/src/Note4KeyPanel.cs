using UnityEngine;

/// <summary>
/// The 4-key play type's panel (see Note4KeyManager): the camera its notes are seen and touched through, the
/// hit target of each lane (a box that the note's check casts the player's touches onto), the height the
/// notes come from, the note each key runs as, the last key's grade and the combo.
/// </summary>
public class Note4KeyPanel : BasePanel
{
    public Camera notesCamera;
    /// <summary>The lanes' hit targets, each named after its Key4.KeyPos.</summary>
    public Transform m_Lanes;
    public Transform m_Top;
    public LongNote4Key m_Note;
    public UISprite m_Result;
    public UILabel ComboLabel;

    void Start()
    {
        m_Note.gameObject.SetActive(false);
    }

    public Transform Lane(Key4.KeyPos pos)
    {
        return m_Lanes.Find(pos.ToString());
    }

    public LongNote4Key AddNote(string name)
    {
        GameObject go = NGUITools.AddChild(gameObject, m_Note.gameObject);
        go.name = name;
        go.SetActive(true);
        return go.GetComponent<LongNote4Key>();
    }

    public void ShowResult(CheckType type, int combo)
    {
        m_Result.spriteName = type.ToString().ToLower();
        ComboLabel.text = combo.ToString();
    }
}
