/*
 * Slides a panel in or out with a UIPlayTween. Show plays it forward only while PanelContent is
 * inactive, and Hide plays it in reverse only while PanelContent is active.
 */
using UnityEngine;

public  class SlidePanelViewer : MonoBehaviour
{
    public UIPlayTween ShowToggle;

    public GameObject PanelContent;

    public void Show()
    {
        if (PanelContent.activeSelf)
        {
            return;
        }
        ShowToggle.Play(true);
    }

    public void Hide()
    {
        if (PanelContent.activeSelf)
        {
            ShowToggle.Play(false);
        }
    }

    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
