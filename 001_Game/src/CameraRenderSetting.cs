using UnityEngine;

/// <summary>
/// Render settings of one camera: while the camera renders, the scene's ambient light is its
/// ambientColor (e.g. a dialogue speaker lit bright on entering and dark on leaving).
/// </summary>
[RequireComponent(typeof(Camera))]
public class CameraRenderSetting : MonoBehaviour
{
    public Color ambientColor = Color.white;

    private Color mSavedAmbient;

    void OnPreRender()
    {
        mSavedAmbient = RenderSettings.ambientLight;
        RenderSettings.ambientLight = ambientColor;
    }

    void OnPostRender()
    {
        RenderSettings.ambientLight = mSavedAmbient;
    }
}
