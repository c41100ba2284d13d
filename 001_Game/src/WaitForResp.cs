using System.Collections;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// One request and its response. It is sent when made; as a coroutine it runs until the response
/// with its sequence comes (resp), or an error is known: Standalone (no server), Repeat (the same
/// request still waits), OffLine (not connected), TimeOut (none came within timeOut), Logout
/// (the network was cleared) or DecodeError.
/// </summary>
public class WaitForResp<TReq, TResp> : IEnumerator, NetworkManager.INetData where TReq : IReq where TResp : IResp
{
	public TReq req;

	public TResp resp;

	public RespErrorType? error;

	/// <summary>
	/// A time-out is told to the player.
	/// </summary>
	public bool showError = true;

	public float timeOut = GameDefine.net_timeout_time;

	public int respMsgId;

	private int reqMsgId;

	private int sequence = -1;

	private bool done;

	private float sendTime;

	private float ping;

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
		if (Const.standAlone)
		{
			Finish(RespErrorType.Standalone);
			return;
		}
		if (!waitResult && SingletonBehaviour<NetworkManager>.instance.WaittingForReq(reqMsgId))
		{
			Finish(RespErrorType.Repeat);
			return;
		}
		NetMessageManager.Instance.SendOneMsg(req, out sequence);
		if (sequence < 0)
		{
			Finish(RespErrorType.OffLine);
			return;
		}
		sendTime = Time.realtimeSinceStartup;
		SingletonBehaviour<NetworkManager>.instance.RegisterNetData(this);
	}

	float NetworkManager.INetData.timeOut
	{
		get { return timeOut; }
	}

	public int ReqMsgId
	{
		get { return reqMsgId; }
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
	/// Null comes on a time-out or a clear, with the error set right after.
	/// </summary>
	public void Complete(MessageInfo message)
	{
		if (message == null)
		{
			return;
		}
		ping = Time.realtimeSinceStartup - sendTime;
		respMsgId = message.head.nMsgID;
		if (message.error == null && message.data is TResp)
		{
			resp = (TResp)message.data;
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
		if (showError && errorType == RespErrorType.TimeOut)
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
