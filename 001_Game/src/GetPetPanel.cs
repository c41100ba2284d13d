using System;
using UnityEngine;

/// <summary>
/// The panel shown when an egg hatches: the new pet in 3D, its rarity and a name box; confirming sends
/// the name through Action_Decide, and the panel closes once the name is accepted (decideName).
/// </summary>
public class GetPetPanel : BaseDialogPanel
{
    public UIShow3D m_Show3D;
    public UIInput Input;
    public UILabel RarityLabel;
    public GameObject m_DecideBtn;

    public static Action<string> Action_Decide;

    private SpritePet m_Pet;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_DecideBtn).onClick = (GameObject go) =>
        {
            string name = Input.value.Trim();
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            if (Action_Decide != null)
            {
                Action_Decide(name);
            }
        };
    }

    /// <summary>Shows the hatched pet in the panel's 3D view.</summary>
    public void instancePet(SpritePetTable.TKey key)
    {
        if (m_Pet != null)
        {
            Destroy(m_Pet.gameObject);
        }
        m_Pet = Singleton<SpritePetManager>.instance.CreatePet(key, m_Show3D.layer, 0, m_Show3D.target, false);
    }

    /// <summary>The server took the name: the panel is done.</summary>
    public void decideName()
    {
        Close();
    }
}
