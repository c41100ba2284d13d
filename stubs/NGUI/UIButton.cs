// Stands in for the NGUI UI plug-in: UIWidgetContainer, UIButton (a clickable object that runs its
// onClick list when UICamera delivers OnClick) and UIPlaySound.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }

public class UIButton : UIWidgetContainer
{
    public static UIButton current;
    public string hoverSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    string mNormalSprite;
    bool mNormalRead;

    // Enabled, and its collider (if any) takes input.
    public bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider c = GetComponent<Collider>();
            return c == null || c.enabled;
        }
        set
        {
            Collider c = GetComponent<Collider>();
            if (c != null) c.enabled = value; else enabled = value;
        }
    }

    // The sprite shown in the normal state.
    public string normalSprite
    {
        get
        {
            if (!mNormalRead) { mNormalRead = true; UISprite sp = GetComponent<UISprite>(); if (sp != null) mNormalSprite = sp.spriteName; }
            return mNormalSprite;
        }
        set
        {
            mNormalRead = true;
            mNormalSprite = value;
            UISprite sp = GetComponent<UISprite>();
            if (sp != null && !string.IsNullOrEmpty(value)) sp.spriteName = value;
        }
    }

    protected virtual void OnClick()
    {
        if (!isEnabled) return;
        UIButton prev = current;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = prev; }
    }
}

public partial class UIPlaySound : MonoBehaviour
{
    public AudioClip audioClip;
    public float volume = 1f;

    void OnClick() { Play(); }
    public void Play() { NGUITools.PlaySound(audioClip, volume, 1f); }
}
