using UnityEngine;

/// <summary>
/// A creature of the monster table in the 3D world: its model under EntityRoot, its body clips
/// (Anim) and its face clips played by name from AnimationManager's other clips.
/// </summary>
public class Monster : Entity
{
    /// <summary>Plays clips by name; a clip is loaded and added as a state when first asked.</summary>
    public class AnimController : BaseAnimationController
    {
        private void Awake()
        {
            SetLayerCount(3);
            AddAnimationComponent();
        }

        public void LoadAnimationClip(string name)
        {
            if (GetAnimationState(name) != null)
            {
                return;
            }
            SingletonMonoBehaviour<AnimationManager>.instance.LoadOtherAnimationClip(name);
            AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(name);
            if (clip != null)
            {
                AddAnimationState(name, clip);
            }
        }

        public void Play(string name, int layer, PlayMode playMode, float fadeInTime, float speed)
        {
            LoadAnimationClip(name);
            PlayAnimation(name, layer, 0f, fadeInTime, playMode);
            SetSpeed(GetAnimationState(name), speed);
        }
    }

    public MonsterReader.TInfo info;

    public AnimController Anim;

    public AnimController FaceAnim;

    /// <summary>The face clip the monster returns to.</summary>
    public string faceIdle = string.Empty;

    /// <summary>Makes the monster of the id on the layer: its model, and its face under the model's "face" object.</summary>
    public void Init(int id, int layer)
    {
        info = Singleton<MonsterReader>.instance.GetItem(new MonsterReader.TKey(id));
        if (info == null)
        {
            return;
        }
        GameObject model = Resources.Load<GameObject>(info.model);
        EntityRoot = Utility.Attach(gameObject, model != null ? (GameObject)Instantiate(model) : new GameObject(info.name));
        EntityRoot.name = info.model;
        foreach (Transform t in EntityRoot.GetComponentsInChildren<Transform>(true))
        {
            t.gameObject.layer = layer;
        }
        CollectBones();
        Anim = EntityRoot.AddComponent<AnimController>();
        Transform face = AvatarTool.FindChildByName(EntityRoot.transform, "face");
        FaceAnim = (face != null ? face.gameObject : EntityRoot).AddComponent<AnimController>();
        faceIdle = info.faceIdle;
        if (!string.IsNullOrEmpty(faceIdle))
        {
            FaceAnim.Play(faceIdle, 0, PlayMode.StopSameLayer, 0f, 1f);
        }
    }

    public void PlayAnimation(string name, int layer, int playMode, float fadeInTime, float speed = 1f)
    {
        if (Anim != null)
        {
            Anim.Play(name, layer, (PlayMode)playMode, fadeInTime, speed);
        }
    }

    /// <summary>Plays the face clip once, then the face goes back to its idle clip after stayTime.</summary>
    public void PlayFaceAnimation(string name, int layer, float fadeInTime, float fadeOutTime, float stayTime)
    {
        if (FaceAnim == null)
        {
            return;
        }
        FaceAnim.Play(name, layer, PlayMode.StopSameLayer, fadeInTime, 1f);
        CancelInvoke("BackToFaceIdle");
        if (!string.IsNullOrEmpty(faceIdle))
        {
            AnimationState state = FaceAnim.theAnim != null ? FaceAnim.theAnim[name] : null;
            Invoke("BackToFaceIdle", (state != null ? state.length : 0f) + stayTime);
        }
    }

    /// <summary>The clip becomes the face's idle and plays now.</summary>
    public void SetFaceIdleAndPlay(string name)
    {
        faceIdle = name;
        if (FaceAnim != null)
        {
            FaceAnim.Play(name, 0, PlayMode.StopSameLayer, 0.1f, 1f);
        }
    }

    private void BackToFaceIdle()
    {
        FaceAnim.Play(faceIdle, 0, PlayMode.StopSameLayer, 0.1f, 1f);
    }
}
