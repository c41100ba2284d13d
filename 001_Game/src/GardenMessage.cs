/*
 * Displays one garden message in a reusable wrap-list row. SetItem fills the sender photo and
 * name, the optional recipient name, the formatted time and the content. It shows the delete
 * button only when m_IsHost is set. The row root's UserData keeps the serial number and a
 * serial-to-sender map, which the click handlers bound in Start read. Those handlers report a
 * delete or a message target through the static callbacks.
 */
using UnityEngine;

public class GardenMessageVo : WrapVo
{
    public int serialNum;
    public uint time;
    public uint fromId;
    public uint toId;
    public string m_content;
    public bool m_IsHost;

}

public class GardenMessage : WrapItem
{
    public UITexture texture;
    public UILabel role_one;
    public UILabel role_two;
    public UILabel time;
    public UIRichTextAdvanced content;
    public GameObject m_selection;
    public GameObject m_deleteBtn;
    /// <summary>
    /// The callbacks are static and shared by every row, and each call is skipped while it is null.
    /// </summary>
    public static System.Action<int> Action_Delete;
    public static System.Action<uint, string> Action_Message;

    void Start()
    {
        Init();
    }

    public override void SetItem(WrapVo vo_)
    {
        GardenMessageVo vo = (GardenMessageVo)vo_;
        NGUIUtil.SetRolePhotoIcon(texture, (long)vo.fromId);
        role_one.text = vo.index.ToString();
        NGUIUtil.SetRoleName(role_one, (long)vo.fromId);
        if (vo.m_IsHost)
        {
            m_deleteBtn.SetActive(true);
        }
        else
        {
            m_deleteBtn.SetActive(false);
        }
            
        // A recipient id of 0 hides the recipient part, and any other id shows it with that role's
        // name.
        if (vo.toId == 0)
        {
            m_selection.SetActive(false);
        }
        else
        {
            m_selection.SetActive(true);
            NGUIUtil.SetRoleName(role_two, (long)vo.toId);
        }

        // The time is treated as a Unix timestamp in seconds after an int cast and shown as, for
        // example, "2020-01-31 08:05:00".
        time.text = DateTimeUtils.UnixTimestampToDateTime((int)vo.time).ToString("yyyy-MM-dd HH:mm:ss");
        content.text = vo.m_content;
        UserData.Get(root).obj = vo.serialNum;

        // This adds or updates the entry, so each serial maps to one sender. Entries for serials
        // shown earlier on a reused row stay in the map.
        if ( !UserData.Get(root).datas.ContainsKey(vo.serialNum))
        {
            UserData.Get(root).datas.Add(vo.serialNum, vo.fromId);
        }
        else
        {
            UserData.Get(root).datas[vo.serialNum] = vo.fromId;
        }
    }

    public void Init()
    {
        UIEventListener.Get(m_deleteBtn).onClick = delegate (GameObject go)
        {
            // The cast unboxes the int serial number stored by SetItem.
            int serial =(int) UserData.Get(root).obj;
            if (Action_Delete != null) Action_Delete(serial);
        };

        UIEventListener.Get(root).onClick = delegate (GameObject go)
        {
            int serial = (int)UserData.Get(root).obj;
            // A serial with no sender entry ends the click without a callback.
            if (!UserData.Get(root).datas.ContainsKey(serial))
            {
                return;
            }
            uint roleid = (uint)UserData.Get(root).datas[serial];
            // The handler gets the sender id and the name label's text as it reads at click time.
            if (Action_Message != null)
                Action_Message(roleid, role_one.text);
        };
    }

}
