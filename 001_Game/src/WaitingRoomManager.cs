using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The channel the role is in and the channel's rooms, as the login and create-role responses and
/// the room notices give them. ChannelChangeAciton tells the panels that show the channel.
/// </summary>
public class WaitingRoomManager : SingletonMonoBehaviour<WaitingRoomManager>
{
    /// <summary>Whether the wedding notice may still be shown in this session.</summary>
    public static bool ShowWeddingHint = true;

    public List<Action> ChannelChangeAciton = new List<Action>();

    public ChannelDetailInfo channelDetailInfo;

    public RoleChannelInfo roleChannelInfo;

    public int ChannelId
    {
        get { return roleChannelInfo != null ? roleChannelInfo.nChannelID : 0; }
    }

    /// <summary>The channel's name from the channel table, else the free channel name by number.</summary>
    public string ChannelName
    {
        get
        {
            var entry = ChannelReader.instance.GetItem(ChannelId);
            if (entry != null)
            {
                return entry.ChannelName;
            }
            return StringTableReader.instance.GetItem("FreeChannelName", ChannelId % 100);
        }
    }

    public static string GetRoomIdString(long roomId)
    {
        return roomId.ToString();
    }

    public void SetChanelDetailInfo(ChannelDetailInfo info)
    {
        channelDetailInfo = info;
        WeakAction.Execute(ChannelChangeAciton);
    }

    public void SetRoleChanelInfo(RoleChannelInfo info)
    {
        roleChannelInfo = info;
        WeakAction.Execute(ChannelChangeAciton);
    }
}
