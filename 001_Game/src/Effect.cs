using UnityEngine;

/// <summary>
/// An effect played by EffectManager: knows its play index, its user and target(s), may run a Lua
/// script on itself, puts its parts under it, and after destroyTime seconds (0:
/// until stopped) tells EffectManager it has ended.
/// </summary>
public class Effect : MonoBehaviour
{
    /// <summary>Seconds the effect lasts; 0 or less: until it is stopped.</summary>
    public float destroyTime = 0f;

    /// <summary>Part prefabs put under the effect by AddAssets.</summary>
    public GameObject[] assets = new GameObject[0];

    public int index { get; private set; }
    public GameObject user { get; private set; }
    public GameObject target { get; private set; }
    public GameObject[] targets { get; private set; }

    private LuaComponet mLua;
    private bool mAssetsAdded;
    private float mLeft;

    public void SetIndex(int nIndex)
    {
        index = nIndex;
    }

    /// <summary>The effect starts where its user stands.</summary>
    public void SetUser(GameObject go)
    {
        user = go;
        if (user != null)
        {
            transform.position = user.transform.position;
            transform.rotation = user.transform.rotation;
        }
    }

    public void SetTarget(GameObject go)
    {
        target = go;
    }

    public void SetTargets(GameObject[] gos)
    {
        targets = gos;
    }

    /// <summary>Runs the Lua script at the path on the effect, with go, user, target, targets and index set.</summary>
    public void DoScript(string script)
    {
        if (string.IsNullOrEmpty(script))
            return;
        if (mLua == null)
        {
            mLua = gameObject.GetComponent<LuaComponet>();
            if (mLua == null)
                mLua = gameObject.AddComponent<LuaComponet>();
            mLua.Init();
        }
        if (!mLua.SetLuaPath(script))
            return;
        mLua.SetProperty("user", user);
        mLua.SetProperty("target", target);
        mLua.SetProperty("targets", targets);
        // The script's Start runs after these are set.
        mLua.SetProperty("index", index);
    }

    /// <summary>Puts a copy of each part under the effect, once, on the effect's layer.</summary>
    public void AddAssets()
    {
        if (mAssetsAdded)
            return;
        mAssetsAdded = true;
        foreach (GameObject asset in assets)
        {
            if (asset == null)
                continue;
            GameObject part = Object.Instantiate(asset);
            Utility.Attach(gameObject, part);
            part.transform.localPosition = asset.transform.localPosition;
            part.transform.localRotation = asset.transform.localRotation;
            part.transform.localScale = asset.transform.localScale;
            CSTransform.SetLayer(part, gameObject.layer, true);
        }
    }

    void Start()
    {
        mLeft = destroyTime;
    }

    void Update()
    {
        if (destroyTime <= 0f || mLeft <= 0f)
            return;
        mLeft -= Time.deltaTime;
        if (mLeft <= 0f && SingletonMonoBehaviour<EffectManager>.hasInstance())
        {
            SingletonMonoBehaviour<EffectManager>.instance.OnEffectEnd(index);
        }
    }
}
