using SLua;

/// <summary>
/// A Lua request (a LuaNetMessage Lua encoded) and its response, as WaitForResp is for C# messages:
/// Lua decodes the response (ParseRespMessage) into resp, kept in respTable too when it is a table.
/// </summary>
[CustomLuaClass]
public class WaitForLuaResp : WaitForNetData
{
	public LuaNetMessage req;

	public object resp;

	public LuaTable respTable;

	/// <summary>
	/// A time-out is told to the player.
	/// </summary>
	public bool showTimeOutTips = true;

	private float mTimeOut = GameDefine.net_timeout_time;

	public WaitForLuaResp(object req)
		: this(req, false)
	{
	}

	/// <summary>
	/// ignoreRepeat sends even while the same request still waits for its response.
	/// </summary>
	public WaitForLuaResp(object req, bool ignoreRepeat)
	{
		this.req = req as LuaNetMessage;
		Send(ignoreRepeat, (out int sequence) => NetMessageManager.Instance.SendOneMsg((ushort)this.req.messageid, this.req.data.bytes, out sequence));
	}

	public float timeOut
	{
		get { return mTimeOut; }
	}

	protected override float WaitTime
	{
		get { return mTimeOut; }
	}

	protected override bool TellsTimeOut
	{
		get { return showTimeOutTips; }
	}

	public override int ReqMsgId
	{
		get { return req == null ? 0 : req.messageid; }
	}

	public LuaNetMessage Req
	{
		get { return req; }
	}

	/// <summary>
	/// The decoded response; a Lua table is kept in respTable too.
	/// </summary>
	public object Resp
	{
		set
		{
			resp = value;
			respTable = value as LuaTable;
		}
	}

	/// <summary>
	/// Lua decodes the body (ParseRespMessage, as NetWorkComp does for pushed messages).
	/// </summary>
	protected override bool Decode(MessageInfo message)
	{
		LuaProtoBuff data = new LuaProtoBuff();
		data.bytes = message.buf;
		LuaManager lua = SingletonMonoBehaviour<LuaManager>.instance;
		LuaFunction parse = lua == null ? null : lua.GetLuaFunction("ParseRespMessage");
		object obj = parse == null ? null : parse.call(new object[] { (int)message.head.nMsgID, data });
		if (obj == null)
		{
			return false;
		}
		Resp = obj;
		return true;
	}
}
