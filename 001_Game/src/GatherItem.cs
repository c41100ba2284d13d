/*
 * Renders one gather-log row from a GatherItemVo: the event time as a date string, and a sentence
 * built from the gather_event template with the flower name for seedId, the fruit count text and
 * the item name for fruitId, with the treasure_event text appended when isTreasure is set.
 */
using UnityEngine;


public class GatherItemVo : WrapVo
{
    public int serialNum;
    public uint eventTime;
    public uint seedId;
    public uint fruitId;
    public string fruitNum;
    public bool isTreasure;
}

public class GatherItem : WrapItem 
{
    public UILabel time_label;
    public UILabel thing_label;

    public override void SetItem(WrapVo vo_)
    {
        GatherItemVo vo = (GatherItemVo)vo_;

        // eventTime is cast to int before conversion.
        time_label.text = DateTimeUtils.UnixTimestampToDateTime((int)vo.eventTime).ToString("yyyy-MM-dd HH:mm:ss");

        
        GardenReader.TKey key;
        key = new GardenReader.TKey();
        key.id = vo.seedId;
        // The seed id is the GardenReader key; the result supplies flower_name.
        GardenReader.TInfo tInfo = Singleton<GardenReader>.instance.GetItem(key);


        thing_label.text = string.Format(Singleton<StringTableReader>.instance.GetItem("gather_event"),tInfo.flower_name, vo.fruitNum, Singleton<ItemReader>.instance.GetItem(vo.fruitId).Name);

        if(vo.isTreasure)
        {
            thing_label.text += Singleton<StringTableReader>.instance.GetItem("treasure_event");
        }
    }
}
