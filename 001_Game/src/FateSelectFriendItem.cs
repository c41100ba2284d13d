/*
 * Draws one friend row in the fate friend-selection grid. Init caches the child widgets.
 * upDateData copies a FateFriendData into the name, level, photo, sex icon and checkbox, and
 * selectedHandler syncs the checkbox again from isSelected.
 */
using UnityEngine;

public class FateSelectFriendItem : CustomBaseItem 
{
    UIToggle cb;
    UITexture head;
    UILabel level;
    UILabel nameLabel;
    UISprite sex;
    UILabel state;
    private void Awake()
    {
    }

    public override void Init()
    {
        cb = transform.Find("cb").gameObject.GetComponent<UIToggle>();
        
        head = transform.Find("head").gameObject.GetComponent<UITexture>();
        level = transform.Find("level").gameObject.GetComponent<UILabel>();
        nameLabel = transform.Find("nameLabel").gameObject.GetComponent<UILabel>();
        state = transform.Find("state").gameObject.GetComponent<UILabel>();
        sex = transform.Find("sex").gameObject.GetComponent<UISprite>();
    }

    
    public override void upDateData(CustomData d, bool forced)
    {
        FateFriendData _data = (FateFriendData)d;
        // The row is redrawn only for a different data object or when forced.
        if (data != null && _data == data && !forced)
        {
            return;
        }
        // The data is stored in the base _data field, and the data property casts it back to
        // FateFriendData.
        this._data = d;
        nameLabel.text = data.name;
        level.text = string.Format("LV{0}",data.level);
        NGUIUtil.SetRolePhotoIcon(head, data.roleId);
        // Only sex value 1 shows the boy sprite; every other value shows girl.
        if (data.sex == 1)
        {
            sex.spriteName = "boy";
        }
        else {
            sex.spriteName = "girl";
        }
        setSelectData();
    }

    public void onClickShowHandler()
    { }

    void onClik(GameObject btn)
    {
    }
    FateFriendData data
    {
        get
        {
            return (FateFriendData)_data;
        }
    }
    public override void selectedHandler()
    {
        base.selectedHandler();
        setSelectData();
    }

    void setSelectData()
    {
        cb.Set(data.isSelected);
    }


    void OnDestroy()
    {
        _data = null;
    }
}
