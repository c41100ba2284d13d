/*
 * Loads a two-level address table of provinces and their regions, and also exposes every region as
 * a city with the same id and name. WriteBinary writes the province count, then for each province
 * its id, name and region count, followed by the regions' ids and names; ReadBinary walks the same
 * nesting. The result is id lookups for provinces, regions and cities, plus arrays of all
 * provinces and all cities in file order. The name lookups return an empty string for an unknown
 * id.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

//配表结构定义
public class AddressReader : Singleton<AddressReader>, TableInterface {
    public class TAddress {
        public int id;
        public string Name;
    }

    public class TProvince : TAddress {
        public TRegion[] Regions;
    }

    public class TRegion : TAddress {
        public int ProvinceId;
    }

    public class TCity :TAddress {
    }

    /// <summary>
    /// Replaced as a whole on each ReadBinary and null until the first load finishes.
    /// </summary>
    private TProvince[] allProvince;
    private TCity[] mAllCitys;
    Dictionary<int, TProvince> m_TProvince = new Dictionary<int, TProvince>();
    Dictionary<int, TRegion> m_TRegion = new Dictionary<int, TRegion>();
    Dictionary<int, TCity> mCitys = new Dictionary<int, TCity>();

    public AddressReader() {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath() {
        return "Table/address.bin";
    }

    public TProvince[] AllProvince
    {
        get { return allProvince; }
    }

    public TCity[] AllCitys
    {
        get { return mAllCitys; }
    }

    public TProvince GetProvince(int key) {
        if (!m_TProvince.ContainsKey(key))
            return null;

        return m_TProvince[key];
    }

    public string GetProvinceName(int id) {
        TProvince pv = GetProvince(id);
        if(pv != null) {
            return pv.Name;
        }
        return string.Empty;
    }

    public TRegion GetRegio(int key) {
        if (!m_TRegion.ContainsKey(key))
            return null;

        return m_TRegion[key];
    }

    public TCity GetCity(int key) {
        if (!mCitys.ContainsKey(key))
            return null;

        return mCitys[key];
    }

    public string GetRegionName(int key) {
        TRegion reg = GetRegio(key);
        if(reg == null) {
            return string.Empty;
        }
        return reg.Name;
    }

    public string GetCityName(int cityId) {
        TCity city = GetCity(cityId);
        if (city != null) {
            return city.Name;
        }
        return string.Empty;
    }

    public void ReadBinary() {
        m_TProvince.Clear();
        m_TRegion.Clear();
        mCitys.Clear();
        XmlDataUtility utility = new XmlDataUtility();
        var reader = utility.BeginReaderBinary(GetBinPath());
        List<TCity> cities = new List<TCity>();
        List<TProvince> pros = new List<TProvince>();
        int count1 = reader.ReadInt32();
        for (int i = 0; i < count1; i++) {
            // Created as TAddress so it can pass through ReadItem's ref parameter; pv is the same
            // object, so the entry already added to pros receives the id and name read next.
            TAddress pvAddress = new TProvince();
            TProvince pv = (TProvince)pvAddress;
            pros.Add(pv);
            ReadItem(reader, ref pvAddress);
            int count = reader.ReadInt32();
            List<TRegion> reigonLst = new List<TRegion>();
            for (int j = 0; j < count; j++)
            {
                TAddress reigonAddress = new TRegion();
                ReadItem(reader, ref reigonAddress);
                TRegion reigon = (TRegion)reigonAddress;
                // Regions carry their province's id, which ReadItem has already filled in above.
                reigon.ProvinceId = pv.id;
                reigonLst.Add(reigon);
                // Region ids must be unique across all provinces, because Add throws on a repeat.
                m_TRegion.Add(reigon.id, reigon);
                // Every region also becomes a city; e.g. a region {id 101, name "A"} yields a city
                // {id 101, name "A"} in both mCitys and mAllCitys.
                TCity city = new TCity();
                city.id = reigon.id;
                city.Name = reigon.Name;
                Util.TryAddValue(mCitys, city.id, city);
                cities.Add(city);
            }
            pv.Regions = reigonLst.ToArray();
            m_TProvince.Add(pv.id, pv);
        }
        allProvince = pros.ToArray();
        mAllCitys = cities.ToArray();
        utility.End();
    }

    /// <summary>
    /// Takes TAddress by ref so one method fills both provinces and regions; it only sets fields
    /// and never replaces the reference.
    /// </summary>
    private void ReadItem(BinaryReader br, ref TAddress row) {
        row.id = br.ReadInt32();
        row.Name = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile) {
        XmlDataUtility utility = new XmlDataUtility();
        XmlDocument xml = utility.BeginWriteBinary(strRoot, strFile, true);
        // 解析对应的节点对象，存储到二进制
        XmlNodeList provinceList = ((XmlNode)xml).SelectNodes("table/ProvinceID");
        utility.bw.Write(provinceList.Count);
        foreach (XmlElement node in provinceList) {
            utility.bw.Write(int.Parse(node.GetAttribute("id")));
            utility.bw.Write(node.GetAttribute("name"));
            XmlNodeList reginList = ((XmlNode)node).SelectNodes("Region");
            utility.bw.Write(reginList.Count);
            foreach (XmlElement reNode in reginList) {
                utility.bw.Write(int.Parse(reNode.GetAttribute("id")));
                utility.bw.Write(reNode.GetAttribute("name"));
            }
        }
        utility.End();
    }
}
