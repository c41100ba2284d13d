/*
 * Exposes the chosen language and static lookups of localized strings by key. Every lookup is
 * delegated to StringTableReader.instance, and the formatting overload fetches the raw entry first
 * and then fills in its placeholders.
 */
using System.Collections.Generic;
using sdolib;
using UnityEngine;

public class LanguageManager : SingletonBehaviour<LanguageManager>
{
    [SerializeField]
    private LanguageEnum mLanguage;

    //语言文件路径
    public string LocalizationPath = "Language/Localization";

    public LanguageEnum Language
    {
        get { return mLanguage; }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// Loads the TextAsset at LocalizationPath from Resources and returns its raw bytes, or null
    /// when no asset is found.
    /// </summary>
    private byte[] LoadLocalizationFunction(string path)
    {
        var ta = Resources.Load<TextAsset>(LocalizationPath);

        if (ta != null)
        {
            return ta.bytes;
        }

        return null;
    }

    public static string Get(string key)
    {
        return StringTableReader.instance.GetItem(key);
    }

    public static List<string> GetContain(string key)
    {
        return StringTableReader.instance.GetContain(key);
    }

    public static string GetLocalLizePath(LanguageEnum eEnum)
    {
        return Util.GetLocalLizePath(eEnum);
    }

    /// <summary>
    /// For an entry "Score {0}" and the argument 12 this returns "Score 12"; a placeholder index
    /// beyond the supplied arguments makes string.Format throw.
    /// </summary>
    public static string Get(string key, params object[] strs)
    {
        string item = Get(key);
        return string.Format(item, strs);
    }

    public void UpdateLanguage()
    {
    }
}
