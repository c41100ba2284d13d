using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Asset folders and the mapping from an asset path to its bundle name and to the file the bundle
/// is read from: a downloaded copy under Util.DataPath first, else the packaged one under
/// StreamingAssets/&lt;platform&gt;/.
/// </summary>
public static class PathSetting
{
    public const string AvatarPath = "assets/customassets/avatar/";
    public const string EffectPath = "assets/customassets/effect/";
    public const string ScenePath = "assets/customassets/scene/";
    public const string IconPath = "icon/";
    public const string AnchorIconPath = "icon/anchor/{0}";

    public static Func<string, string> GetFTPPathFunction = ConvertToFtpPath;
    public static Func<string, string> GetRealPathFunction = ConvertToRealPath;

    public static string PersistentDataPath
    {
        get { return Application.persistentDataPath; }
    }

    /// <summary>
    /// Bundle names are lower case and end in ".ab".
    /// </summary>
    public static string ConvertToAssetBundleName(string path)
    {
        string name = path.Replace('\\', '/').ToLower();
        return name.EndsWith(".ab") ? name : name + ".ab";
    }

    public static string ConvertToFtpPath(string name)
    {
        return "file://" + ConvertToRealPath(name);
    }

    public static string ConvertToRealPath(string name)
    {
        string path = Util.DataPath + name;
        if (File.Exists(path))
        {
            return path;
        }
        return Application.streamingAssetsPath + "/" + Util.PlatformName + "/" + name;
    }

    /// <summary>
    /// Path of an asset in the current platform's bundles; the bundles of each platform lie in
    /// their own folder and keep the shared asset paths.
    /// </summary>
    public static string TransToPlatformPath(string path)
    {
        return path;
    }
}
