using System.Collections;
using UnityEngine;

/// <summary>
/// What a request waiting for its response is, for C# messages (WaitForResp) and Lua's (WaitForLuaResp):
/// sent when made; as a coroutine it runs until the response with its sequence comes, or an error is
/// known: Standalone (no server), Repeat (the same request still waits), OffLine (not connected),
/// TimeOut (none came in time), Logout (the network was cleared) or DecodeError.
/// </summary>
public abstract class WaitForNetData : IEnumerator, NetworkManager.INetData
{
	public RespErrorType? error;

	private int sequence = -1;

	private bool done;

	private float sendTime;

	private float ping;

	protected delegate void SendMessage(out int sequence);

	/// <summary>How long the response is waited for.</summary>
	protected abstract float WaitTime { get; }

	/// <summary>Whether a time-out is told to the player.</summary>
	protected abstract bool TellsTimeOut { get; }

	public abstract int ReqMsgId { get; }

	/// <summary>
	/// Reads the response's body; false when it can't be read.
	/// </summary>
	protected abstract bool Decode(MessageInfo message);

	/// <summary>
	/// waitAnyway sends and waits even while the same request still waits for its response.
	/// </summary>
	protected void Send(bool waitAnyway, SendMessage send)
	{
		if (Const.standAlone)
		{
			Finish(RespErrorType.Standalone);
			return;
		}
		if (!waitAnyway && SingletonBehaviour<NetworkManager>.instance.WaittingForReq(ReqMsgId))
		{
			Finish(RespErrorType.Repeat);
			return;
		}
		send(out sequence);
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
		get { return WaitTime; }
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
		if (Decode(message))
		{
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
		if (TellsTimeOut && errorType == RespErrorType.TimeOut)
		{
			Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("NetworkFailure"));
		}
	}

	public bool MoveNext()
	{
		if (!done && Time.realtimeSinceStartup - sendTime > WaitTime)
		{
			Finish(RespErrorType.TimeOut);
		}
		return !done;
	}

	public void Reset()
	{
	}
}
