// Stands in for the NGUI UI plug-in: NGUITools (object helpers and UI sound), NGUIMath (math
// helpers) and NGUIText (colour encoding for text markup).
using UnityEngine;

public static class NGUITools
{
    static float mSoundVolume = 1f;
    static bool mLoaded;
    static AudioSource mSource;
    // Set by the game to silence UI sounds.
    public static bool mPauseSound;

    // UI sound volume, kept in the player preferences.
    public static float soundVolume
    {
        get { if (!mLoaded) { mLoaded = true; mSoundVolume = PlayerPrefs.GetFloat("Sound", 1f); } return mSoundVolume; }
        set { if (mSoundVolume != value) { mLoaded = true; mSoundVolume = value; PlayerPrefs.SetFloat("Sound", value); } }
    }

    /// <summary>
    /// NGUI plays UI sounds through an AudioSource on the scene's AudioListener object, and adds a
    /// listener to the main camera when it finds none. This stub instead creates one GameObject of
    /// its own, keeps it across scene loads, and plays every clip through that object's
    /// AudioSource.
    /// </summary>
    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        volume *= soundVolume;
        if (clip == null || mPauseSound || volume <= 0.01f) return null;
        if (mSource == null)
        {
            GameObject go = new GameObject("NGUI Sound");
            Object.DontDestroyOnLoad(go);
            mSource = go.AddComponent<AudioSource>();
        }
        mSource.pitch = pitch;
        mSource.PlayOneShot(clip, volume);
        return mSource;
    }

    // A copy of prefab under parent, with identity local position, rotation and scale.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        Attach(parent, go);
        return go;
    }

    static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null) return;
        Transform t = go.transform;
        t.SetParent(parent.transform, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    public static T FindInParents<T>(GameObject go) where T : Component { return go == null ? null : go.GetComponentInParent<T>(); }
    public static T FindInParents<T>(Transform trans) where T : Component { return trans == null ? null : trans.GetComponentInParent<T>(); }

    public static bool IsChild(Transform parent, Transform child)
    {
        for (; child != null; child = child.parent) if (child == parent) return true;
        return false;
    }

    public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }
    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }
}

public static class NGUIMath
{
    public static float Lerp(float from, float to, float factor) { return from * (1f - factor) + to * factor; }

    // 0xRRGGBBAA packed in an int, and back.
    public static int ColorToInt(Color c)
    {
        int r = Mathf.RoundToInt(c.r * 255f), g = Mathf.RoundToInt(c.g * 255f), b = Mathf.RoundToInt(c.b * 255f), a = Mathf.RoundToInt(c.a * 255f);
        return (r << 24) | (g << 16) | (b << 8) | a;
    }

    public static Color IntToColor(int val)
    {
        float inv = 1f / 255f;
        return new Color(((val >> 24) & 0xFF) * inv, ((val >> 16) & 0xFF) * inv, ((val >> 8) & 0xFF) * inv, (val & 0xFF) * inv);
    }

    // x: 0 left, 0.5 centre, 1 right; y: 0 bottom, 0.5 centre, 1 top.
    internal static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    // Bounds of the active widgets under content, in relativeTo's space.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        Bounds b = new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        if (content == null || relativeTo == null) return b;
        foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(false))
        {
            if (!w.enabled) continue;
            foreach (Vector3 c in w.worldCorners)
            {
                Vector3 p = relativeTo.InverseTransformPoint(c);
                if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
                else b.Encapsulate(p);
            }
        }
        return b;
    }
}

public static partial class NGUIText
{
    // "RRGGBB" of a colour.
    public static string EncodeColor24(Color c) { return ((NGUIMath.ColorToInt(c) >> 8) & 0xFFFFFF).ToString("X6"); }
}
