using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's shared helpers: dictionary adds, local paths, saved settings, small string and
/// random helpers.
/// </summary>
public static class Util
{
    /// <summary>
    /// Writable local folder of downloaded packages and made tables, with a trailing "/".
    /// </summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/"; }
    }

    /// <summary>
    /// Folder that holds "customassets/" outside the asset bundles.
    /// </summary>
    public static string CustomAssetDataPath
    {
        get { return DataPath; }
    }

    /// <summary>
    /// Address the packaged content is read from, as a file URL.
    /// </summary>
    public static string AppContentPathFTP
    {
        get { return "file://" + Application.streamingAssetsPath + "/"; }
    }

    /// <summary>
    /// CDN folder of the downloaded package files.
    /// </summary>
    public static string DispersedCDN
    {
        get { return Const.CDN + "/"; }
    }

    public static string PlatformName
    {
        get
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return "Android";
                case RuntimePlatform.IPhonePlayer:
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.OSXEditor:
                    return "IOS";
                default:
                    return "Windows32";
            }
        }
    }

    public static bool NetAvailable
    {
        get { return Application.internetReachability != NetworkReachability.NotReachable; }
    }

    /// <summary>
    /// Sets the value of the key; returns false when the key was already there (its value is
    /// replaced, so a null cached by a failed load is filled by the next one).
    /// </summary>
    public static bool TryAddValue<K, V>(this Dictionary<K, V> dict, K key, V value)
    {
        bool added = !dict.ContainsKey(key);
        dict[key] = value;
        return added;
    }

    /// <summary>
    /// Length as the name limits count it: one byte for an ASCII character, two for any other.
    /// </summary>
    /// <summary>
    /// Lower-case hex md5 of the string's UTF-8 bytes.
    /// </summary>
    public static string md5(string str)
    {
        using (System.Security.Cryptography.MD5 md = System.Security.Cryptography.MD5.Create())
        {
            byte[] hash = md.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }

    public static int GetStringByteCount(string str)
    {
        int count = 0;
        foreach (char c in str)
        {
            count += c < 0x80 ? 1 : 2;
        }
        return count;
    }

    public static bool IsBanCharacter(char c)
    {
        return char.IsControl(c) || char.IsSurrogate(c);
    }

    public static int Random(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    public static void Distinct<T>(List<T> list)
    {
        HashSet<T> seen = new HashSet<T>();
        list.RemoveAll(item => !seen.Add(item));
    }

    public static string GetString(string key, string userId = "")
    {
        return PlayerPrefs.GetString(userId + key);
    }

    public static void SetString(string key, string value, string userId = "")
    {
        PlayerPrefs.SetString(userId + key, value);
        PlayerPrefs.Save();
    }

    public static int GetInt(string key, string userId = "")
    {
        return PlayerPrefs.GetInt(userId + key);
    }

    public static void SetInt(string key, int value, string userId = "")
    {
        PlayerPrefs.SetInt(userId + key, value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// The folder of a language's sheets under the data folder: ResXML/cn/ for simplified Chinese
    /// (TableExporter.Language), else ResXML/ and the language's name in lower case.
    /// </summary>
    public static string GetLocalLizePath(LanguageEnum language)
    {
        string name = language == LanguageEnum.ZH_CN ? TableExporter.Language : language.ToString().ToLower();
        return "ResXML/" + name + "/";
    }

    public static string LuaPath(string name)
    {
        return Application.dataPath + "/Lua/" + name + ".lua";
    }

    public static void ClearChild(Transform parent)
    {
        for (int i = parent.childCount - 1; i >= 0; --i)
        {
            Object.Destroy(parent.GetChild(i).gameObject);
        }
    }

    public static void ClearMemory()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    public static void QuitGame()
    {
        Application.Quit();
    }
}
