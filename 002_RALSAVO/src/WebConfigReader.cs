/*
 * Reads a single asset data URL string from a small binary table and exposes it as assetDataURL.
 * WriteBinary produces that file from the url attribute of the first webConfigs/dataPath node.
 */
using System.Xml;
using System.IO;

public class WebConfigReader : Singleton<WebConfigReader>, TableInterface
{
    string _assetDataURL;

    public WebConfigReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
        
    }

    public string GetBinPath()
    { 
        return "Table/webConfig.bin";
    }

    public string assetDataURL
    {
        get { return _assetDataURL; }
    }

    public void ReadBinary()
    {
        XmlDataUtility xmlDataUtility = new XmlDataUtility();
        BinaryReader br = xmlDataUtility.BeginReaderBinary(GetBinPath());
        // The file holds only this one length-prefixed string, with no row count.
        _assetDataURL = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility xmlDataUtility = new XmlDataUtility();
        XmlDocument xmlDoc = xmlDataUtility.BeginWriteBinary(strRoot, strFile);
        XmlNodeList nodeList = xmlDoc.SelectNodes("webConfigs/dataPath");
        xmlDataUtility.bw.Write(nodeList[0].Attributes["url"].Value);
        xmlDataUtility.End();
    }
}
