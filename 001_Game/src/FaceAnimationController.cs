using UnityEngine;

/// <summary>
/// Plays an actor's face (expression) clips by animation id, as ActorAnimationController does for
/// the body, with the face clips of AnimationManager.
/// </summary>
public class FaceAnimationController : ActorAnimationController
{
    protected override string ClipName(int id)
    {
        return "face_" + id;
    }

    protected override AnimationClip FindClip(int id)
    {
        if (!SingletonMonoBehaviour<AnimationManager>.hasInstance())
            return null;
        return SingletonMonoBehaviour<AnimationManager>.instance.GetFaceAnimationClip(id, mGender);
    }

    protected override void LoadClip(int id)
    {
        if (SingletonMonoBehaviour<AnimationManager>.hasInstance())
            SingletonMonoBehaviour<AnimationManager>.instance.LoadFaceAnimationClip(id, mGender);
    }
}
