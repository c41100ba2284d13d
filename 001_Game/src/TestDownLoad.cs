/*
 * Downloads files over HTTP with WaitForDownload coroutines, started by two on-screen buttons, and
 * shows progress through IMGUI. StartDownload fetches each entry of paths from cdn in order into
 * Util.DataPath + "test/" and stops at the first error. StartPointDown fetches pointDownPath from
 * packageCdn, passing true as the third constructor argument. Both coroutines assign the shared
 * field wfd, which OnGUI reads every frame, so the labels follow whichever download started last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using MyHttp;

public class TestDownLoad : MonoBehaviour
{
    /// <summary>
    /// Null until a button is pressed, which keeps the progress labels hidden; each new download
    /// replaces it.
    /// </summary>
    WaitForDownload wfd;
    public string cdn = "http://cdn.example/cn_ios/20/StreamingAssetsDispersed/IOS/";
    public string packageCdn = "http://cdn.example/cn_ios/20/";
    public string[] paths;
    public string pointDownPath;

    /// <summary>
    /// current counts files started so far, including the one in progress; for example, while the
    /// second of five loads the label shows total:2/5.
    /// </summary>
    int current;
    int total;
	void Start ()
    {
	}

    IEnumerator StartPointDown()
    {
        string FileName = Path.GetFileName(pointDownPath);
        string savePath = Util.DataPath + "test/" + FileName;
        wfd = new WaitForDownload(packageCdn + pointDownPath, savePath,true);
        wfd.errorTryTime = 3;
        // Starting wfd as a coroutine and yielding it suspends this one until the download
        // coroutine finishes.
        yield return StartCoroutine(wfd);
        if(!string.IsNullOrEmpty(wfd.error))
        {
            Debug.Log(wfd.error);
        }
    }

    IEnumerator StartDownload()
    {
        current = 0;
        total = paths.Length;
        foreach(string path in paths)
        {
            string url = cdn + path;
            current++;
            string FileName = Path.GetFileName(url);
            string localPackagePath = Util.DataPath + "test/" + FileName;
            wfd = new WaitForDownload(url, localPackagePath,false);
            wfd.errorTryTime = 3;
            yield return StartCoroutine(wfd);
            if(!string.IsNullOrEmpty(wfd.error))
            {
                Debug.Log(path);
                Debug.Log(wfd.error);
                // Stops the whole loop, so no later entries of paths are fetched after a failure.
                yield break;
            }
        }
    }
	
	void Update ()
    {
		
	}

    void OnGUI()
    {
        if(wfd != null)
        {
            GUILayout.Label(string.Format("total:{0}/{1}", current, total));
            GUILayout.Label(string.Format("loaded:{0}/{1}:{2}", FileUtils.GetFileHumanString(wfd.CurrentCount), FileUtils.GetFileHumanString(wfd.TotalCount), wfd.CurrentProgress));

            if(wfd.error != null)
            {
                GUILayout.Label(string.Format("error:{0}", wfd.error));
            }
        }

        if(GUILayout.Button("StartDownload"))
        {
            // Each click starts another coroutine; clicking again during a run makes both write
            // wfd, current and total.
            StartCoroutine(StartDownload());
        }

        if(GUILayout.Button("StartPointDownload"))
        {
            StartCoroutine(StartPointDown());
        }
    }
}
