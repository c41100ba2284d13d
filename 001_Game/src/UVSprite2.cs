using UnityEngine;

/// <summary>
/// Plays a texture sheet (rows x columns frames at fps) on its renderer's material by moving the
/// texture offset; a suit piece copies it onto the renderer made for the wearer.
/// </summary>
public class UVSprite2 : MonoBehaviour
{
    public int columns = 1;
    public int rows = 1;
    public float fps = 10f;
    public bool loop = true;
    public string textureName = "_MainTex";

    Renderer mRenderer;
    float mTime;

    public void Copy(UVSprite2 other)
    {
        if (other == null)
            return;
        columns = other.columns;
        rows = other.rows;
        fps = other.fps;
        loop = other.loop;
        textureName = other.textureName;
    }

    void Start()
    {
        mRenderer = GetComponent<Renderer>();
        if (mRenderer != null && mRenderer.material != null)
        {
            mRenderer.material.SetTextureScale(textureName, new Vector2(1f / Mathf.Max(1, columns), 1f / Mathf.Max(1, rows)));
        }
    }

    void Update()
    {
        if (mRenderer == null || mRenderer.material == null)
            return;
        int count = Mathf.Max(1, columns) * Mathf.Max(1, rows);
        mTime += Time.deltaTime;
        int frame = (int)(mTime * fps);
        frame = loop ? frame % count : Mathf.Min(frame, count - 1);
        int col = frame % Mathf.Max(1, columns);
        int row = frame / Mathf.Max(1, columns);
        mRenderer.material.SetTextureOffset(textureName, new Vector2((float)col / Mathf.Max(1, columns), 1f - (float)(row + 1) / Mathf.Max(1, rows)));
    }
}
