/*
 * Shows a platform-specific logo when the role manager's publisher matches this component's
 * publisher string, and hides the object otherwise. Start reads the platform id from the role
 * manager, SetPlatform finds the matching entry in datas and swaps the material texture, then the
 * component removes itself.
 */
using UnityEngine;

/// <summary>
/// Platform logo.
/// </summary>
public class PlatformLogo : MonoBehaviour
{
    #region Fields

    /// <summary>
    /// Данные.
    /// </summary>
    public PlatformLogoData[] datas;

    /// <summary>
    /// Platform identifier.
    /// </summary>
    public int platformId;

    /// <summary>
    /// Name of the texture.
    /// </summary>
    public string textureName = "_MainTex";

    public string publisher = "galvanex";

    #endregion

    #region Methodss

    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start()
    {
        if (SingletonMonoBehaviour<RoleManager>.hasInstance())
        {
            if (publisher == SingletonMonoBehaviour<RoleManager>.instance.mPublisher)
            {
                // int.Parse throws if mPlatFormId is not a whole number, and the Destroy below is
                // then skipped.
                platformId = int.Parse(SingletonMonoBehaviour<RoleManager>.instance.mPlatFormId);
                SetPlatform(platformId);
            }
            else
            {
                Utility.Hide(gameObject);
            }
        }
        else {
            Utility.Hide(gameObject);
        }

        Destroy(this);
    }

    /// <summary>
    /// Sets the platform.
    /// </summary>
    /// <param name="id">Identifier.</param>
    public void SetPlatform(int id)
    {
        bool flag = false;
        foreach (PlatformLogoData platformLogoData in this.datas)
        {
            if (platformLogoData.platformId == id)
            {
                flag = true;
                Renderer component = base.gameObject.GetComponent<Renderer>();
                if (component != null)
                {
                    // Reading material gives this renderer its own material copy, so other objects
                    // that share the material keep their texture.
                    component.material.SetTexture(this.textureName, platformLogoData.logo);
                }
                break;
            }
        }

        // The object stays visible only when some entry matched; an id with no entry hides it, and
        // a match with no Renderer still leaves it shown.
        base.gameObject.SetActive(flag);
    }

    #endregion
}
