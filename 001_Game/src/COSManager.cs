/*
 * Manages files held through SDKManager's file calls, along with their local cache under the
 * persistent data path. deleteFile, loadFile and uploadFile wrap the caller's handlers, build
 * tasks through COS.TaskUtils and execute them. Results come back through OnUpload, OnDelete,
 * OnQuery and OnDownload, which find the task by key, run its next handler on code 0 or its error
 * handler otherwise, and then drop it from the pool. Downloaded files are moved to a path named by
 * a hash of the fileId, and loadFile checks that path first so a cached file skips the download.
 * Failures reach the caller as a TAG string naming the step that failed, plus a user-facing
 * message.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using LitJson;
using sdolib;

public class COSManager
{
    /// <summary>
    /// Passed into every upload and delete task this class builds, and holds the string "0" until
    /// something assigns it.
    /// </summary>
    public static string accountId = "0";
    /// <summary>
    /// Declared in this order, the members take the int values photo=0, video=1, audio=2 and
    /// other=3.
    /// </summary>
    public enum FileType { photo, video, audio, other };

    /// <summary>
    /// Each TAG is sent as the first argument of an error handler so the caller can tell which step
    /// failed. For example, TAG_MOVEFILE means the download worked but caching the file locally did
    /// not.
    /// </summary>
    public static string TAG_UPLOAD = "upload";
    public static string TAG_DOWNLOAD = "download";
    public static string TAG_MOVEFILE = "movefile";
    public static string TAG_QUERY = "query";
    public static string TAG_SIZE = "size";
    public static string TAG_DELETE = "delete";
    public static string TAG_DETECT = "detect";

    /// <summary>
    /// Holds the sizes recorded by OnQuery, keyed by fileId, and AddFileInfo never replaces an
    /// entry, so the first size recorded for a fileId is kept.
    /// </summary>
    public static Dictionary<string,FileInfo> FileInfoList = new Dictionary<string, FileInfo>();

    #region static method 
    public static string GetDirectory()
    {
        // Cached downloads and the files passed to uploadFile both live under this folder, which
        // clearCache empties.
        return PathSetting.PersistentDataPath+ "/Mics/";
    }

    public static string GetPath(string name)
    {
        // Files are named by Util.md5 of the name instead of the raw name. isExist, loadFile and
        // downloadFile all call GetPath so that they reach the same file for the same fileId.
        return COSManager.GetDirectory() + Util.md5(name);
    }

    /// <summary>
    /// Both branches remove the task after its handler runs, so a repeated callback with the same
    /// extraData finds nothing and only logs an error. On success, fileId and fileUrl become param1
    /// and param2 of the next handler, which feed the two-string upload delegate.
    /// </summary>
    public static void OnUpload(int code, string extraData, string fileId=null, string fileUrl=null)
    {
        COS.BaseTask task = COS.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0/*SUCCESS*/)
            {
                if(task.next!=null)
                    COS.TaskUtils.execute(task.next, fileId, fileUrl);
            }
            else
            {
                if(task.error!=null)
                    COS.TaskUtils.execute(task.error);
            }
            COS.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task："+extraData+" can't be found!");
        }
    }

    /// <summary>
    /// Follows the same lookup, dispatch and removal as OnUpload, but passes only fileId to the
    /// success handler.
    /// </summary>
    public static void OnDelete(int code, string extraData, string fileId=null)
    {
        COS.BaseTask task = COS.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0/*SUCCESS*/)
            {
                if (task.next != null)
                    COS.TaskUtils.execute(task.next, fileId);
            }
            else
            {
                if (task.error != null)
                    COS.TaskUtils.execute(task.error);
            }
            COS.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task："+extraData + " can't be found!");
        }
    }

    /// <summary>
    /// On a successful query with both fileId and content, content is parsed as JSON and its size
    /// is recorded before the next handler runs. Content of {"size":2048} gives the fileId an entry
    /// with size 2048, and content with no size key still adds an entry with size 0.
    /// </summary>
    public static void OnQuery(int code, string extraData, string fileId=null, string content=null)
    {
        COS.BaseTask task = COS.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0/*SUCCESS*/)
            {
                //fileId占用的空间值设置
                if (fileId != null && content != null)
                {
                    FileInfo info = new FileInfo();
                    JsonData json = JsonMapper.ToObject(content);
                    if(json.Keys.Contains("size"))
                    {
                        // The explicit cast expects size to be stored as a JSON integer.
                        info.size = (int)json["size"];
                    }
                    AddFileInfo(fileId, info);
                }
                if (task.next != null)
                    COS.TaskUtils.execute(task.next, fileId);
            }
            else
            {
                if (task.error != null)
                    COS.TaskUtils.execute(task.error);
            }
            COS.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task："+extraData + " can't be found!");
        }
    }

    /// <summary>
    /// The success handler receives filePath, the downloaded file's current location, rather than
    /// fileId, and downloadFile then moves that file into the cache.
    /// </summary>
    public static void OnDownload(int code, string extraData, string fileId=null, string filePath=null)
    {
        COS.BaseTask task = COS.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0/*SUCCESS*/)
            {
                if (task.next != null)
                    COS.TaskUtils.execute(task.next, filePath);
            }
            else
            {
                if (task.error != null)
                    COS.TaskUtils.execute(task.error);
            }
            COS.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task："+extraData + " can't be found!");
        }
    }


    /// <summary>
    /// When the fileId is already present it keeps its old info, and the new info is dropped.
    /// </summary>
    public static void AddFileInfo(string fileId,FileInfo info)
    {
        if (FileInfoList.ContainsKey(fileId))
            return;
        FileInfoList.Add(fileId, info);
    }

    /// <summary>
    /// Returns null when no info has been added for this fileId.
    /// </summary>
    public static FileInfo getFileInfo(string fileId)
    {
        if (FileInfoList.ContainsKey(fileId))
        {
            return FileInfoList[fileId];
        }
        return null;
    }

    /// <summary>
    /// Checks the hashed cache path rather than the raw fileId, so the answer matches what loadFile
    /// would find.
    /// </summary>
    public static bool isExist(string fileId)
    {
        return FileUtils.isExists(COSManager.GetPath(fileId));
    }

    /// <summary>
    /// Returns whatever FileUtils.clearFolder reports for the whole cache folder, and leaves
    /// FileInfoList as it is.
    /// </summary>
    public static bool clearCache()
    {
        string dir = COSManager.GetDirectory();
        return FileUtils.clearFolder(dir);
    }

    #region 私有方法
    /// <summary>
    /// The upload, delete and download helpers build a task and execute it straight away, skipping
    /// a null task from the factory.
    /// </summary>
    protected static void upload(int fileType, string filePath, System.Action<string,string> okHandler, System.Action errorHandler)
    {
        COS.BaseTask task = COS.TaskUtils.createUploadTask(accountId, fileType, filePath, okHandler, errorHandler);
        if (task != null)
            COS.TaskUtils.execute(task);
    }

    protected static void delete(string fileId, System.Action<string> okHandler, System.Action errorHandler)
    {
        var task = COS.TaskUtils.createDeleteTask(accountId, fileId, okHandler, errorHandler);
        if (task != null)
            COS.TaskUtils.execute(task);
    }

    protected static void download(string fileId, string fielUrl, System.Action<string> okHandler, System.Action errorHandler)
    {
        var task = COS.TaskUtils.createDownloadTask(fileId, fielUrl, okHandler, errorHandler);
        if (task != null)
            COS.TaskUtils.execute(task);
    }
    #endregion

    #region 对外公布方法
    /// <summary>
    /// Wraps the caller's handler so that it receives the deleted fileId, and turns a failure into
    /// TAG_DELETE with a fixed retry message.
    /// </summary>
    public static void deleteFile(string fileId, System.Action<string> deleteHandler, System.Action<string,string> errorHandler=null)
    {
        delete(fileId, (string deleteFileId) =>
        {
            DebugerLog.Log("deleteFile:" + deleteFileId);
            if(deleteHandler!=null)
                deleteHandler(deleteFileId);
        }, () =>
        {
            DebugerLog.Log("deletePhoto:failed");
            if (errorHandler != null)
                errorHandler(TAG_DELETE, "删除失败，请重试！");
        });
    }

    /// <summary>
    /// A cache hit calls loadHandler synchronously with the local path. A miss downloads first, so
    /// loadHandler may run later, or errorHandler may run in its place.
    /// </summary>
    public static void loadFile(string fileId, string fileUrl, System.Action<string> loadHandler, System.Action<string,string> errorHandler=null)
    {
        var filePath = COSManager.GetPath(fileId);
        if (FileUtils.isExists(filePath))
        {
            DebugerLog.Log("loadFile:" + filePath);
            if (loadHandler != null)
                loadHandler(filePath);
        }
        else
        {
            downloadFile(fileId, fileUrl, loadHandler, errorHandler);
        }
    }

    /// <summary>
    /// fileName is joined to the cache folder as given, not hashed as GetPath does, so the file
    /// must already sit under that exact name.
    /// </summary>
    public static void uploadFile(int fileType, string fileName, System.Action<string,string> handler, System.Action<string,string> errorHandler)
    {
        var filePath = COSManager.GetDirectory() + fileName;
        DebugerLog.Log("uploadFile: fileName=" + fileName);
        if (FileUtils.isExists(filePath))
        {


            COSManager.upload(fileType, filePath, (string fileId, string fileUrl) =>
            {
                DebugerLog.Log("uploadFile: OK! fileId=" + fileId + ",fileUrl=" + fileUrl);
                if (handler != null)
                    handler(fileId, fileUrl);

                DebugerLog.Log("deleteFile:" + filePath);
                // The local file is deleted only on success and only after the caller's handler
                // has run, so a failed upload leaves it in place for another try.
                FileUtils.deleteFile(filePath);
            }, () =>
            {
                DebugerLog.Log("uploadFile: Failed!");
                if (errorHandler != null)
                    errorHandler(COSManager.TAG_UPLOAD, "上传失败，请重试！");
            });
        }
        else
        {
            // A missing local file fails at once with TAG_UPLOAD, and no SDK call is made.
            DebugerLog.Log("uploadFile: Failed!");
            if (errorHandler != null)
                errorHandler(COSManager.TAG_UPLOAD, "上传失败，请重试！");
        }
    }

    /// <summary>
    /// On a successful download, the file is moved to GetPath(fileId), the path loadFile checks,
    /// and loadHandler gets that new path. A failed move reports TAG_MOVEFILE, while a failed
    /// download reports TAG_DOWNLOAD.
    /// </summary>
    static void downloadFile(string fileId, string fileUrl, System.Action<string> loadHandler, System.Action<string,string> errorHandler)
    {
        DebugerLog.Log("downloadFile: fileId=" + fileId+",fileUrl="+fileUrl);
        COSManager.download(fileId, fileUrl, (string filePath) =>
        {
            DebugerLog.Log("Download Success:" + fileId);
            var localFilePath = COSManager.GetPath(fileId);
            DebugerLog.Log("Move File: from=" + filePath + ",to=" + localFilePath);
            if (FileUtils.MoveFile(filePath, localFilePath))
            {
                DebugerLog.Log("Move File OK");
                if (loadHandler != null)
                    loadHandler(localFilePath);
            }
            else
            {
                DebugerLog.Log("Move File ERROR!!");
                if (errorHandler != null)
                    errorHandler(COSManager.TAG_MOVEFILE, "缓存文件失败！");
            }
        }, () =>
        {
            DebugerLog.Log("Download Failed:" + fileId);
            if (errorHandler != null)
                errorHandler(COSManager.TAG_DOWNLOAD, "下载失败，请重试！");
        });
    }
    #endregion
    #endregion

    /// <summary>
    /// Holds the size read from a query result, and size stays 0 when the result had none.
    /// </summary>
    public class FileInfo
    {
        public int size;
    }
}
