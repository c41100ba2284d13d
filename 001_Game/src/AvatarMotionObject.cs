using UnityEngine;

/// <summary>
/// Put on a part of an item's model that plays an action of its own (the Animation clip of that
/// name) when the avatar plays a motion action.
/// </summary>
public class AvatarMotionObject : MonoBehaviour
{
    private Animation anim;

    public void Init()
    {
        anim = GetComponent<Animation>();
    }

    public void doAction(string actionName)
    {
        if (anim != null && anim[actionName] != null)
        {
            anim.Play(actionName);
        }
    }

    public void stopAction(string actionName)
    {
        if (anim != null && anim[actionName] != null)
        {
            anim.Stop(actionName);
        }
    }
}
