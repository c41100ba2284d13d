using UnityEngine;

/// <summary>
/// The shadow of one foot: it stays under footBone, and shrinks and fades as the foot rises above
/// the ground (maxHeight and above: smallest).
/// </summary>
public class FootShadowController : MonoBehaviour
{
    public Transform footBone;
    public float maxHeight = 0.3f;
    public float minScale = 0.5f;

    Vector3 mScale = Vector3.one;
    Renderer mRenderer;

    void Start()
    {
        mScale = transform.localScale;
        mRenderer = GetComponent<Renderer>();
    }

    void LateUpdate()
    {
        if (footBone == null)
            return;
        Vector3 pos = footBone.position;
        float height = Mathf.Clamp(pos.y - transform.position.y, 0f, maxHeight);
        float rate = maxHeight > 0 ? 1f - height / maxHeight : 1f;
        transform.position = new Vector3(pos.x, transform.position.y, pos.z);
        transform.localScale = mScale * Mathf.Lerp(minScale, 1f, rate);
        if (mRenderer != null && mRenderer.material != null)
        {
            Color c = mRenderer.material.color;
            c.a = rate;
            mRenderer.material.color = c;
        }
    }
}
