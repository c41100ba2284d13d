/*
 * Keeps a static registry of file-storage tasks keyed by string, and runs each task kind by
 * handing it to SDKManager. The factory methods build a query, download, delete or upload task.
 * Each also gets two HandlerTask objects: next, bound to the success delegate, and error, bound to
 * the failure delegate. execute dispatches on the exact runtime type and fills fields that are
 * still null from its string parameters before calling the SDK with the task's key. The COSManager
 * result callbacks look a task up in taskPool, run its next or error through execute, and then
 * remove it, so a task must be registered before its result arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using sdolib;

namespace COS
{
    //任务队列管理类
    public class TaskUtils
    {
        /// <summary>
        /// Every caller shares this through static access, and an entry stays until removeTask is
        /// called, which the COSManager callbacks do after handling a result.
        /// </summary>
        public static Dictionary<string, BaseTask> taskPool = new Dictionary<string, BaseTask>();

        /// <summary>
        /// The first task registered under a key wins; a later task with the same key is ignored
        /// without error and is not stored.
        /// </summary>
        public static void addTask(string key, BaseTask task)
        {
            if (taskPool.ContainsKey(key))
                return;
            taskPool.Add(key, task);
        }

        /// <summary>
        /// Returns null instead of throwing when the key is absent, which the COSManager callbacks
        /// use to detect a result for an unknown task.
        /// </summary>
        public static BaseTask getTask(string key)
        {
            if (taskPool.ContainsKey(key))
                return taskPool[key];
            return null;
        }

        /// <summary>
        /// Removing a key that is absent does nothing, because Dictionary.Remove returns false
        /// without throwing.
        /// </summary>
        public static void removeTask(string key)
        {
            taskPool.Remove(key);
        }

        #region 工厂方法
        /// <summary>
        /// Each factory sets only the fields its SDK call needs, wires next to the success delegate
        /// and error to the failure delegate, and returns the task without adding it to taskPool.
        /// </summary>
        public static BaseTask createDeleteTask(string accountId, string fileId, Action<string> okHandler, Action errorHandler)
        {
            var deleteTask = new DeleteTask();
            deleteTask.accountId = accountId;
            deleteTask.fileId = fileId;

            var next = new HandlerTask();
            next.bind(okHandler);
            deleteTask.next =  next;

            var error = new HandlerTask();
            error.bind(errorHandler);
            deleteTask.error = error;
            return deleteTask;
        }

        /// <summary>
        /// okHandler takes two strings because OnUpload passes both fileId and fileUrl to next on
        /// success.
        /// </summary>
        public static BaseTask createUploadTask(string accountId, int fileType, string filePath, Action<string,string> okHandler, Action errorHandler)
        {
            var uploadTask = new UploadTask();
            uploadTask.accountId = accountId;
            uploadTask.fileType = fileType;
            uploadTask.filePath = filePath;
            var error = new HandlerTask();
            error.bind(errorHandler);
            uploadTask.error = error;

            var next = new HandlerTask();
            next.bind(okHandler);
            uploadTask.next =next;
            return uploadTask;
        }

        /// <summary>
        /// A query carries no accountId, and on success OnQuery records the file's size before
        /// passing fileId to okHandler.
        /// </summary>
        public static BaseTask createQueryTask(string fileId, Action<string> okHandler, Action errorHandler)
        {
            var queryTask = new QueryTask();
            queryTask.fileId = fileId;

            var next = new HandlerTask();
            next.bind(okHandler);
            queryTask.next = next;
            
            var error = new HandlerTask();
            error.bind(errorHandler);
            queryTask.error = error;
            
            return queryTask;
        }

        /// <summary>
        /// okHandler receives the downloaded file's path, because OnDownload passes its filePath
        /// argument to next.
        /// </summary>
        public static BaseTask createDownloadTask(string fileId, string fileUrl, Action<string> okHandler, Action errorHandler)
        {
            var downloadTask = new DownloadTask();
            downloadTask.fileId = fileId;
            downloadTask.fileUrl = fileUrl;

            var next = new HandlerTask();
            next.bind(okHandler);
            downloadTask.next = next;
            
            var error = new HandlerTask();
            error.bind(errorHandler);
            downloadTask.error = error;
            
            return downloadTask;
        }
        #endregion
        #region 执行任务接口
        /// <summary>
        /// Dispatch compares the exact runtime type, so a subclass of one of these task types
        /// matches no branch and the call does nothing. Parameters fill only fields that are still
        /// null, so a value set by a factory wins: a QueryTask created with fileId "a" and executed
        /// with param1 "b" still queries "a".
        /// </summary>
        public static void execute(BaseTask task, string param1=null, string param2=null, string param3=null, string param4=null)
        {
            if (task == null)
                return;

            var type = task.GetType();
            if(type == typeof(QueryTask))
            {
                var queryTask = task as QueryTask;
                if (queryTask != null)
                {
                    if (queryTask.fileId == null)
                        queryTask.fileId = param1;
                    DebugerLog.Log("Query file: fileId=" + queryTask.fileId);
                    // No result comes back here; COSManager.OnQuery later looks the task up by the
                    // string it receives as extraData.
                    SingletonMonoBehaviour<SDKManager>.instance.queryFile(queryTask.fileId, queryTask.key);
                }
            }
            else if(type == typeof(DownloadTask))
            {
                var downloadTask = task as DownloadTask;
                if (downloadTask != null)
                {
                    if (downloadTask.fileId == null)
                        downloadTask.fileId = param1;
                    // param2 fills the URL, so a caller passes the fileId first and the fileUrl
                    // second.
                    if (downloadTask.fileUrl == null)
                        downloadTask.fileUrl = param2;
                    DebugerLog.Log("Download file: fileId=" + downloadTask.fileId);
                    SingletonMonoBehaviour<SDKManager>.instance.downloadFile(downloadTask.fileId, downloadTask.fileUrl, downloadTask.key);
                }
            }
            else if(type == typeof(DeleteTask))
            {
                var deleteTask = task as DeleteTask;
                if (deleteTask != null)
                {
                    if (deleteTask.fileId == null)
                        deleteTask.fileId = param1;
                    DebugerLog.Log("Delete file: fileId=" + deleteTask.fileId);
                    SingletonMonoBehaviour<SDKManager>.instance.deleteFile(deleteTask.fileId, deleteTask.key);
                }
            }
            else if(type == typeof(UploadTask))
            {
                var uploadTask = task as UploadTask;
                if (uploadTask != null)
                {
                    // Only filePath can come from the parameters, so fileType must already be set
                    // on the task.
                    if (uploadTask.filePath == null)
                        uploadTask.filePath = param1;
                    DebugerLog.Log("Upload file: filePath=" + uploadTask.filePath);
                    SingletonMonoBehaviour<SDKManager>.instance.uploadFile(uploadTask.fileType, uploadTask.filePath, uploadTask.key);
                }
            }
            else if(type == typeof(HandlerTask))
            {
                var handlerTask = task as HandlerTask;
                if (handlerTask != null)
                {
                    DebugerLog.Log("Handler Task");
                    // All four parameters go to the bound delegate; the success callbacks pass a
                    // fileId, fileUrl or file path here, and the failure callbacks pass none.
                    handlerTask.execute(param1, param2, param3, param4);

                    // After it runs, a handler task is removed from the pool under its own key.
                    removeTask(handlerTask.key);
                }
            }
        }
        #endregion
    }
}
