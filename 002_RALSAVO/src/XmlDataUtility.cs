/*
 * Opens the binary table files that the reader classes load and write, and offers helpers for
 * reading sheets from spreadsheet XML. A reader calls BeginReaderBinary and reads through the
 * returned BinaryReader. A writer calls BeginWriteBinary, which loads the source XML and opens bw
 * on the output .bin file. End closes whichever stream is open. Each Begin call sets the static
 * ms_CurrentXmlDataUtility and End clears it, so between them it points at the instance in use.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using sdolib;

public class XmlDataUtility
{
    public static string ms_targetPath;

    string m_file;
    Stream m_fs;

    public static XmlDataUtility ms_CurrentXmlDataUtility;

    public XmlDataUtility()
    {
    }
    public static string ms_lanConfig = string.Empty;

    public BinaryReader br
    {
        get;
        protected set;
    }

    public BinaryWriter bw
    {
        get;
        protected set;
    }

    /// <summary>
    /// Builds the path from Util.DataPath plus strFile and calls TableExporter.ExportIfAbsent on it
    /// before checking that it exists. Returns null when the file is missing.
    /// </summary>
    public BinaryReader BeginReaderBinary(string strFile)
    {
        if (UnityEngine.Application.isPlaying)
        {
            ResourceManager.MultiPackagePathFunction(strFile);
        }

        ms_CurrentXmlDataUtility = this;
        m_file = strFile;
        string strPath = string.Empty;

        strPath += Util.DataPath;

        string file = strPath + strFile;
        TableExporter.ExportIfAbsent(file);
        if (!File.Exists(file))
        {
            DebugerLog.LogError("CAN NOT BE FOUND:" + file);
            return null;
        }
        m_fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
        if (m_fs == null)
        {
            DebugerLog.LogError("CAN NOT BE OPEN:" + file);
            return null;
        }

        br = new BinaryReader(m_fs);
        return br;
    }

    public XmlDocument BeginWriteBinary(string saveRoot, string strFile, bool initBin=true)
    {
        ms_CurrentXmlDataUtility = this;
        // Maps the XML path to the bin path. With ms_lanConfig "cn", "/ResXML/cn/vipConfig"
        // becomes "Table/vipConfig", and InitBinFile then adds ".bin", giving the path the readers
        // use.
        m_file = strFile.Replace("/ResXML/", "Table/");
        m_file = m_file.Replace(ms_lanConfig + "/", string.Empty);

        XmlDocument xmlDoc = new XmlDocument();
        // The XML is loaded from Application.dataPath + strFile + ".xml", using the unmapped path.
        xmlDoc.Load(UnityEngine.Application.dataPath + strFile + ".xml");

        if (initBin)
        {
            InitBinFile(saveRoot, m_file);
        }

        return xmlDoc;
    }

    void InitBinFile(string saveRoot, string strFile)
    {
        string file = saveRoot + strFile + ".bin";
        // Any existing file is deleted first, because OpenOrCreate would otherwise keep the tail
        // bytes of a longer old file.
        if (File.Exists(file))
        {
            File.Delete(file);
        }

        m_fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
        if (m_fs == null)
        {
            DebugerLog.LogError("CAN NOT BE CREATE:" + file);
            return;
        }

        bw = new BinaryWriter(m_fs);
    }

    /// <summary>
    /// Loads the XML as usual but writes to the named binFile instead of the mapped path.
    /// </summary>
    public XmlDocument BeginWriteBinary(string saveRoot, string strFile, string binFile)
    {
        XmlDocument xmlDoc = BeginWriteBinary(saveRoot, strFile, false);

        InitBinFile(saveRoot, binFile);

        return xmlDoc;
    }

    /// <summary>
    /// Returns the Row elements of the first Table in the named Worksheet that has any rows, or
    /// null when no sheet or table matches. If several worksheets share the name, the last one is
    /// used.
    /// </summary>
    public static XmlNodeList GetMSORows(XmlDocument xmlDoc, string sheetName)
    {
        XmlNodeList worsheets = xmlDoc.GetElementsByTagName("Worksheet");
        if (worsheets.Count == 0)
            return null;

        XmlNodeList tables = null;
        foreach (XmlElement worksheet in worsheets)
        {
            string attr = worksheet.GetAttribute("ss:Name");
            if (attr == sheetName)
            {
                tables = worksheet.GetElementsByTagName("Table");
            }
        }

        if (tables == null || tables.Count <= 0)
            return null;

        XmlNodeList rows = null;
        foreach (XmlElement table in tables)
        {
            rows = table.GetElementsByTagName("Row");
            if (rows.Count > 0)
            {
                break;
            }
        }
        return rows;
    }

    /// <summary>
    /// Turns a sheet into one dictionary per data row, keyed by the text of the header row's cells.
    /// Headers stop at the first empty cell, and fewer than two rows give an empty list.
    /// </summary>
    public static List<Dictionary<string, string>> GetMSORowsEx(XmlDocument xmlDoc, string sheetName)
    {
        XmlNodeList rows = GetMSORows(xmlDoc, sheetName);

        List<Dictionary<string, string>> ds = new List<Dictionary<string, string>>();
        if (rows == null || rows.Count <= 1)
            return ds;

        List<string> fieldName = new List<string>();

        XmlNode rowNode = rows.Item(0);
        XmlNodeList cellList = ((XmlElement)rowNode).GetElementsByTagName("Cell");
        for (XmlElement cell = (XmlElement)cellList.Item(0); cell != null; cell = (XmlElement)cell.NextSibling)
        {
            if (string.IsNullOrEmpty(cell.InnerText))
                break;

            fieldName.Add(cell.InnerText);
        }
        int cellCount = 0;
        for (int i = 1; i < rows.Count; ++i)
        {
            Dictionary<string, string> cells = new Dictionary<string, string>();

            rowNode = rows.Item(i);
            cellList = ((XmlElement)rowNode).GetElementsByTagName("Cell");
            cellCount = 0;
            for (XmlElement cell = (XmlElement)cellList.Item(cellCount); cell != null; cell = (XmlElement)cell.NextSibling)
            {
                // ss:Index is 1-based and marks skipped columns. For example, with headers A, B
                // and C, a row holding "x" and then a cell with ss:Index 3 holding "z" gives A =
                // x, B = empty and C = z.
                string cellIndex = cell.GetAttribute("ss:Index");
                if (cellIndex != string.Empty)
                {
                    int index = int.Parse(cellIndex);
                    for (; cellCount < index - 1 && cellCount < fieldName.Count; ++cellCount)
                        cells[fieldName[cellCount]] = string.Empty;

                    cells[fieldName[cellCount++]] = cell.InnerText;
                }
                else
                {
                    cells[fieldName[cellCount++]] = cell.InnerText;
                }
            }
            // Columns missing at the end of a row are filled with empty strings, so every
            // dictionary holds every header.
            for (; cellCount < fieldName.Count; ++cellCount)
                cells[fieldName[cellCount]] = string.Empty;

            ds.Add(cells);
        }
        return ds;
    }

    public void End()
    {
        if (m_fs != null)
        {
            m_fs.Close();
            m_fs.Dispose();
            m_fs = null;
        }

        if (br != null)
        {
            br.Close();
        }

        if (bw != null)
        {
            bw.Close();
        }

        ms_CurrentXmlDataUtility = null;
    }
}
