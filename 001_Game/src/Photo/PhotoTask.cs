/*
 * Defines the photo task objects and the static pool that runs them. Each task registers itself in
 * TaskUtils.taskPool under a generated key when it is constructed. SDK-backed tasks pass that key
 * to SDKManager, and the result comes back later by key so the task's next or error task can run.
 * The create helpers build a work task wired to two HandlerTasks that wrap the caller's success
 * and failure callbacks. TaskUtils.execute dispatches on the task's exact type and fills missing
 * fields from its string parameters, so one step's result can flow into the next.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using sdolib;

namespace Photo
{
    /// <summary>
    /// Base of every task: a pool key, plus the task to run after success (next) and the one to run
    /// after failure (error).
    /// </summary>
    public class BaseTask
    {
        public string key;
        public BaseTask next;
        public BaseTask error;

        public BaseTask()
        {
            // The key joins the seconds since startup and a random int, e.g. "12.5_83921"; SDK
            // callbacks use it as the handle to find this task.
            key = Time.realtimeSinceStartup.ToString() + "_" + UnityEngine.Random.Range(0, int.MaxValue);
            // Registering in the constructor puts every task, each HandlerTask included, in the
            // pool as soon as it exists. If the key is already taken, addTask keeps the earlier
            // task and this one cannot be looked up.
            TaskUtils.addTask(key, this);
        }
    }

    public class TakePhotoTask : BaseTask
    {
        public int width;
        public int height;
    }

    public class PickPhotoTask : BaseTask
    {
        public int width;
        public int height;
    }

    public class ExistTask : BaseTask
    {
        public string fileId;
        public string style;
    }

    public class QueryTask : BaseTask
    {
        public string fileId;
    }

    public class DownloadTask : BaseTask
    {
        public string fileId;
        public string fileUrl;
        public string style;
    }

    public class DeleteTask : BaseTask
    {
        public string accountId;
        public string fileId;
    }

    public class UploadTask : BaseTask
    {
        public string accountId;
        public string filePath;
    }

    public class MoveFileTask : BaseTask
    {
        public string sourceFile;
        public string fileId;
        public string style;
    }

    /// <summary>
    /// Holds up to five callbacks taking zero to four strings; the create helpers bind exactly one
    /// callback per HandlerTask.
    /// </summary>
    public class HandlerTask : BaseTask
    {
        System.Action handler0;
        System.Action<string> handler1;
        System.Action<string, string> handler2;
        System.Action<string, string, string> handler3;
        System.Action<string, string, string, string> handler4;

        public void bind(System.Action handler)
        {
            this.handler0 = handler;
        }

        public void bind(System.Action<string> handler)
        {
            this.handler1 = handler;
        }

        public void bind(System.Action<string ,string> handler)
        {
            this.handler2 = handler;
        }

        public void bind(System.Action<string, string, string> handler)
        {
            this.handler3 = handler;
        }

        public void bind(System.Action<string, string, string, string> handler)
        {
            this.handler4 = handler;
        }

        /// <summary>
        /// Runs every bound handler, giving each as many leading parameters as it takes: with only
        /// a two-argument handler bound, execute("id", "url", null, null) calls it with "id" and
        /// "url".
        /// </summary>
        public void execute(string param1, string param2, string param3, string param4)
        {
            if (handler0 != null) handler0();
            if (handler1 != null) handler1(param1);
            if (handler2 != null) handler2(param1, param2);
            if (handler3 != null) handler3(param1, param2, param3);
            if (handler4 != null) handler4(param1, param2, param3, param4);
        }
    }

    public class TaskUtils
    {
        /// <summary>
        /// Shared by all tasks for the life of the process; entries leave only through removeTask.
        /// </summary>
        public static Dictionary<string ,BaseTask> taskPool = new Dictionary<string ,BaseTask>();

        public static void addTask(string key ,BaseTask task)
        {
            // A duplicate key is ignored rather than replacing the entry, so Add cannot throw on
            // it.
            if (taskPool.ContainsKey(key)) return;
            taskPool.Add(key, task);
        }

        public static BaseTask getTask(string key)
        {
            // Returns null for an unknown key; the PhotoManager callbacks check for that and only
            // log it.
            if (taskPool.ContainsKey(key)) return taskPool[key];
            return null;
        }

        public static void removeTask(string key)
        {
            taskPool.Remove(key);
        }


        /// <summary>
        /// Builds the delete task and two HandlerTasks, so three entries land in the pool. The next
        /// handler receives the result of a success; the error handler is called with no arguments.
        /// </summary>
        public static BaseTask createDeleteTask(string accountId, string fileId, System.Action<string> okHandler, System.Action errorHandler)
        {
            DeleteTask task = new DeleteTask();
            task.accountId = accountId;
            task.fileId = fileId;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            return task;
        }

        /// <summary>
        /// The success handler takes two strings, matching the file id and url that OnUpload passes
        /// on.
        /// </summary>
        public static BaseTask createUploadTask(string accountId, string filePath, System.Action<string, string> okHandler, System.Action errorHandler)
        {
            UploadTask task = new UploadTask();
            task.accountId = accountId;
            task.filePath = filePath;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            return task;
        }

        public static BaseTask createTakePhotoTask(int width, int height, System.Action<string> okHandler, System.Action errorHandler)
        {
            TakePhotoTask task = new TakePhotoTask();
            task.width = width;
            task.height = height;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            return task;
        }

        public static BaseTask createPickPhotoTask(int width, int height, System.Action<string> okHandler, System.Action errorHandler)
        {
            PickPhotoTask task = new PickPhotoTask();
            task.width = width;
            task.height = height;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            return task;
        }

        public static BaseTask createQueryPhotoTask(string fileId, System.Action<string> okHandler, System.Action errorHandler)
        {
            QueryTask task = new QueryTask();
            task.fileId = fileId;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            return task;
        }

        public static BaseTask createDownloadPhotoTask(string fileId, string fileUrl, string style, System.Action<string> okHandler, System.Action errorHandler)
        {
            DownloadTask task = new DownloadTask();
            task.fileId = fileId;
            task.fileUrl = fileUrl;
            task.style = style;
            HandlerTask okT = new HandlerTask();
            okT.bind(okHandler);
            task.next = okT;
            HandlerTask errorT = new HandlerTask();
            errorT.bind(errorHandler);
            task.error = errorT;
            return task;
        }

        /// <summary>
        /// SDK-backed types only hand their key to SDKManager and return; completion arrives later
        /// through PhotoManager, which then removes the task. HandlerTask, ExistTask and
        /// MoveFileTask finish here and remove themselves. A null task does nothing, so a missing
        /// next or error is skipped.
        /// </summary>
        public static void execute(BaseTask task, string param1 = null, string param2 = null, string param3 = null, string param4 = null)
        {
            if (task == null) return;
            
            // The comparison uses the exact type, so a subclass of any task type matches no branch
            // and is ignored.
            System.Type type = task.GetType();
            if(type == typeof(TakePhotoTask))               //**********takePhoto**********
            {
                TakePhotoTask t = task as TakePhotoTask;
                if(t != null) SDKManager.instance.takePhoto(t.width, t.height, t.key);
            }
            else if(type == typeof(PickPhotoTask))          //**********pickPhoto**********
            {
                PickPhotoTask t = task as PickPhotoTask;
                if (t != null) SDKManager.instance.pickPhoto(t.width, t.height, t.key);
            }
            else if(type == typeof(QueryTask))              //**********query**********
            {
                QueryTask t = task as QueryTask;
                if (t != null)
                {
                    // Fields left null take their value from the parameters, so a task built
                    // without a file id can use the id that the previous step produced.
                    if (t.fileId == null) t.fileId = param1;
                    DebugerLog.Log("Query file: fileId=" + t.fileId);
                    SDKManager.instance.queryPhoto(t.fileId, t.key);
                }
            }
            else if(type == typeof(DownloadTask))               //**********download**********
            {
                DownloadTask t = task as DownloadTask;
                if (t != null)
                {
                    if (t.fileId == null) t.fileId = param1;
                    if (t.fileUrl == null) t.fileUrl = param2;
                    if (t.style == null) t.style = param3;
                    // With a style, the separator and style are appended to both the id and the
                    // url: fileId "abc", style "s" and separator "!" request "abc!s".
                    if (string.IsNullOrEmpty(t.style))
                    {
                        DebugerLog.Log("Download file: fileId=" + t.fileId);
                        SDKManager.instance.downloadPhoto(t.fileId, t.fileUrl, t.key);
                    }
                    else
                    {
                        DebugerLog.Log("Download file: fileId=" + t.fileId + PhotoManager.STYLE_SEPARATOR + t.style);
                        SDKManager.instance.downloadPhoto(t.fileId + PhotoManager.STYLE_SEPARATOR + t.style, t.fileUrl + PhotoManager.STYLE_SEPARATOR + t.style, t.key);
                    }
                }
            }
            else if(type == typeof(DeleteTask))             //**********delete**********
            {
                DeleteTask t = task as DeleteTask;
                if (t != null)
                {
                    if (t.fileId == null) t.fileId = param1;
                    DebugerLog.Log("Delete file: fileId=" + t.fileId);
                    SDKManager.instance.deletePhoto(t.fileId, t.key);
                }
            }
            else if(type == typeof(UploadTask))             //**********upload**********
            {
                UploadTask t = task as UploadTask;
                if (t != null)
                {
                    if (t.filePath == null) t.filePath = param1;
                    DebugerLog.Log("Upload file: filePath=" + t.filePath);
                    SDKManager.instance.uploadPhoto(t.filePath, t.key);
                }
            }
            else if(type == typeof(HandlerTask))            //**********handle**********
            {
                HandlerTask t = task as HandlerTask;
                if(t != null)
                {
                    DebugerLog.Log("Handler Task");
                    t.execute(param1, param2, param3, param4);
                    // Handlers are one-shot: each is removed right after it runs.
                    removeTask(t.key);
                }
            }
            else if(type == typeof(ExistTask))              //**********existFile**********
            {
                ExistTask t = task as ExistTask;
                if(t != null)
                {
                    DebugerLog.Log("Exist file: fileId=" + t.fileId + ",style=" + t.style);
                    // Checks the local cache path for this id and style; both branches pass the
                    // file id on.
                    if(FileUtils.isExists(PhotoManager.GetPath(t.fileId, t.style)))
                    {
                        execute(t.next, t.fileId);
                    }
                    else
                    {
                        execute(t.error, t.fileId);
                    }
                    removeTask(t.key);
                }
            }
            else if(type == typeof(MoveFileTask))           //**********moveFile**********
            {
                MoveFileTask t = task as MoveFileTask;
                if(t != null)
                {
                    string to = PhotoManager.GetPath(t.fileId, t.style);
                    DebugerLog.Log("Move file: form=" + t.sourceFile + ",to=" + to);
                    // Moves the file into the cache path for the id and style; the result decides
                    // whether next or error runs, and the task leaves the pool either way.
                    if (FileUtils.MoveFile(t.sourceFile, to))
                    {
                        execute(t.next, t.fileId);
                    }
                    else
                    {
                        execute(t.error, t.fileId);
                    }
                    removeTask(t.key);
                }
            }
        }
    }
}
