using UnityEngine;

/// <summary>
/// Puts the materials of the renderers under this object (effects over NGUI widgets) into a
/// chosen render queue, so they draw in front of or behind the UI.
/// </summary>
public class RenderQueueControl : MonoBehaviour
{
    public int renderQueue = 3000;

    private void Start()
    {
        Apply();
    }

    public void Apply()
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material m in r.materials)
            {
                m.renderQueue = renderQueue;
            }
        }
    }
}
