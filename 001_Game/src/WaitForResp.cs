using ProtoBuf;

/// <summary>
/// One C# request and its response (resp), as WaitForNetData tells.
/// </summary>
public class WaitForResp<TReq, TResp> : WaitForNetData where TReq : IReq where TResp : IResp
{
	public TReq req;

	public TResp resp;

	/// <summary>
	/// A time-out is told to the player.
	/// </summary>
	public bool showError = true;

	public float timeOut = GameDefine.net_timeout_time;

	public int respMsgId;

	private int reqMsgId;

	public WaitForResp(TReq req)
		: this(req, false)
	{
	}

	/// <summary>
	/// waitResult sends and waits even while the same request still waits for its response.
	/// </summary>
	public WaitForResp(TReq req, bool waitResult)
	{
		this.req = req;
		reqMsgId = MessageMap.GetMsgIDByReq(req);
		Send(waitResult, (out int sequence) => NetMessageManager.Instance.SendOneMsg(req, out sequence));
	}

	protected override float WaitTime
	{
		get { return timeOut; }
	}

	protected override bool TellsTimeOut
	{
		get { return showError; }
	}

	public override int ReqMsgId
	{
		get { return reqMsgId; }
	}

	protected override bool Decode(MessageInfo message)
	{
		respMsgId = message.head.nMsgID;
		if (message.error == null && message.data is TResp)
		{
			resp = (TResp)message.data;
			return true;
		}
		return false;
	}
}
