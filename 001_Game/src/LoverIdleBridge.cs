using UnityEngine;

/// <summary>
/// Shows the player and the partner side by side in the profile view, idling, with the keepsake
/// effect (loverTokenEffectId) played between them.
/// </summary>
public class LoverIdleBridge : MonoBehaviour
{
    /// <summary>Half the distance between the two models.</summary>
    public float halfDistance = 0.35f;

    public Player player1;
    public Player player2;
    public int loverTokenEffectId = EffectManager.InvalidId;

    private int m_EffectIndex = EffectManager.InvalidIndex;

    /// <summary>Puts the pair in place, lets both idle and starts the keepsake effect.</summary>
    public void Play()
    {
        if (player1 == null || player2 == null)
            return;
        Place(player1, -halfDistance);
        Place(player2, halfDistance);
        player1.Idle();
        player2.Idle();
        PlayLoverTokenEffect();
    }

    /// <summary>Replaces the running keepsake effect with the one loverTokenEffectId names (none for InvalidId).</summary>
    public void PlayLoverTokenEffect()
    {
        StopEffect();
        if (loverTokenEffectId == EffectManager.InvalidId || player1 == null || player2 == null)
            return;
        m_EffectIndex = EffectManager.instance.PlayEffect(loverTokenEffectId, player1.gameObject, player2.gameObject, player1.gameObject.layer);
    }

    public void StopEffect()
    {
        if (m_EffectIndex == EffectManager.InvalidIndex)
            return;
        EffectManager.instance.RemoveEffect(m_EffectIndex);
        m_EffectIndex = EffectManager.InvalidIndex;
    }

    private static void Place(Player player, float x)
    {
        Vector3 pos = player.transform.localPosition;
        player.transform.localPosition = new Vector3(x, pos.y, pos.z);
    }
}
