using UnityEngine;

/// <summary>
/// The miss effect of an AU key row: play restarts the tweens under it.
/// </summary>
public class MissEffect : MonoBehaviour
{
    public void play()
    {
        gameObject.SetActive(true);
        foreach (UITweener tweener in GetComponentsInChildren<UITweener>(true))
        {
            tweener.ResetToBeginning();
            tweener.PlayForward();
        }
    }
}
