using RALSAVO;

//无限连结/超级豪礼连续任务数据类
public class LinkTaskVo
{
    public bool bShow; //是否显示
    public string titleTxt; //标题文字
    public string descTxt; //描述文字
    public string titleTxtdesc;//任务Desc
    /// <summary>
    /// Counts are kept as strings, ready to put straight into labels.
    /// </summary>
    public string completeNum; //完成所需次数
    public string refreshNum; //刷新所需钻石数
    public string completeTx; //完成数
    public string refreshTx; //'刷新、立即领取按钮前面那个特效
    public string getbtnlbl; //领取按钮文字
    public bool bCompleted; //是否已完成
    public bool bNoneTask; //是否没有任务
}
