/*
 * Keeps at most one pending role look-up per game object in the loadings map. SetForObject cancels
 * any earlier look-up for the same object, starts LoadRole on RoleManager, removes its entry when
 * the result arrives, and applies the result only if the object still exists. LoadRole waits for
 * RoleManager.GetRolePublicInfo to fill a RefData, then hands over the data, which may be null.
 * The name, level, gender, VIP and photo setters are callbacks on that path; the texture, camera
 * and grid helpers are single direct calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// NGUI helpers the panels share: pictures by path, a role's name, level, picture, gender and VIP
/// mark looked up by role id (through RoleManager's role cache), and the UI camera of a widget.
/// A role look-up runs as a coroutine on RoleManager; CancleLoading stops the one of an object.
/// </summary>
public static class NGUIUtil
{
    /// <summary>
    /// Keyed by the object being filled; a new request for the same object cancels the old one, so
    /// a stale result cannot overwrite a newer one.
    /// </summary>
    private static Dictionary<GameObject, Coroutine> loadings = new Dictionary<GameObject, Coroutine>();

    public static UISetUITexturePath SetUITexturePath(UITexture texture, string path)
    {
        UISetUITexturePath setter = UISetUITexturePath.Get(texture.gameObject);
        setter.SetPath(path);
        return setter;
    }

    public static void RemoveTexture(UITexture texture)
    {
        UISetUITexturePath.Get(texture.gameObject).SetIconEmpty();
    }

    public static void CancleLoading(GameObject go)
    {
        Coroutine loading;
        if (loadings.TryGetValue(go, out loading))
        {
            loadings.Remove(go);
            // The coroutine is stopped only while RoleManager still exists.
            if (loading != null && RoleManager.hasInstance())
            {
                RoleManager.instance.StopCoroutine(loading);
            }
        }
        // Also cancels any picture load the object's texture setter has running.
        UISetUITexturePath setter = go.GetComponent<UISetUITexturePath>();
        if (setter != null)
        {
            setter.CancleLoading();
        }
    }

    public static void SetRoleInfo(long roleId, Action<PlayerPublicInfo> onInfo)
    {
        // Not tracked in loadings, so this look-up cannot be cancelled and its callback runs even
        // if its target is gone.
        RoleManager.instance.StartCoroutine(LoadRole(roleId, onInfo));
    }

    public static void SetRoleName(UILabel label, long roleId, string format = "", bool colored = true)
    {
        SetForObject(label.gameObject, roleId, (info) =>
        {
            string nick = info != null ? info.Nick : string.Empty;
            // An empty format shows the bare nick; otherwise the nick fills {0}, e.g. format
            // "[{0}]" with nick abc gives [abc].
            label.text = string.IsNullOrEmpty(format) ? nick : string.Format(format, nick);
        });
    }

    public static void SetRoleLevel(UILabel label, long roleId)
    {
        SetForObject(label.gameObject, roleId, (info) => label.text = info != null ? info.LevelString : string.Empty);
    }

    public static void SetRoleGender(UISprite sprite, long roleId, string male, string female)
    {
        SetForObject(sprite.gameObject, roleId, (info) =>
        {
            if (info != null)
            {
                // An unknown role leaves the sprite unchanged.
                sprite.spriteName = info.Gender == (uint)Gender.MALE ? male : female;
            }
        });
    }

    public static void SetVipSprite(UISprite sprite, long roleId)
    {
        SetForObject(sprite.gameObject, roleId, (info) =>
        {
            int vip = info != null ? info.VipLevel : 0;
            // VIP 0 or an unknown role hides the sprite; e.g. VIP level 3 shows sprite VIP3.
            sprite.gameObject.SetActive(vip > 0);
            sprite.spriteName = "VIP" + vip;
        });
    }

    public static void SetRolePhotoIcon(UITexture texture, long roleId, string style = "")
    {
        SetForObject(texture.gameObject, roleId, (info) => ShowPhoto(texture, info, style));
    }

    public static void SetRolePhotoIcon(UITexture texture, long roleId, bool immediate)
    {
        SetRolePhotoIcon(texture, roleId, string.Empty);
    }

    public static void SetRolePhotoIcon(this UITexture texture, RoleKey key)
    {
        SetRolePhotoIcon(texture, key.roleId, string.Empty);
    }

    public static void SetRolePhotoIcon(UITexture texture, RolePublicInfo publicInfo)
    {
        // Cancels any pending look-up first, so its later result cannot replace the picture set
        // here.
        CancleLoading(texture.gameObject);
        PlayerPublicInfo info = new PlayerPublicInfo();
        info.publicInfo = publicInfo;
        ShowPhoto(texture, info, string.Empty);
    }

    public static Camera FindUICamera(GameObject go)
    {
        Camera camera = NGUITools.FindInParents<Camera>(go);
        // Falls back to UICamera.mainCamera when no parent has a Camera.
        return camera != null ? camera : UICamera.mainCamera;
    }

    public static Camera FindUICamera_UI(GameObject go)
    {
        UICamera uiCamera = NGUITools.FindInParents<UICamera>(go);
        // Unlike FindUICamera, this looks for a UICamera component in the parents and uses the
        // Camera on the same object.
        Camera camera = uiCamera != null ? uiCamera.GetComponent<Camera>() : null;
        return camera != null ? camera : UICamera.mainCamera;
    }

    public static void RepositionGrid(GameObject go)
    {
        UIGrid grid = NGUITools.FindInParents<UIGrid>(go);
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    public static void RepositionTable(GameObject go)
    {
        UITable table = NGUITools.FindInParents<UITable>(go);
        if (table != null)
        {
            table.Reposition();
        }
    }

    private static void ShowPhoto(UITexture texture, PlayerPublicInfo info, string style)
    {
        UISetUITexturePath setter = UISetUITexturePath.Get(texture.gameObject);
        string url = info != null ? info.PhotoUrl : string.Empty;
        // A null info or an empty url shows the default icon.
        if (string.IsNullOrEmpty(url))
        {
            setter.SetDefaultIcon();
        }
        else
        {
            setter.SetPath(url);
        }
    }

    private static void SetForObject(GameObject go, long roleId, Action<PlayerPublicInfo> onInfo)
    {
        CancleLoading(go);
        loadings[go] = RoleManager.instance.StartCoroutine(LoadRole(roleId, (info) =>
        {
            // The entry is removed before the callback; go != null uses Unity's object check, so a
            // destroyed object is skipped.
            loadings.Remove(go);
            if (go != null)
            {
                onInfo(info);
            }
        }));
    }

    private static IEnumerator LoadRole(long roleId, Action<PlayerPublicInfo> onInfo)
    {
        RefData<PlayerPublicInfo> role = new RefData<PlayerPublicInfo>();
        // Yields on the nested coroutine, so onInfo runs only after GetRolePublicInfo has
        // finished.
        yield return RoleManager.instance.StartCoroutine(RoleManager.instance.GetRolePublicInfo(roleId, role));
        onInfo(role.data);
    }
}
