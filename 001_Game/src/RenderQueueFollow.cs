using UnityEngine;

/// <summary>
/// Draws the renderers under this object (effects over a UI row) just after the UI widget they
/// follow, so they stay above it: their render queue is the widget's queue plus offset.
/// </summary>
public class RenderQueueFollow : MonoBehaviour
{
    public UIWidget target;
    public int offset = 1;

    void LateUpdate()
    {
        if (target == null || target.drawCall == null)
        {
            return;
        }
        int queue = target.drawCall.renderQueue + offset;
        foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material m in r.materials)
            {
                if (m != null)
                {
                    m.renderQueue = queue;
                }
            }
        }
    }
}
