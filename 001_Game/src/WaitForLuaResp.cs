using System.Collections;
using SLua;
using UnityEngine;

/// <summary>
/// A Lua request (a LuaNetMessage Lua encoded) and its response, as WaitForResp is for C# messages.
/// It is sent when made; as a coroutine it runs until the response with its sequence comes (resp,
/// decoded by Lua's ParseRespMessage into respTable) or an error is known (error).
/// </summary>
[CustomLuaClass]
public class WaitForLuaResp : IEnumerator, NetworkManager.INetData
{
	public LuaNetMessage req;

	public object resp;

	public LuaTable respTable;

	public RespErrorType? error;

	/// <summary>
	/// A time-out is told to the player.
	/// </summary>
	public bool showTimeOutTips = true;

	private float mTimeOut = GameDefine.net_timeout_time;

	private int sequence = -1;

	private bool done;

	private float sendTime;

	private float ping;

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
		if (Const.standAlone)
		{
			Finish(RespErrorType.Standalone);
			return;
		}
		if (!ignoreRepeat && SingletonBehaviour<NetworkManager>.instance.WaittingForReq(ReqMsgId))
		{
			Finish(RespErrorType.Repeat);
			return;
		}
		NetMessageManager.Instance.SendOneMsg((ushort)this.req.messageid, this.req.data.bytes, out sequence);
		if (sequence < 0)
		{
			Finish(RespErrorType.OffLine);
			return;
		}
		sendTime = Time.realtimeSinceStartup;
		SingletonBehaviour<NetworkManager>.instance.RegisterNetData(this);
	}

	public float timeOut
	{
		get { return mTimeOut; }
	}

	public int ReqMsgId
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

	public RespErrorType Error
	{
		set { Finish(value); }
	}

	public int Sequence
	{
		get { return sequence; }
	}

	public float Ping
	{
		get { return ping; }
	}

	public object Current
	{
		get { return null; }
	}

	/// <summary>
	/// Lua decodes the body (ParseRespMessage, as NetWorkComp does for pushed messages). Null comes
	/// on a time-out or a clear, with the error set right after.
	/// </summary>
	public void Complete(MessageInfo message)
	{
		if (message == null)
		{
			return;
		}
		ping = Time.realtimeSinceStartup - sendTime;
		LuaProtoBuff data = new LuaProtoBuff();
		data.bytes = message.buf;
		LuaManager lua = SingletonMonoBehaviour<LuaManager>.instance;
		LuaFunction parse = lua == null ? null : lua.GetLuaFunction("ParseRespMessage");
		object obj = parse == null ? null : parse.call(new object[] { (int)message.head.nMsgID, data });
		if (obj != null)
		{
			Resp = obj;
			done = true;
		}
		else
		{
			Finish(RespErrorType.DecodeError);
		}
	}

	private void Finish(RespErrorType errorType)
	{
		if (done)
		{
			return;
		}
		error = errorType;
		done = true;
		if (showTimeOutTips && errorType == RespErrorType.TimeOut)
		{
			Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("NetworkFailure"));
		}
	}

	public bool MoveNext()
	{
		if (!done && Time.realtimeSinceStartup - sendTime > timeOut)
		{
			Finish(RespErrorType.TimeOut);
		}
		return !done;
	}

	public void Reset()
	{
	}
}
