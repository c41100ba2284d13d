/*
 * Static front end for photos: capture or pick, upload, delete, and download into a local cache
 * under the persistent Pictures folder. Each operation builds a Photo task chain and executes it.
 * SDKManager reports back through the On* methods with the task key as extraData; each method
 * looks up the task, runs its next or error task by result code and drops it from the pool.
 * detect_fileId serves as a marker id that upload code -3 produces and that path, delete and load
 * handling treat specially. Concurrent loads of the same file and style share one download through
 * downloadingList.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using sdolib;

public class PhotoManager
{
    public static int HeadPictrue_Width = 256;
    public static int HeadPicture_Height = 256;
    public static int PhotoAlbum_Width = 512;
    public static int PhotoAlbum_Height = 512;

    /// <summary>
    /// Sent with every upload and delete task this class creates.
    /// </summary>
    public static string accountId = "0";
    /// <summary>
    /// Marker id: OnUpload substitutes it for the real id on code -3, GetPath maps it to a fixed
    /// asset, deletePhoto succeeds on it without calling the SDK, and loadPhoto reports it as
    /// TAG_DETECT.
    /// </summary>
    public static string detect_fileId = "0";

    /// <summary>
    /// The TAG values are the first argument passed to errorHandler callbacks and name the step
    /// that failed; TAG_SIZE is also the JSON key read for size in OnQuery.
    /// </summary>
    public static string TAG_TAKE = "take";
    public static string TAG_PICK = "pick";
    public static string TAG_UPLOAD = "upload";
    public static string TAG_DOWNLOAD = "download";
    public static string TAG_MOVEFILE = "movefile";
    public static string TAG_QUERY = "query";
    public static string TAG_SIZE = "size";
    public static string TAG_DELETE = "delete";
    public static string TAG_DETECT = "detect";

    /// <summary>
    /// Joins file id and style in cache file names and in styled download requests.
    /// </summary>
    public static string STYLE_SEPARATOR = "!";

    public class PhotoInfo
    {
        public string md5 = string.Empty;
        public int size = 0;
        public int width = 0;
        public int height = 0;
        public string fieltype = string.Empty;
    }
    /// <summary>
    /// Filled by OnQuery and keyed by file id; AddPhotoInfo keeps the first entry for each id.
    /// </summary>
    public static Dictionary<string ,PhotoInfo> PhotoInfoList = new Dictionary<string,PhotoInfo>();

    public static string GetDirectory()
    {
        return PathSetting.PersistentDataPath + "/Pictures/";
    }

    /// <summary>
    /// Maps an id and style to a cache path: "abc" with style "s" gives PersistentDataPath +
    /// "/Pictures/abc!s.ab", and with no style ".../Pictures/abc.ab". An empty id or the marker id
    /// returns a fixed relative asset path instead, so isExist tests that path.
    /// </summary>
    public static string GetPath(string name ,string style)
    {
        if (string.IsNullOrEmpty(name))
            return "icon/photo/failed.ab";

        if (name == detect_fileId)
            return "icon/photo/illegal.ab";

        if (string.IsNullOrEmpty(style))
            return GetDirectory() + name + ".ab";

        return GetDirectory() + name + STYLE_SEPARATOR + style + ".ab";
    }

    /// <summary>
    /// Result callback keyed by extraData: code 0 sends mediaName to the next task, and any other
    /// code runs the error task. The task is removed in both cases; an unknown key is only logged.
    /// </summary>
    public static void OnCrop(int code, string extraData, string mediaName = null)
    {
        Photo.BaseTask task = Photo.TaskUtils.getTask(extraData);
        if(task != null)
        {
            if (code == 0)
            {
                if (task.next != null) Photo.TaskUtils.execute(task.next, mediaName);
            }
            else
            {
                if (task.error != null) Photo.TaskUtils.execute(task.error);
            }
            Photo.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task：" + extraData + " can't be found!");
        }
    }

    public static void OnUpload(int code, string extraData, string fileId = null, string fileUrl = null)
    {
        Photo.BaseTask task = Photo.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0)
            {
                if (task.next != null) Photo.TaskUtils.execute(task.next, fileId, fileUrl);
            }
            else if (code == -3)
            {
                // Code -3 still counts as success but passes detect_fileId in place of the file
                // id, so the caller's upload handler receives the marker along with the url.
                if (task.next != null) Photo.TaskUtils.execute(task.next, detect_fileId, fileUrl);
            }
            else
            {
                if (task.error != null) Photo.TaskUtils.execute(task.error);
            }
            Photo.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task：" + extraData + " can't be found!");
        }
    }

    public static void OnDelete(int code, string extraData, string fileId = null)
    {
        Photo.BaseTask task = Photo.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0)
            {
                if (task.next != null) Photo.TaskUtils.execute(task.next, fileId);
            }
            else
            {
                if (task.error != null) Photo.TaskUtils.execute(task.error);
            }
            Photo.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task：" + extraData + " can't be found!");
        }
    }

    public static void OnQuery(int code, string extraData, string fileId = null, string content = null)
    {
        Photo.BaseTask task = Photo.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0)
            {
                if(fileId != null && content != null)
                {
                    // The content is JSON: size must be a JSON int, while width and height must be
                    // strings of digits, since each value is cast or parsed that way. Keys that
                    // are absent leave PhotoInfo's defaults in place.
                    LitJson.JsonData json = LitJson.JsonMapper.ToObject(content);
                    PhotoInfo info = new PhotoInfo();
                    if (json.Keys.Contains("md5")) info.md5 = (string)json["md5"];
                    if (json.Keys.Contains(TAG_SIZE)) info.size = (int)json[TAG_SIZE];
                    if (json.Keys.Contains("width")) info.width = int.Parse((string)json["width"]);
                    if (json.Keys.Contains("height")) info.height = int.Parse((string)json["height"]);
                    if (json.Keys.Contains("type")) info.fieltype = (string)json["type"];
                    AddPhotoInfo(fileId, info);
                }
                // The next task runs on code 0 even when fileId or content was null and nothing
                // was stored.
                if (task.next != null) Photo.TaskUtils.execute(task.next, fileId);
            }
            else
            {
                if (task.error != null) Photo.TaskUtils.execute(task.error);
            }
            Photo.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task：" + extraData + " can't be found!");
        }
    }

    public static void OnDownload(int code, string extraData, string fileId = null, string filePath = null)
    {
        Photo.BaseTask task = Photo.TaskUtils.getTask(extraData);
        if (task != null)
        {
            if (code == 0)
            {
                // next receives the downloaded file's path, which downloadPhoto then moves into
                // the cache.
                if (task.next != null) Photo.TaskUtils.execute(task.next, filePath);
            }
            else
            {
                if (task.error != null) Photo.TaskUtils.execute(task.error);
            }
            Photo.TaskUtils.removeTask(extraData);
        }
        else
        {
            DebugerLog.LogError("Task：" + extraData + " can't be found!");
        }
    }

    public static void AddPhotoInfo(string fileId, PhotoInfo info)
    {
        // The first entry wins: later info for the same id is dropped.
        if (PhotoInfoList.ContainsKey(fileId)) return;
        PhotoInfoList.Add(fileId, info);
    }

    public static PhotoInfo getPhotoInfo(string fileId)
    {
        if (PhotoInfoList.ContainsKey(fileId)) return PhotoInfoList[fileId];
        return null;
    }

    public static bool isExist(string fileId, string style)
    {
        return FileUtils.isExists(GetPath(fileId, style));
    }

    /// <summary>
    /// Empties the Pictures cache folder and returns FileUtils.clearFolder's result.
    /// </summary>
    public static bool clearCache()
    {
        string folder = GetDirectory();
        return FileUtils.clearFolder(folder);
    }

    //------------------------------------------------------------------------------------------

    protected static void updateFromCamera(int width ,int height, System.Action<string> okHandler ,System.Action errorHandler)
    {
        // These wrappers only create and start the task; the handlers run later, when the SDK
        // result reaches the matching On* callback.
        Photo.BaseTask task = Photo.TaskUtils.createTakePhotoTask(width ,height, okHandler, errorHandler);
        if (task != null) Photo.TaskUtils.execute(task);
    }

    protected static void updateFromGallery(int width, int height, System.Action<string> okHandler, System.Action errorHandler)
    {
        Photo.BaseTask task = Photo.TaskUtils.createPickPhotoTask(width, height, okHandler, errorHandler);
        if (task != null) Photo.TaskUtils.execute(task);
    }

    protected static void upload(string filePath ,System.Action<string ,string> okHandler ,System.Action errorHandler)
    {
        Photo.BaseTask task = Photo.TaskUtils.createUploadTask(accountId, filePath, okHandler, errorHandler);
        if (task != null) Photo.TaskUtils.execute(task);
    }

    protected static void delete(string fileId ,System.Action<string> okHandler ,System.Action errorHandler)
    {
        Photo.BaseTask task = Photo.TaskUtils.createDeleteTask(accountId, fileId, okHandler, errorHandler);
        if (task != null) Photo.TaskUtils.execute(task);
    }

    protected static void download(string fileId ,string fielUrl ,string style ,System.Action<string> okHandler ,System.Action errorHandler)
    {
        Photo.BaseTask task = Photo.TaskUtils.createDownloadPhotoTask(fileId, fielUrl, style, okHandler, errorHandler);
        if (task != null) Photo.TaskUtils.execute(task);
    }

    //------------------------------------------------------------------------------------------

    public static void takePhoto(string oldFileId, int width, int height, System.Action<string> deleteHandler, System.Action<string, string> uploadHandler, System.Action<string, string> errorHandler = null)
    {
        // Chain: capture, then onPhotoSuccess deletes oldFileId if one is given, uploads the new
        // image, and reports through deleteHandler and uploadHandler. A failed capture reports
        // TAG_TAKE with an empty message.
        DebugerLog.Log("updateFromCamera");
        updateFromCamera(width, height, (mediaName) => {
            DebugerLog.Log("updateFromCamera OK!");
            onPhotoSuccess(oldFileId, mediaName, deleteHandler, uploadHandler, errorHandler);
        }, () => {
            DebugerLog.Log("updateFromCamera Failed!");
            if(errorHandler != null) errorHandler(TAG_TAKE, string.Empty);
        });
    }

    public static void pickPhoto(string oldFileId, int width, int height, System.Action<string> deleteHandler, System.Action<string, string> uploadHandler, System.Action<string, string> errorHandler = null)
    {
        // Same chain as takePhoto, starting from a gallery pick; a failed pick reports TAG_PICK.
        DebugerLog.Log("updateFromGallery");
        updateFromGallery(width, height, (mediaName) =>
        {
            DebugerLog.Log("updateFromGallery OK!! mediaName=" + mediaName);
            onPhotoSuccess(oldFileId, mediaName, deleteHandler, uploadHandler, errorHandler);
        }, () =>
        {
            DebugerLog.Log("updateFromGallery Failed!");
            if(errorHandler != null) errorHandler(TAG_PICK, string.Empty);
        });
    }

    public static void deletePhoto(string fileId, System.Action<string> deleteHandler, System.Action<string, string> errorHandler = null)
    {
        // The marker id is reported as deleted without calling the SDK.
        if(fileId == detect_fileId)
        {
            DebugerLog.Log("deletePhoto:" + detect_fileId);
            if (deleteHandler != null) deleteHandler(fileId);
        }
        else
        {
            delete(fileId, (deleteFileId) => {
                DebugerLog.Log("deletePhoto:" + deleteFileId);
                if (deleteHandler != null) deleteHandler(deleteFileId);
            }, () => {
                DebugerLog.Log("deletePhoto:failed");
                if(errorHandler != null) errorHandler(TAG_DELETE, "删除失败，请重试！");
            });
        }
    }

    public static void loadPhoto(string fileId, string fileUrl, string style, System.Action<string> loadHandler, System.Action<string, string> errorHandler = null)
    {
        // The marker id never loads: it goes straight to errorHandler with TAG_DETECT.
        if(fileId == detect_fileId)
        {
            DebugerLog.Log("loadPhoto:" + detect_fileId);
            if (errorHandler != null) errorHandler(TAG_DETECT, string.Empty);
        }
        else
        {
            string filePath = PhotoManager.GetPath(fileId, style);
            // For a cached file, loadHandler runs before loadPhoto returns; otherwise the handler
            // runs later, after the download and the move.
            if (FileUtils.isExists(filePath))
            {
                DebugerLog.Log("loadPhoto:" + filePath);
                if (loadHandler != null) loadHandler(filePath);
            }
            else
            {
                downloadPhoto(fileId, fileUrl, style, loadHandler, errorHandler);
            }
        }
    }

    //------------------------------------------------------------------------------------------
    private static void onPhotoSuccess(string oldFileId, string mediaName, System.Action<string> deleteHandler, System.Action<string, string> uploadHandler, System.Action<string, string> errorHandler)
    {
        DebugerLog.Log("onPhotoSuccess: mediaName=" + mediaName);
        // The old file is deleted first: upload starts only from the delete success handler, so a
        // failed delete reports TAG_DELETE and the new image is not uploaded.
        if (!string.IsNullOrEmpty(oldFileId))
        {
            delete(oldFileId, (fileId) => {
                DebugerLog.Log("delete: OK! fileId=" + fileId);
                if (deleteHandler != null) deleteHandler(fileId);
                uploadPhoto(mediaName, uploadHandler, errorHandler);
            }, () =>
            {
                DebugerLog.Log("delete: Failed! fileId=" + oldFileId);
                if(errorHandler != null) errorHandler(TAG_DELETE, "删除失败，请重试！");
            });
        }
        else
        {
            uploadPhoto(mediaName, uploadHandler, errorHandler);
        }
    }

    private static void uploadPhoto(string mediaName, System.Action<string, string> handler, System.Action<string, string> errorHandler)
    {
        DebugerLog.Log("uploadPhoto: mediaName=" + mediaName);
        // mediaName is taken as a file name inside the Pictures folder; if that file is missing,
        // the call fails with TAG_UPLOAD without any SDK call.
        string filePath = PhotoManager.GetDirectory() + mediaName;
        if (FileUtils.isExists(filePath))
        {
            upload(filePath, (fileId, fileUrl) => {
                DebugerLog.Log("uploadPhoto: OK! fileId=" + fileId + ",fileUrl=" + fileUrl);
                if (handler != null) handler(fileId, fileUrl);
                // The local file is deleted only after a successful upload, and only after handler
                // has run; if the upload fails, the file stays in place.
                DebugerLog.Log("deleteFile:" + filePath);
                FileUtils.deleteFile(filePath);
            }, () => {
                DebugerLog.Log("uploadPhoto: Failed!");
                if(errorHandler != null) errorHandler(TAG_UPLOAD, "上传失败，请重试！");
            });
        }
        else
        {
            DebugerLog.Log("uploadPhoto: Failed!");
            if(errorHandler != null) errorHandler(TAG_UPLOAD, "上传失败，请重试！");
        }
    }

    //------------------------------------------------------------------------------------------

    public class DownloadInfo
    {
        public System.Action<string> loadHandler;
        public System.Action<string ,string> errorHandler;
    }
    /// <summary>
    /// Holds the waiters for each download, keyed by fileId + style with no separator, so "abc" and
    /// "s" give "abcs".
    /// </summary>
    public static Dictionary<string ,List<DownloadInfo>> downloadingList = new Dictionary<string ,List<DownloadInfo>>();

    /// <summary>
    /// Returns true only when this call created the list, that is, for the first waiter; later
    /// calls just append their handlers.
    /// </summary>
    public static bool AddDownloading(string fileId ,string style, System.Action<string> loadHandler, System.Action<string, string> errorHandler)
    {
        bool isFirst = false;
        List<DownloadInfo> dl = getDownloading(fileId, style);
        if(dl == null)
        {
            dl = new List<DownloadInfo>();
            downloadingList.Add(fileId + style, dl);
            isFirst = true;
        }
        DownloadInfo di = new DownloadInfo();
        di.loadHandler = loadHandler;
        di.errorHandler = errorHandler;
        dl.Add(di);
        return isFirst;
    }

    public static void RemoveDownloading(string fileId ,string style)
    {
        downloadingList.Remove(fileId + style);
    }

    public static List<DownloadInfo> getDownloading(string fileId ,string style)
    {
        if (downloadingList.ContainsKey(fileId + style)) return downloadingList[fileId + style];
        return null;
    }

    /// <summary>
    /// Drops all waiters; a download that finishes afterward finds no list and notifies nobody.
    /// </summary>
    public static void ClearDownloading()
    {
        downloadingList.Clear();
    }

    private static void downloadPhoto(string fileId, string fileUrl, string style,System.Action<string> loadHandler, System.Action<string, string> errorHandler)
    {
        DebugerLog.Log("downloadPhoto: fileId=" + fileId + ",fileUrl=" + fileUrl);
        // Only the first request for an id and style starts a download; the others wait in the
        // list and are served by this download's callbacks.
        if (!AddDownloading(fileId, style, loadHandler, errorHandler)) return;
        download(fileId, fileUrl, style, (filePath)=> {
                                            DebugerLog.Log("Download Success:" + fileId);
                                            // The file is moved to the style-specific cache path,
                                            // where later loadPhoto calls find it through the
                                            // cache check.
                                            string to = GetPath(fileId, style);
                                            DebugerLog.Log("Move File: from=" + filePath + ",to=" + to);
                                            if (FileUtils.MoveFile(filePath, to))
                                            {
                                                DebugerLog.Log("Move File OK");
                                                List<DownloadInfo> dl = getDownloading(fileId, style);
                                                // Removed before any waiting handler runs, so a
                                                // loadPhoto call from inside a handler is served
                                                // from the cache or starts a new download.
                                                RemoveDownloading(fileId, style);
                                                if (dl != null)
                                                {
                                                    foreach (var di in dl)
                                                    {
                                                        // Every waiter receives the cache path, not the path
                                                        // of the downloaded file.
                                                        if (di.loadHandler != null) di.loadHandler(to);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                DebugerLog.Log("Move File ERROR!!");
                                                List<DownloadInfo> dl = getDownloading(fileId, style);
                                                RemoveDownloading(fileId, style);
                                                if (dl != null)
                                                {
                                                    foreach (var di in dl)
                                                    {
                                                        // Each waiter's errorHandler gets TAG_MOVEFILE.
                                                        if (di.errorHandler != null) di.errorHandler(TAG_MOVEFILE, "缓存文件失败！");
                                                    }
                                                }
                                            }
                                        }, ()=> {
                                            DebugerLog.Log("Download Failed:" + fileId);
                                            List<DownloadInfo> dl = getDownloading(fileId, style);
                                            RemoveDownloading(fileId, style);
                                            if (dl != null)
                                            {
                                                foreach (var di in dl)
                                                {
                                                    // A failed download reports TAG_DOWNLOAD to every
                                                    // waiter, and the entry is already cleared, so the
                                                    // next loadPhoto call starts a new download.
                                                    if (di.errorHandler != null) di.errorHandler(TAG_DOWNLOAD, "下载失败，请重试！");
                                                }
                                            }
                                        });
    }

}
