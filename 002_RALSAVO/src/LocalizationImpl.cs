/*
 * GetItem looks a key up in m_Datas, counts each hit and falls back to the key itself. The private
 * spreadsheet helpers fill that table. ProcessDataCells reads each data row's key cell and
 * target-language cell and drops duplicate rows from the XML. It also keeps the first data row as
 * a template, which AddNewNode clones to append a placeholder row for a new key.
 */
using System.Collections.Generic;
using System.Xml;
using sdolib;

/// <summary>
/// Localization lookup over a spreadsheet XML; the caching entry points return fixed
/// results here.
/// </summary>
public class LocalizationImpl
{
    private class TInfo
    {
        public int usedCount = 0;
        public string value;
        public XmlNode row     = null;
    }

    private int m_TargetLangIndex  = 0;
    private bool m_Changed         = false;

    private XmlDocument m_XmlDoc   = null;
    private string m_FileName;

    /// <summary>
    /// The first data row of the sheet, cloned by AddNewNode. m_TtableNode is its parent, and the
    /// clones are appended there.
    /// </summary>
    private XmlNode m_TODONode     = null;
    private XmlNode m_TtableNode   = null;
    private int m_ExpandedRowCount = 0;
    private bool m_RemoveUnused    = false;
    private Dictionary<string, TInfo> m_Datas = new Dictionary<string, TInfo>();
  
    public LocalizationImpl(bool removeUnused = false)
    {
        m_RemoveUnused = removeUnused;
    }

    public void RePreCache(string fileName)
    {
    }

    public string GetItem(string key)
    {
        // A text with no translation in the sheet stays as it is.
        TInfo info;
        if (m_Datas.TryGetValue(key, out info))
        {
            // usedCount records how often each key is requested.
            ++info.usedCount;
            return info.value;
        }
        return key;
    }

    private void PreCache(string fileName)
    {
    }

    public bool PostCache()
    {
        return false;
    }
	
    /// <summary>
    /// Logs an error and returns column 0, so the target-language column is the key column itself.
    /// </summary>
    private int InitMetaData(XmlNode metaRow)
    {
        sdolib.DebugerLog.LogError(" Util.EditorLanguage, 没有设置");

        return 0;
    }

    /// <summary>
    /// Finds the cell for a zero-based column, allowing for ss:Index, which is one-based and marks
    /// a cell that follows skipped empty ones. For index 2 and cells [A, B with ss:Index 3], B
    /// matches at position 1 because 3 equals 2 + 1. If nothing matches, the last cell is returned,
    /// or null when there are no cells.
    /// </summary>
    private static XmlElement GetIndexElement(XmlNodeList dataCells, int index)
    {
        XmlElement node = null;
        for (int i = 0; i < dataCells.Count; ++i)
        {
            node = (XmlElement)dataCells.Item(i);
            if (i == index)
            {
                return node;
            }

            string index0 = node.GetAttribute("ss:Index");
            if (!string.IsNullOrEmpty(index0))
            {
                int i0 = int.Parse(index0);
                if (index + 1 == i0)
                {
                    return node;
                }
            }
        }
        return node;
    }

    private int ProcessDataCells(XmlNodeList rows)
    {
        if (rows == null || rows.Count <= 1)
        {
            return 0;
        }

        m_TargetLangIndex = InitMetaData(rows.Item(0));
        List<XmlNode> duplicateNodes = new List<XmlNode>();

        m_Datas.Clear();
        // Row 0 holds the language headers and is skipped.
        for (int i = 1; i < rows.Count; ++i)
        {
            XmlNode row = rows.Item(i);
            XmlNodeList cells = ((XmlElement)row).GetElementsByTagName("Cell");
            XmlElement key = (XmlElement)cells.Item(0);
            XmlElement value = GetIndexElement(cells, m_TargetLangIndex);
            if (value == null || value.InnerText == null)
            {
                sdolib.DebugerLog.LogError("value.InnerText：" + value.InnerText);
                sdolib.DebugerLog.LogError("key.InnerText：" + key.InnerText);
            }

            // Newlines become a literal backslash-n in both the key and the value.
            string k = key.InnerText.Replace("\n", "\\n");
            string v = value.InnerText.Replace("\n", "\\n");

            // The first row for a key wins, and later copies are logged and collected for removal.
            // __TODO__ rows always go on to TryAddValue.
            if ("__TODO__" == k || !m_Datas.ContainsKey(k))
            {
                TInfo info = new TInfo();
                info.value = v;
                info.row = row;
                Util.TryAddValue<string, TInfo>(m_Datas, k, info);

                ++m_ExpandedRowCount;
            }
            else
            {
                sdolib.DebugerLog.LogError("重复：" + k);
                duplicateNodes.Add(row);
            }
        }

        m_TODONode = rows[1];
        m_TtableNode = rows[1].ParentNode;

        foreach (var node in duplicateNodes)
        {
            // m_Changed marks the document as modified once a duplicate row is removed.
            node.ParentNode.RemoveChild(node);
            m_Changed = true;
        }

        return 0;
    }

    private void AddNewNode(string key)
    {
        XmlElement newNode = (XmlElement)m_TODONode.CloneNode(true);
        m_TtableNode.AppendChild(newNode);

        XmlNodeList cells = newNode.GetElementsByTagName("Cell");
        XmlElement firstCell = (XmlElement)cells.Item(0);
        XmlNodeList cellDatas = firstCell.GetElementsByTagName("Data");
        XmlElement result = (XmlElement)cellDatas.Item(0);
        result.InnerText = key;

        TInfo info = new TInfo();
        // The placeholder value marks a key that has no translation yet. Add throws if the key is
        // already present.
        info.value = "x__TODO__";
        m_Datas.Add(key, info);
        ++m_ExpandedRowCount;
        m_Changed = true;
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
    }
}
