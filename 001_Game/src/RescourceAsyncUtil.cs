/*
 * Makes sure a resource and everything it needs are present locally, downloading the missing files
 * before telling the caller to go on. A path or list of paths is expanded to its dependencies,
 * plus any dance clips tied to an audio file, and files already on disk are removed. The rest are
 * downloaded one after another in a coroutine that reports progress in bytes. onCompleted fires
 * only when every file succeeds. Each file download is kept in _name2download so a repeated
 * request reuses it, and is then CRC-checked, unzipped if needed and recorded as local; on failure
 * the user is asked whether to retry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

/// <summary>
/// 单例模块，发起下载资源的异步请求.
/// </summary>
public class RescourceAsyncUtil : SingletonMonoBehaviour<RescourceAsyncUtil>
{
    /// <summary>
    /// Keyed by version file name; an entry stays after a failure so later requests reuse that
    /// download, and is removed on success or when the application quits.
    /// </summary>
    private Dictionary<string, MyHttp.WaitForDownload > _name2download  = new Dictionary<string, MyHttp.WaitForDownload >();
    /// <summary>音乐文件路径与音乐文件名对应表 </summary>
    private Dictionary<string, string> _path2audio = new Dictionary<string, string>();
    /// <summary>
    /// 检查资源依赖，并发起下载请求.
    /// </summary>
    /// <param name="path"> 资源路径 </param>
    /// <param name="onProgress"> 当下载过程中回调，每次下载完成一个文件 </param>
    /// <param name="onCompleted"> 当下载全部完成后回调 </param>
    public static void CheckLoadAsync(string path, System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        // Only writes a log entry for audio paths and does not change the flow.
        if (path.Contains("audio"))
        {//测试
            DebugerLog.LogError("下载歌曲 path：     " + path);
        }
        // Dance clip paths are appended after the dependencies, and duplicates are not removed.
        List<string> paths = ResourceManager.instance.GetDependencies(path);
        List<string> dancePaths = CheckDanceClipViaAudio(path);
        if (dancePaths != null && dancePaths.Count > 0)
            paths.AddRange(dancePaths);

        DoLoadAsync(paths, onProgress, onCompleted);
    }

    public static void CheckLoadAsyncTest(string path,
        System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        // Ignores path and simulates fifty steps of 0.1 seconds each, about five seconds in total,
        // before onCompleted.
        instance.StartCoroutine(instance.DownloadTest(onProgress, onCompleted));

    }

    IEnumerator DownloadTest(System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        PreLoadManager.LoadProgressImpl load = new PreLoadManager.LoadProgressImpl();
        load.mCurrentCount = 0;
        load.mTotalCount = 50;
        // onProgress gets the progress object once and the count keeps changing after that, so
        // callers read the object rather than wait for more calls.
        onProgress(load);
        while (load.mCurrentCount < 50)
        {
            
            yield return new WaitForSeconds(.1f);
            load.mCurrentCount++;
        }
        onCompleted();
    }
    /// <summary>
    /// 检查资源依赖，按资源路径列表发起下载请求.
    /// </summary>
    /// <param name="paths">资源路径列表 </param>
    /// <param name="onProgress"> 当下载过程中回调，每次下载完成一个文件 </param>
    /// <param name="onCompleted"> 当下载全部完成后回调 </param>
    public static void CheckLoadAsync(List<string> paths, System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        // Dependencies are collected for the whole list in one call, then the dance clips of each
        // input path are appended.
        List<string> loadpaths = ResourceManager.instance.GetAllDependencies(paths);
        for (int i = 0; i < paths.Count; i++)
        {
            string path = paths[i];
            List<string> dancePaths = CheckDanceClipViaAudio(path);
            if (dancePaths != null && dancePaths.Count > 0)
                loadpaths.AddRange(dancePaths);
        }


        DoLoadAsync(loadpaths, onProgress, onCompleted);
    }

    /// <summary>
    /// 查询某个音乐文件对应的可能用到的舞蹈资源
    /// </summary>
    /// <param name="path">路径</param>
    /// <returns></returns>
    public static List<string> CheckDanceClipViaAudio(string path)
    {
        // The table is built on first use; if the music table has no rows, it is read from its
        // binary data first, and an empty result leaves the map empty, so the build runs again on
        // the next call.
        if (instance._path2audio.Count == 0)
        {
            if (Singleton<MusicTableReader>.instance.datas.Count == 0)
            {
                Singleton<MusicTableReader>.instance.ReadBinary();
            }
            foreach (MusicTableReader.TInfo infos in Singleton<MusicTableReader>.instance.datas.Values)
            {
                // Keys are asset bundle names of the audio files; when two rows map to the same
                // name, the first is kept and the second only logs a warning.
                string realPath = PathSetting.ConvertToAssetBundleName("assets/customassets/sound/audio/" + infos.fileName);
                if (!instance._path2audio.ContainsKey(realPath))
                {
                    instance._path2audio[realPath] = infos.fileName;
                }
                else
                {
                    Debug.LogWarning(realPath + "已经添加过了！");
                }
            }
        }
        // A path must both contain "sound/audio" and be a known key to yield dance clips; every
        // other path gets null, which the callers check.
        if (path.Contains("sound/audio") && instance._path2audio.ContainsKey(path))
        {
            return DanceManager.instance.GetDanceClip(instance._path2audio[path]);
        }

        return null;
    }
    private static void DoLoadAsync(List<string> loadpaths, System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        List<string> needDownloadPaths = new List<string>();
        for (int i = 0; i < loadpaths.Count; i++)
        {
            // First filter: paths whose files are already local are dropped.
            if (!PreLoadManager.instance.LocalHasFile(loadpaths[i]))
            {
                needDownloadPaths.Add(loadpaths[i]);
            }
        }
        if (needDownloadPaths.Count > 0)
        {
            List<VersionFileData> totalFiles = new List<VersionFileData>();
            long totalSize = 0;
            for (int i = 0; i < needDownloadPaths.Count; i++)
            {
                VersionFileData vfd = PreLoadManager.instance.GetVersionFileData(needDownloadPaths[i]);
                // A file with no version data is dropped without notice and never downloaded.
                if (vfd != null)
                {
                    // A file is added when no download is recorded for it, its recorded download
                    // is still running, or the file is still missing locally; the sizes of the
                    // added files are summed for the progress total.
                    if (!instance._name2download.ContainsKey(vfd.file) ||
                        !instance._name2download[vfd.file].IsDone ||
                        !PreLoadManager.instance.LocalHasFile(needDownloadPaths[i]))
                    {
                        totalFiles.Add(vfd);
                        totalSize += vfd.size;
                    }
                }
            }
            if (totalFiles.Count > 0)
            {
                instance.StartCoroutine(instance.UpdateDispersedAssets(totalFiles, totalSize, onProgress, onCompleted));
            }
            else
            {
                // When nothing needs downloading, onCompleted runs synchronously before this
                // method returns.
                if (onCompleted != null)
                    onCompleted();
            }
        }
        else
        {
            if (onCompleted != null)
                onCompleted();
        }
    }
    /// <summary>
    /// 依次下载文件，全部下载完成时回调onCompleted，有错误时不再下载剩余文件且不回调.
    /// </summary>
    /// <param name="list"> 文件列表 </param>
    /// <param name="totalSize">总下载大小 </param>
    /// <param name="onProgress">在下载过程中回调 </param>
    /// <param name="onCompleted">当下载完成时回调 </param>
    /// <returns></returns>
    private IEnumerator UpdateDispersedAssets(List<VersionFileData> list, long totalSize, System.Action<PreLoadManager.LoadProgressImpl> onProgress, System.Action onCompleted)
    {
        PreLoadManager.LoadProgressImpl progress = new PreLoadManager.LoadProgressImpl();
        progress.mCurrentCount = 0;
        // Progress is counted in bytes: for files of 100 and 300 bytes the total is 400, and after
        // the first file finishes the current count is 100.
        progress.mTotalCount = totalSize;

        if (onProgress != null)
            onProgress(progress);

        bool success = true;
        foreach (var vfd in list)
        {
            // The consumer can close the progress to cancel; the loop stops before the next file
            // and onCompleted is not called.
            if (progress.MClosed)
            {
                success = false;
                break;
            }
            RefData<string> refData = new RefData<string>();
            // refData brings back the nested coroutine's error text, and null or empty means the
            // file succeeded.
            yield return StartCoroutine(DownloadVersionFile(vfd, progress, refData));
            if (!string.IsNullOrEmpty(refData.data))
            {
                success = false;
                break;
            }
        }
        // After any failure or cancel, onCompleted is never called, so the caller must rely on the
        // closed progress or the error box.
        if (success)
        {
            if (onCompleted != null)
                onCompleted();
        }
    }

    private IEnumerator DownloadVersionFile(VersionFileData vfd, PreLoadManager.LoadProgressImpl progress, RefData<string> refdata, int crcCheckCount = 0)
    {
        // Bytes finished before this file; while it downloads, progress shows this base plus the
        // bytes loaded so far.
        long currentLoaded = progress.CurrentCount;
        string outPath = Util.DataPath + vfd.file;
        // The URL is the CDN root, then the file name, an underscore and the expected CRC in
        // decimal.
        string url = string.Format("{0}{1}_{2}", Util.DispersedCDN, vfd.file, vfd.crc);
        MyHttp.WaitForDownload wfd = null;
        if (!instance._name2download.ContainsKey(vfd.file))
        {
            wfd = new MyHttp.WaitForDownload(url, outPath, false);
            _name2download[vfd.file] = wfd;
            // The retry count is set only when the download is created, not when an existing one
            // is reused.
            wfd.errorTryTime = 3;
        }
        else
        {
            wfd = _name2download[vfd.file];
        }
        // Every call, retries included, adds the download to totalLoader.
        progress.totalLoader.Add(wfd);
        StartCoroutine(wfd);

        // Polls once per frame, copying the loaded bytes into the shared progress.
        while (!wfd.IsDone)
        {
            progress.mCurrentCount = currentLoaded + (long)wfd.CurrentCount;
            yield return null;
        }
        bool error = false;
        //检查是否有错误.
        if (!string.IsNullOrEmpty(wfd.error))
        {
            DebugerLog.LogError(wfd.error + wfd.ErrorStackTrace);
            error = true;
            refdata.data = wfd.error;
        }
        else
        {
            //进行CRC校验.
            uint localCrc = Crc32.GetFileCRC32(outPath);
            // crcCheckCount starts at 0 and each mismatch recurses with it raised by one; the
            // first call made with a count of 4 fails outright, so at most four retries follow the
            // first try.
            if (localCrc != vfd.crc)
            {
                if (crcCheckCount > 3)
                {
                    DebugerLog.LogError("CRC校验失败超过三次url:" + vfd.file);
                    refdata.data = "CRC校验失败";
                    error = true;
                }
                else
                {
                    DebugerLog.Log("CRC校验失败 重新下载url:" + vfd.file);
                    crcCheckCount++;
                    // Rewinds progress to the base before retrying so this file's bytes are not
                    // counted twice.
                    progress.mCurrentCount = currentLoaded;
                    yield return StartCoroutine(DownloadVersionFile(vfd, progress, refdata, crcCheckCount));
                    // Ends this call once the retry has finished, so the unzip and recording below
                    // do not run a second time.
                    yield break;
                }
            }
            if (vfd.compress && !error)
            {
                try
                {
                    // Decompresses in place, using the same path for input and output.
                    ZipCompress.UnCompressFileZip(outPath, outPath);
                }
                catch (System.Exception e)
                {
                    DebugerLog.LogError(e.Message);
                    refdata.data = e.Message;
                    error = true;
                }
            }
        }
        if (!error)
        {
            // Marks the file as persistent and records it locally, sets progress to exactly base
            // plus file size, clears any error text left from an earlier attempt in the same
            // refdata, and drops the download entry.
            vfd.fileLocalType = FileLocationType.Persistent;
            PreLoadManager.instance.UpdateLocalFile(vfd);
            progress.mCurrentCount = currentLoaded + vfd.size;
            refdata.data = null;
            _name2download.Remove(vfd.file);
        }
        else
        {
            // On failure, progress goes back to the base and the user is asked to retry; in debug
            // builds the download error is put before the message, though it can be empty for CRC
            // or unzip failures.
            progress.mCurrentCount = currentLoaded;
            bool comfirm = false;
            MessageBoxManager.Result comfirResult = MessageBoxManager.Result.Cancle;

            string message = Singleton<StringTableReader>.instance.GetItem("LoadFaileMessage", vfd.file);
            if (Debug.isDebugBuild)
            {
                message = wfd.error + message;
            }

            Singleton<MessageBoxManager>.instance.ShowConfirmBox(message, (result) =>
            {
                comfirResult = result;
                comfirm = true;
            });
            // Waits one frame at a time until the dialog's callback has set comfirm.
            while (!comfirm)
            {
                yield return null;
            }
            if (comfirResult == MessageBoxManager.Result.Confirm)
            {
                // A retry resets crcCheckCount to 0 and shares refdata; only a success clears the
                // error text in it.
                yield return StartCoroutine(DownloadVersionFile(vfd, progress, refdata));
            }
            else if (comfirResult == MessageBoxManager.Result.Cancle)
            {
                // After Cancel, or any other result, refdata keeps the error, so
                // UpdateDispersedAssets stops and skips onCompleted.
                yield return null;
            }
        }

    }

    private void OnApplicationQuit()
    {
        _name2download.Clear();
    }
}
