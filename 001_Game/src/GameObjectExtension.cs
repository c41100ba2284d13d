using UnityEngine;

/// <summary>
/// Show and Hide for game objects (activate and deactivate).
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
}
