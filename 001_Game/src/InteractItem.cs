/*
 * Renders one interaction-log row: the visiting role's name underlined, the event time, and text
 * chosen by thing_type; clicking the name opens that role's garden. The role id is kept on the row
 * root, so the click handler, attached once in Start, reads whichever row data SetItem set last.
 */
using UnityEngine;

public class InteractItemVo : WrapVo
{
    public int serialNum;
    public uint eventTime;
    public long roleId;
    public int thing_type;
    public string thing;
}

public class InteractItem : WrapItem 
{
    public UILabel interact_time;
    public UILabel role_name;
    public UILabel interact_thing;
    public GameObject interact_table;

    public override void SetItem(WrapVo vo_)
    {
        InteractItemVo vo = (InteractItemVo)vo_;

        NGUIUtil.SetRoleName(role_name, vo.roleId, "[u]{0}[/u]", false);
        
        interact_time.text = DateTimeUtils.UnixTimestampToDateTime((int)vo.eventTime).ToString("yyyy-MM-dd HH:mm:ss");
        // Types 1 and 2 share other_event_1 and types 4 and 5 share other_event_2, each filling
        // {0} with the string-table text whose key is vo.thing; 3 and 6 use fixed texts. Type 0
        // and unknown types leave interact_thing with its previous text.
        switch(vo.thing_type)
        {
            case 0:
                break;
            //浇水
            case 1:
            //催化
            case 2:
                interact_thing.text = string.Format(Singleton<StringTableReader>.instance.GetItem("other_event_1"),Singleton<StringTableReader>.instance.GetItem(vo.thing));
                break;
            //收获
            case 3:
                interact_thing.text = Singleton<StringTableReader>.instance.GetItem("reap_event_1");
                break;
            //除草
            case 4:
            //除虫
            case 5:
                interact_thing.text = string.Format(Singleton<StringTableReader>.instance.GetItem("other_event_2"),Singleton<StringTableReader>.instance.GetItem(vo.thing));
                break;
            //收获
            case 6:
                interact_thing.text = Singleton<StringTableReader>.instance.GetItem("reap_event_2");
                break;
            default:
                break;
        }
        UserData.Get(root).obj = vo.roleId;
        // Makes the table re-lay out after the label text changes length.
        interact_table.transform.GetComponent<UITable>().repositionNow = true;

    }
    

    void Start()
    {
        UIEventListener.Get(role_name.gameObject).onClick = delegate(GameObject go) 
        {
            long id = (long)UserData.Get(root).obj;
            // Starts GardenProxy with the clicked role's id, then calls InteractInGarden with the
            // same id.
            Singleton<GardenProxy>.instance.start(id);
            Singleton<GardenProxy>.instance.InteractInGarden(id);
        };
    }
}
