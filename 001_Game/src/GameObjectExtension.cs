using UnityEngine;

/// <summary>
/// Show, Hide and IsVisible for game objects (activate, deactivate, active).
/// </summary>
public static class GameObjectExtension
{
    public static void Show(this GameObject go)
    {
        go.SetActive(true);
    }

    public static void Hide(this GameObject go)
    {
        go.SetActive(false);
    }

    public static bool IsVisible(this GameObject go)
    {
        return go.activeSelf;
    }
}
