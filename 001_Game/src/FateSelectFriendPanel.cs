/*
 * Fills the grid with one FateFriendData per friend and marks the friend the grid last had clicked
 * as selected. ComfirmHandler passes the chosen role id and name to selectBack, or 0 and an empty
 * name if nothing is chosen, and then closes.
 */
using System;
using System.Collections.Generic;

public class FateSelectFriendPanel : BaseDialogPanel 
{ 
    public Action<long, string> selectBack;
    private long roleId;
    private string roleName = string.Empty;

    CustomGrid scrollGrid;
    protected override void Awake()
    {
        base.Awake();
        scrollGrid = transform.Find("root/ScrollView/UIGrid").GetComponent<CustomGrid>();
    }

    void Start()
    {
        FriendVO[] friends = FriendManager.instance.GetAllFriends();
        // The previous click is read before replaceItemList, so the earlier choice can be marked
        // again in the new list.
        FateFriendData lastData = (FateFriendData)scrollGrid.curClickData;
        List<CustomData> list = new List<CustomData>();
        for (int i = 0; i < friends.Length; i++)
        {
            FriendVO friend = friends[i];
            FateFriendData data = new FateFriendData();
            data.roleId = friend.RoleId;
            data.name = friend.NickName;
            data.level = friend.friendShip.level;
            if(lastData != null && lastData.roleId == data.roleId)
            {
                data.isSelected = true;
            }
            list.Add(data);
        }
        scrollGrid.replaceItemList(list);
    }

    public void ComfirmHandler()
    {
        if (selectBack != null)
        {
            FateFriendData selectData = (FateFriendData)scrollGrid.curClickData;
            if (selectData != null)
            {
                roleId = selectData.roleId;
                roleName = selectData.name;
            }
            else 
            {
                // An id of 0 with an empty name tells the callback that no friend was chosen.
                roleId = 0;
                roleName = string.Empty;
            }
            selectBack.Invoke(roleId,roleName);
        }
        // The panel closes even when no callback was set.
        Close();
    }

    void OnDestroy()
    {
        selectBack = null;
    }
}
