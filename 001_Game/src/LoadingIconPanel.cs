/*
 * Shows LoadingManager's progress as a whole percentage, starting at 0%.
 */
using UnityEngine;
using RALSAVO;

public class LoadingIconPanel : BasePanel
{
    public UILabel label;

    void Start()
    {
        this.ProgressHandler(0);
        this.observer.Add(Singleton<LoadingManager>.instance.onProgressChangeAction, ProgressHandler);
    }

    
    void ProgressHandler(float p)
    {
        // The cast truncates, so 0.999 reads "99%".
        label.text = ((int)(p * 100)).ToString() + "%";
    }

    void Update()
    {
    }
}
