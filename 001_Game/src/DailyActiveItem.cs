using UnityEngine;

/// <summary>
/// A row of the daily-active panel's lists: the task's or activity's name, description and
/// progress, and its button (getBtn), which claims the prize when it is done and otherwise goes to
/// the place where it is done.
/// </summary>
public class DailyActiveItem : CustomBaseItem
{
    UILabel nameLabel;
    UILabel descLabel;
    UILabel progressLabel;
    GameObject getBtn;

    public DailyActiveData data
    {
        get
        {
            return (DailyActiveData)_data;
        }
    }

    public override void Init()
    {
        nameLabel = transform.Find("name").GetComponent<UILabel>();
        descLabel = transform.Find("desc").GetComponent<UILabel>();
        progressLabel = transform.Find("progress").GetComponent<UILabel>();
        getBtn = transform.Find("getBtn").gameObject;
        UIEventListener.Get(getBtn).onClick = OnClickGet;
    }

    public override void upDateData(CustomData d, bool forced)
    {
        if (d == _data && !forced)
        {
            return;
        }
        _data = d;
        if (data.taskinfo != null)
        {
            // A main task: its table entry names it; state 1 means done and waiting for its prize.
            MissionReader.Level conf = MissionReader.instance.GetLevel(data.taskinfo.taskID);
            nameLabel.text = conf != null ? conf.name : string.Empty;
            descLabel.text = conf != null ? conf.desc : string.Empty;
            progressLabel.text = string.Format("{0}/{1}", data.taskinfo.BigCond1Value, data.taskinfo.BigCond1Cnt);
        }
        else if (data.subinfo != null)
        {
            // subActDesc holds "name|description".
            string[] descs = data.subinfo.subActDesc.Split('|');
            nameLabel.text = descs[0];
            descLabel.text = descs.Length > 1 ? descs[1] : string.Empty;
            progressLabel.text = data.subinfo.subActTimeDesc;
            getBtn.GetComponent<UIButton>().isEnabled = data.subinfo.actStatus != RALSAVO.ActStatus.STATUS_COMPLETED;
        }
    }

    void OnClickGet(GameObject go)
    {
        if (data == null)
        {
            return;
        }
        if (data.taskinfo != null)
        {
            if (data.taskinfo.state == 1)
            {
                RALSAVO.TSKGetPrizeReq req = new RALSAVO.TSKGetPrizeReq();
                req.nTaskID = data.taskinfo.taskID;
                SingletonBehaviour<NetworkManager>.instance.sendOneMsg(req);
                return;
            }
            MissionReader.Level conf = MissionReader.instance.GetLevel(data.taskinfo.taskID);
            if (conf != null)
            {
                Singleton<DailyActiveProxy>.instance.DailyGotoPanel(conf.guide, conf.tip);
            }
        }
        else if (data.subinfo != null && data.subinfo.actStatus == RALSAVO.ActStatus.STATUS_ACCOMPLISHED)
        {
            RALSAVO.ACSRecvPrizeReq req = new RALSAVO.ACSRecvPrizeReq();
            req.actType = data.subinfo.actType;
            req.actSubType = data.subinfo.actSubType;
            SingletonBehaviour<NetworkManager>.instance.sendOneMsg(req);
        }
    }
}
