/*
 * Appends Unity log messages and unhandled exceptions to a timestamped file under
 * Util.DataPath/log. Handlers attached by OpenWriteLog push formatted entries onto a shared list.
 * A background thread started in Start flushes that list to the file every 100 ms until
 * OnApplicationQuit clears the loop flag.
 */
using System;
using UnityEngine;
using System.Threading;
using System.IO;
using System.Text;
using System.Collections.Generic;

public class LogWriter : MonoBehaviour
{
    /// <summary>
    /// This list is static, so all instances share one queue. Every add and flush locks it, because
    /// entries can arrive from Unity's logging threads.
    /// </summary>
    static List<string> mWriteTxt = new List<string>();
    Thread thread;
    bool _loop;
    string outpath = null;

    void Start()
    {
        DateTime cur = DateTime.Now;
        // The file name holds the start date and time to the second, so each run gets its own
        // file. Only the directory is created here; the file itself is created by the first
        // append.
        outpath = Util.DataPath + "log/" + cur.ToString("yyyy-MM-dd_HHmmss") + ".log";
        if (!File.Exists(outpath))
        {
            var dir = Path.GetDirectoryName(outpath);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        _loop = true;
        thread = new Thread(Run);
        thread.Start();
    }

    void OnApplicationQuit()
    {
        _loop = false;
    }

    public void OpenWriteLog(){
        // Unsubscribing first keeps repeated calls from attaching the handlers twice.
        StopWriteLog();
        Application.logMessageReceivedThreaded += LogCallBack;
        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnHandlerExceptionHandler);
    }

    private void UnHandlerExceptionHandler(object sender, UnhandledExceptionEventArgs e)
    {
        Exception ex = (Exception)e.ExceptionObject;
        SetLog(string.Format("C#[UnhandledExceptionEventArgs]\n{0}\n{1}\n{2}", sender.ToString(), ex.Message, ex.StackTrace));
    }

	public void StopWriteLog(){
        Application.logMessageReceivedThreaded -= LogCallBack;
        AppDomain.CurrentDomain.UnhandledException -= UnHandlerExceptionHandler;
	}
     
    /// <summary>
    /// LogCallBack
    /// </summary>
    void LogCallBack(string condition, string stackTrack, LogType type){
        SetLog(string.Format("Unity[{0}]\n{1}\n{2}", type, condition, stackTrack));
    }

    /// <summary>
    /// SetLog
    /// </summary>
    /// <param name="str"></param>
    void SetLog(string str){
        lock (mWriteTxt){
            mWriteTxt.Add(str);
        }
    }

    bool WriteLog(){
        if (mWriteTxt.Count > 0){
            lock (mWriteTxt){
                try
                {
                    //写入Log信息
                    using (StreamWriter sw = new StreamWriter(outpath, true, Encoding.UTF8))
                    {
                        // Each entry is removed only after WriteLine succeeds, so on an error the
                        // catch below clears whatever was not yet written.
                        while (mWriteTxt.Count > 0)
                        {
                            string str = mWriteTxt[0];
                            sw.WriteLine(str);
                            mWriteTxt.RemoveAt(0);
                        }
                    }
                }
                catch (Exception )
                {
                    //为了不卡住整个程序，大不了捕获错误后丢弃这些数据
                    mWriteTxt.Clear();
                }
                return true;
            }
        }
        return false;
    }

    void Run(){
        while (_loop){
            WriteLog();
            Thread.Sleep(100);
        }
    }
}
