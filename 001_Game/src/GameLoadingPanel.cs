/*
 * Loading panel that mirrors LoadingManager's progress and message events into a progress bar and
 * label, and shows a platform logo when the platform table names one, hiding it otherwise. Each
 * progress value that differs from the previous one stamps lastProgressTime. Update compares that
 * stamp with ShowCheckFileTime and reveals the check-file button once loading has stalled that
 * long. Clicking the button asks PreLoadManager to run a CRC check of all files.
 */
using UnityEngine;
using RALSAVO;

public class GameLoadingPanel : BasePanel
{
    static readonly float ShowCheckFileTime = 30;

    public SmoothProgressBar progress;
    public UILabel label;
    public GameObject checkFileBtn;
    public UITexture logo;
    public GameObject loadingIcon;
    private float lastProgress = 0f;
    private float lastProgressTime = 0f;

    void Start()
    {
        if (checkFileBtn != null)
        {
            Utility.Hide(checkFileBtn);

            UIEventListener.Get(checkFileBtn.gameObject).onClick += delegate (GameObject go){

                SingletonMonoBehaviour<PreLoadManager>.instance.CheckAllFileCrc();
            
            };
        }

        lastProgressTime = Time.realtimeSinceStartup;

        // Handlers are registered and then called once by hand, so the bar starts at 0 and the
        // label shows the current message even if no event fires.
        this.observer.Add(Singleton<LoadingManager>.instance.onProgressChangeAction, ProgressHandler);
        this.observer.Add(Singleton<LoadingManager>.instance.onMessageChangeAction, MessageChangeHandler);
        this.ProgressHandler(0);
        this.MessageChangeHandler(Singleton<LoadingManager>.instance.CurrentMessage);

        if (logo != null)
        {
            PlatformLoadingTextureReader.TInfo tinfo = Singleton<PlatformLoadingTextureReader>.instance.GetItem(SDKManager.getPlatformId());
            if(tinfo != null &&  !string.IsNullOrEmpty(tinfo.logo))
            {
                Debug.Log("logo :" + tinfo.logo);
                logo.gameObject.SetActive(true);
                UISetUITexturePath.Get(logo.gameObject).SetPath(string.Format("Icon/activity/{0}", tinfo.logo));
            }
            else
            {
                logo.gameObject.SetActive(false);
            }
        }
    }

    private void ProgressHandler(float p)
    {
        // The end values 0 and 1 go through SetValue(p, false); values in between are assigned
        // through the Value property.
        if(p == 0)
        {
            progress.SetValue(p,false);
        }
        else if (p == 1)
        {
            progress.SetValue(p, false);
        }
        else
        {
            progress.Value = p;
        }

        // Only a changed value resets the stall timer, so repeated reports of the same value still
        // count as stalled.
        if (lastProgress != p)
        {
            lastProgressTime = Time.realtimeSinceStartup;
        }
        lastProgress = p;
    }

    void Update()
    {
        if (checkFileBtn != null)
        {
            // Real time ignores Time.timeScale; e.g. no change since t=10 s shows the button from
            // t=40 s, and it hides again as soon as progress moves.
            if (Time.realtimeSinceStartup - lastProgressTime >= ShowCheckFileTime)
            {
                Utility.Show(checkFileBtn);
            }
            else
            {
                Utility.Hide(checkFileBtn);
            }
        }
    }

    private void MessageChangeHandler(string message)
    {
        if (label != null)
        {
            label.text = message;
        }
    }
}
