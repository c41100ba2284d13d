// Stands in for the Unity engine types that only the game's Lua binder
// (002_RALSAVO/src/SLua/BindUnity.cs) names: nothing in the game calls a member of them, so they
// are empty; their Lua wrappers bind them by reflection. BindUnity says AnimationClip derives
// from Motion.
namespace UnityEngine
{
    public class Motion : Object { }

    public class TrackedReference { }

    public enum AnimationBlendMode { }

    public enum AnimationPlayMode { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }
}
