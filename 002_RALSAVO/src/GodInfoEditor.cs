using System.Collections.Generic;

#if GODINFOTABEL_SECOND_COPY // GodInfoTabel is built from GodRaffleTable.cs; this copy stays out.
/// <summary>
/// Holds up to four lists of item ids per entry, while GodInfo holds a single id in each slot.
/// </summary>
public class GodInfoTabel
{
    public uint itemId;
    public List<uint> item1;
    public List<uint> item2;
    public List<uint> item3;
    public List<uint> item4;
    public string date;
    public string Desc;
}
#endif


public class GodInfo
{
    public uint itemId;
    public uint item1;
    public uint item2;
    public uint item3;
    public uint item4;
    public string date;
    public string Desc;
}
