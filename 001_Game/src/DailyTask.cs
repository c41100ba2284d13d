/*
 * Plain data holders: DailyTaskVo carries the texts and flags for one daily task row, UsualActKey
 * pairs a usual-activity big type with a subtype number, and UsualActAllInfo pairs a detail record
 * with its UsualTaskVo.
 */
using UnityEngine;

public class DailyTaskVo
{
    public bool bShow = false;
    public string titleTxt;
    public string descTxt;
    public string titleTxtdesc;
    public string completeNum;
    public string refreshNum;
    public string completeTx;
    public string refreshTx;
    public string getbtnlbl;//按钮上的label  “前往” 领取”

    public bool bCompleted;//判断是否可以点击(灰色) getbtnlbl相应改变

    //无任务
    public bool bNoneTask = false;
}
public struct UsualActKey
{
    public RALSAVO.UsualActType bigtype;
    public int type;
    public UsualActKey(RALSAVO.UsualActType _bigtype, int _type)
    {
        this.bigtype = _bigtype;
        this.type = _type;
    }
}
public class UsualActAllInfo
{
    public RALSAVO.UsualActDetailInfo DetailInfo;
    public UsualTaskVo vo;
}
