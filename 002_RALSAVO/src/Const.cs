/*
 * Holds global static settings for the app and lazily loads a local config file from the
 * persistent data folder.
 */
using UnityEngine;
using configlib;
using System.IO;

public class Const
{
    public static bool LogMode = false;
    public static bool DebugMode = false;
    public static bool UpdateMode = true;
    public static bool LoadFromCache = false;
    public static int FrameRate = 60;
    public static int GamePlayRate = 60;
    //应用路径名
    public static  string AppName = "ralsavo";
    //唯一
    public static string UserId = string.Empty;
    /// <summary>
    /// Built once from AppName's initial value; later changes to AppName do not update it.
    /// </summary>
    public static string AppPrefix = AppName + "_";
    //web_url
    public static string WebUrl = string.Empty;
    //cdn
    public static string CDN = "http://cdn.example/package";
    public static readonly string ChatRecordUploadUrl = "http://voice.example/upload_voice.php";
    public static readonly string ChatRecordDownloadUrl = "http://voice.example/upload_voice/";
    public static readonly string LocalConfigPath = "config.txt";
    public static bool isSingle = false;
    public static bool standAlone = true;
    public static int maxRoleNameBtyes = 12;
    private static ConfigFile mConfig = null;
    public static string MusicDownloadFolder = "DownLoadSound";

    /// <summary>
    /// Loads the file on the first call or when reload is true. If it is missing, the result is
    /// null on the first call, and on reload the previous instance is returned.
    /// </summary>
    public static ConfigFile GetLocalConfig(bool reload = false)
    {
        if (mConfig == null || reload == true)
        {
            string path = PathSetting.PersistentDataPath + "/" + Const.LocalConfigPath;
            if (File.Exists(path))
            {
                mConfig = new ConfigFile();
                mConfig.LightLoad(path);
            }
        }

        return mConfig;
    }
}
