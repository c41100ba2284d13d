/*
 * Looks up activity texts by forwarding every call to its own LocalizationImpl, created with
 * removeUnused set to true.
 */
using UnityEngine;

public class LocalizationActivityReader : Singleton<LocalizationActivityReader>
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
}
