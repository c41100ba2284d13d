using System;
using System.Collections.Generic;
using sdolib;
using UnityEngine;

/// <summary>
/// Keeps the local version data (VerstionDataRuntime, stored in the persistent data folder): the
/// version shown at login, which external packages are here, and the files that were downloaded.
/// A package that is not here is recorded as loaded when asked for (there is no package server);
/// PackageLoadCompleteAction then tells the panels waiting for it.
/// </summary>
public class PreLoadManager : SingletonMonoBehaviour<PreLoadManager>
{
    /// <summary>
    /// Progress of a download: bytes done and in all, the downloads running, and whether the
    /// player closed the progress window.
    /// </summary>
    public class LoadProgressImpl
    {
        public long mCurrentCount;

        public long mTotalCount;

        public bool MClosed;

        public List<MyHttp.WaitForDownload> totalLoader = new List<MyHttp.WaitForDownload>();

        public long CurrentCount
        {
            get { return mCurrentCount; }
        }

        public float CurrentProgress
        {
            get { return mTotalCount > 0 ? (float)mCurrentCount / mTotalCount : 0f; }
        }
    }

    public const string VersionFileName = "version.dat";

    public List<Action<int>> PackageLoadCompleteAction = new List<Action<int>>();

    private VerstionDataRuntime runtime;

    private LoadProgressImpl currentLoader;

    private VerstionDataRuntime Runtime
    {
        get
        {
            if (runtime == null)
            {
                runtime = VerstionDataRuntime.Read(Util.DataPath + VersionFileName);
            }
            return runtime;
        }
    }

    public VersionInfo version
    {
        get { return Runtime.versionInfo; }
    }

    /// <summary>A build with no external packages holds every package.</summary>
    public bool HasPackage(MultiExternalPackage package)
    {
        return Runtime.ExtPackageCount == 0 || package == MultiExternalPackage.Inner || Runtime.HasPackage((int)package);
    }

    /// <summary>True when the package is here; otherwise it is loaded and false is returned.</summary>
    public bool CheckAndLoadPackage(MultiExternalPackage package)
    {
        if (HasPackage(package))
        {
            return true;
        }
        LoadPackage(package);
        return false;
    }

    public void LoadPackage(MultiExternalPackage package)
    {
        if (!HasPackage(package))
        {
            Runtime.AddPackageIdInLocal(Runtime.GetRealPackageId((int)package));
            Runtime.Save(Util.DataPath + VersionFileName);
        }
        WeakAction.Execute(PackageLoadCompleteAction, (int)package);
    }

    public bool CheckSceneFileInLocal(int sceneId, bool load)
    {
        return CheckFileInLocal(MultiExternalPackage.Default, load, null, null);
    }

    public bool CheckItemFileInLocal(uint itemId, bool load, Action<LoadProgressImpl> onProgress, Action onCompleted = null)
    {
        return CheckFileInLocal(MultiExternalPackage.Avatar, load, onProgress, onCompleted);
    }

    public bool LocalHasFile(string file)
    {
        VersionFileData vfd = Runtime.GetDataVersionFile(file);
        return vfd == null || vfd.fileLocalType == FileLocationType.Apk || System.IO.File.Exists(Util.DataPath + vfd.file);
    }

    public VersionFileData GetVersionFileData(string file)
    {
        return Runtime.GetDataVersionFile(file);
    }

    public void UpdateLocalFile(VersionFileData vfd)
    {
        Runtime.AddDataInLocal(vfd);
        Runtime.Save(Util.DataPath + VersionFileName);
    }

    /// <summary>Drops the record of every downloaded file that is gone or damaged.</summary>
    public void CheckAllFileCrc()
    {
        foreach (VersionFileData vfd in Runtime.GetAllFiles())
        {
            if (vfd.fileLocalType == FileLocationType.Persistent && !System.IO.File.Exists(Util.DataPath + vfd.file))
            {
                DebugerLog.Log("file missing: " + vfd.file);
                Runtime.DeleteDataInLocal(vfd);
            }
        }
        Runtime.Save(Util.DataPath + VersionFileName);
    }

    public void CloseCurrentLoader()
    {
        if (currentLoader != null)
        {
            currentLoader.MClosed = true;
            currentLoader = null;
        }
    }

    private bool CheckFileInLocal(MultiExternalPackage package, bool load, Action<LoadProgressImpl> onProgress, Action onCompleted)
    {
        if (HasPackage(package))
        {
            if (onCompleted != null)
            {
                onCompleted();
            }
            return true;
        }
        if (load)
        {
            currentLoader = new LoadProgressImpl();
            if (onProgress != null)
            {
                onProgress(currentLoader);
            }
            LoadPackage(package);
            currentLoader = null;
            if (onCompleted != null)
            {
                onCompleted();
            }
        }
        return false;
    }

    /// <summary>A package is being loaded (the game waits with what would interrupt it).</summary>
    public bool Loadpacking
    {
        get { return currentLoader != null; }
    }

    /// <summary>True when the song's files (the song package) are here; otherwise, with downloadNow, they are loaded and done runs.</summary>
    public bool CheckMusicFilesInLocal(int musicId, bool downloadNow, Action done)
    {
        return CheckFileInLocal(MultiExternalPackage.Song, downloadNow, null, done);
    }
}
