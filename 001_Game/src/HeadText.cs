/*
 * Keeps a UI object over a world target in each LateUpdate. The target position, raised by
 * yOffset, is projected through the main camera and mapped into the UI camera's world space with z
 * set to 0. When that point is behind the camera or horizontally off screen, or the target is
 * inactive, the children are hidden instead and OutOfScreenAction is told.
 */
using UnityEngine;
using System;

public class HeadText : MonoBehaviour
{
    public Transform target;
    public Action<GameObject, bool> OutOfScreenAction;
    public Camera uiCamera;
    public Camera mainCamera;
	private Vector3 postion;
    public float yOffset = 0.3f;
    private bool showChild = true;

    void Start()
    {
        if (mainCamera == null)
        {
            mainCamera = SingletonBehaviour<CameraManager>.instance.GetMainCamera();
        }
        gameObject.transform.localScale = Vector3.one;
    }


    void LateUpdate()
    {
        if (target == null)
        {
            return;
        }
        if (mainCamera == null)
        {
            return;
        }
        postion = target.position;
        postion.y += yOffset;
        var screenPos = mainCamera.WorldToScreenPoint(postion);

        if (IsOutOfScreen(screenPos) || !target.gameObject.activeInHierarchy)
        {
            ShowChildren(false);

        }
        else
        {
            ShowChildren(true);

            Vector3 uiPos = uiCamera.ScreenToWorldPoint(screenPos);
            uiPos.z = 0;
            transform.position = uiPos;
        }

    }

    void ShowChildren(bool bVisible)
    {
        int nCount = transform.childCount;
        if (nCount == 0)
            return;

        // Children are toggled only when visibility changes; showChild starts true, so the first
        // visible frame does nothing, and OutOfScreenAction receives true when the children are
        // hidden.
        if (showChild == bVisible)
            return;

        showChild = bVisible;

        for (int i = 0; i < nCount; ++i)
        {
            var child = transform.GetChild(i);
            child.gameObject.SetActive(bVisible);
        }

        if (OutOfScreenAction != null)
            OutOfScreenAction(gameObject, !showChild);
    }

    bool IsOutOfScreen(Vector3 pos)
    {
        // Negative z means the point is behind the camera; only x is checked against the screen,
        // so points above or below it stay visible.
        if (pos.z < 0)
        {
            return true;
        }
        if (pos.x > Screen.width || pos.x < 0)
        {
            return true;
        }
        return false;
    }

    void OnDestroy()
    {
        target = null;
    }
}
