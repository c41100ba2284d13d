/*
 * Looks up general texts for the label and tips table builders through its own LocalizationImpl.
 * Its WriteBinary does nothing.
 */
using UnityEngine;
using System.Xml.XPath;

public class LocalizationReader : Singleton<LocalizationReader>
{
    private LocalizationImpl m_pImpl = new LocalizationImpl(true);

    public string GetItem(string key)
    {
        return m_pImpl.GetItem(key);
    }

    public void RePreCache(string fileName)
    {
        m_pImpl.RePreCache(fileName);
    }

    public bool PostCache()
    {
        return m_pImpl.PostCache();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
    }
}
