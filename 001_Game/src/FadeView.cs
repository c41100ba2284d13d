/*
 * Fades a sprite by driving a TweenAlpha on spriteGO, which is found or added on first use. FadeIn
 * tweens alpha from 1 to 0 and FadeOut from 0 to 1, each restarting from its start value after an
 * optional delay.
 */
using UnityEngine;

public class FadeView : BaseDialogPanel {
    public GameObject spriteGO;
    public TweenAlpha alpha;

    private TweenAlpha GetTween() {
        // With no sprite, the cached tween is dropped and both fades do nothing.
        if (spriteGO == null) {
            alpha = null;

            return null;
        }

        if (alpha == null)
            alpha = spriteGO.GetComponent<TweenAlpha>();

        if (alpha == null)
            alpha = spriteGO.AddComponent<TweenAlpha>();


        return alpha;
    }

    public void FadeIn(float fDuration = 1.0f, float fDelay = 0f) {
        GetTween();

        if (alpha != null) {
            alpha.from = 1.0f;
            alpha.to = 0.0f;
            alpha.delay = fDelay;
            alpha.duration = fDuration;
            alpha.ResetToBeginning();
            alpha.PlayForward();
        }
    }

    public void FadeOut(float fDuration = 1.0f, float fDelay = 0f) {
        GetTween();

        if (alpha != null) {
            alpha.from = 0.0f;
            alpha.to = 1.0f;
            alpha.delay = fDelay;
            alpha.duration = fDuration;
            alpha.ResetToBeginning();
            alpha.PlayForward();
        }
    }
}
