/*
 * Queues incoming messages and handles one per frame, either completing the pending request with
 * the same sequence number or passing it to registered NetWorkComp objects and per-message-id
 * callbacks. Pending requests wait in a sequence-keyed table, and each one that has a timeout gets
 * a coroutine that fails it with TimeOut. Sends run a WaitForResp coroutine, then call the
 * message-id callbacks and the caller's callback. Clear fails every pending request with Logout,
 * empties the queue and stops all coroutines. A smoothed ping is updated whenever a request
 * finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using UnityEngine;
using ProtoBuf;
using sdolib;

[SLua.CustomLuaClass]
public class NetworkManager
	: SingletonBehaviour<NetworkManager>
{
	public interface INetData
	{
		float timeOut { get; }
        int ReqMsgId { get; }
        RespErrorType Error { set; }
        int Sequence { get; }
        float Ping { get; }
        void Complete(MessageInfo message);
    }

    private float mPing;

    /// <summary>
    /// Starts at 0.3 seconds and only changes through the weighted average in CheckPing.
    /// </summary>
    private float lastPing = 300 / 1000f;

	/// <summary>
	/// Requests still waiting for a response, keyed by their Sequence.
	/// </summary>
	private Dictionary<int, INetData> respDataDic = new Dictionary<int, INetData>();

	private List<NetWorkComp> netWorks = new List<NetWorkComp>();

    /// <summary>
    /// Holds a snapshot of netWorks, so a callback that adds or removes a component during dispatch
    /// does not change the list being looped over.
    /// </summary>
    private List<NetWorkComp> temp = new List<NetWorkComp>();

	/// <summary>
	/// Received messages, handled first in, first out, one per Update.
	/// </summary>
	private List<MessageInfo> netPools = new List<MessageInfo>();
    
    private Dictionary<ushort, Action<object>> m_CallBacks = new Dictionary<ushort, Action<object>>();

    public float Ping
    {
        get { return mPing; }
    }

    public bool ShowMessageDetail
    {
        get { return false; }
    }

    /// <summary>
    /// Adds to a multicast delegate, so a handler registered twice is called twice.
    /// </summary>
    public void Register(ushort iMessageId, Action<object> calls)
    {
        if (m_CallBacks.ContainsKey(iMessageId))
        {
            m_CallBacks[iMessageId] += calls;
        }
        else
        {
            m_CallBacks.Add(iMessageId, calls);
        }
    }

    /// <summary>
    /// Once the last handler is gone the key is deleted, so ContainsKey checks before invoking
    /// never meet a null delegate.
    /// </summary>
    public void RemoveRegister(ushort iMessageId, Action<object> calls)
    {
        if (m_CallBacks.ContainsKey(iMessageId))
        {
            m_CallBacks[iMessageId] -= calls;
            if (m_CallBacks[iMessageId] == null)
            {
                m_CallBacks.Remove(iMessageId);
            }
        }
    }

	private void Start()
	{
	}
	
	/// <summary>
	/// Scans all pending requests for a matching request message id.
	/// </summary>
	public bool WaittingForReq(int msgId)
	{
		foreach(KeyValuePair<int, INetData> data in respDataDic)
		{
			if(data.Value.ReqMsgId == msgId)
			{
				return true;
			}
		}
		return false;
	}
	
	public void RegisterNetData(INetData data)
	{
        // A Ping of zero counts as no measurement and leaves the average alone.
        if(data != null && data.Ping != 0)
        {
            mPing = data.Ping;
            CheckPing();
        }
		// Negative sequences are never tracked, so those responses take the unsolicited path in
		// excuteCallBackPerFrame.
		if (data != null && data.Sequence >= 0)
		{
			Util.TryAddValue(respDataDic, data.Sequence, data);
			if (data.timeOut > 0)
				StartCoroutine(CheckTimeOut(data.Sequence, data.timeOut));
		}
	}

	private IEnumerator CheckTimeOut(int Sequence, float timeOut)
	{
		yield return new WaitForSeconds(timeOut);
		// If the response came first, the entry is already gone and the timeout does nothing.
		if (respDataDic.ContainsKey(Sequence))
		{
			respDataDic[Sequence].Complete(null);
			respDataDic[Sequence].Error = RespErrorType.TimeOut;
            mPing = respDataDic[Sequence].Ping;
            respDataDic.Remove(Sequence);
            CheckPing();
        }
    }

    public void RegisterNetWork(NetWorkComp netWork)
    {
        if (netWorks.IndexOf(netWork) ==-1)
        {
            netWorks.Add(netWork);
        }        
    }

    public void sendOneMsg(IExtensible req)
    {
        sendOneMsg(req, null, false);
    }

    public void sendOneMsg(IExtensible req, bool ignoreRepeat)
    {
        sendOneMsg(req, null, ignoreRepeat);
    }

    public void sendOneMsg(IExtensible req, Action<object, RespErrorType?> respCallBack, bool ignoreRepeat)
    {
        StartCoroutine(SendOneMessageBallBack(req, respCallBack, ignoreRepeat));
    }

    public void Clear()
	{
		MessageDispatcher.Clear();
		foreach(var net in respDataDic)
		{
			net.Value.Complete(null);
			net.Value.Error = RespErrorType.Logout;
            mPing = net.Value.Ping;
        }
        CheckPing();
        respDataDic.Clear();
		netPools.Clear();
		// This also stops pending timeout and send coroutines, so their callbacks never run.
		StopAllCoroutines();
	}

    private IEnumerator SendOneMessageBallBack(IExtensible req, Action<object, RespErrorType?> respCallBack, bool ignoreRepeat)
    {
        WaitForResp<IReq, IResp> net = new WaitForResp<IReq, IResp>(req as IReq, ignoreRepeat);
        yield return StartCoroutine(net);
        if(net.resp != null && m_CallBacks.ContainsKey((ushort)net.respMsgId))
        {
            m_CallBacks[(ushort)net.respMsgId](net.resp);
        }
        if(respCallBack != null)
        {
            respCallBack(net.resp, net.error);
        }
    }

    public void RemoveNetWork(NetWorkComp netWork)
    {
        if (netWorks.IndexOf(netWork) != -1)
        {
            netWorks.Remove(netWork);
        }
    }

    /// <summary>
    /// Zero and positive codes count as valid; only negatives are errors.
    /// </summary>
    public bool ValidErrorCode(int errorCode)
	{
		//正数为成功提示码
		if (errorCode < 0)
		{
			return false;
		}
		return true;
	}

	public bool ValidErrorCode(int errorCode, bool showError)
	{
		bool result =  ValidErrorCode(errorCode);
		if (showError && !result)
		{
            Singleton<MessageBoxManager>.instance.ShowMessageBox(NetworkManager.instance.GetErrorMessage(errorCode));
		}
		return result;
	}

	public string GetErrorMessage(int errorCode)
	{
		return ErrorReader.GetErrorMessage(errorCode);
	}

    private void CheckPing()
    {
        // Exponential smoothing: with lastPing 0.3 and mPing 0.1, the result is 0.21 + 0.03 =
        // 0.24.
        lastPing = lastPing * 0.7f + 0.3f * mPing;
        if (SingletonBehaviour<GameManager>.instance.state == GameState.GamePlay)
            return;
    }

	private void excuteCallBackPerFrame(MessageInfo data)
	{
    	CSHead head = data.head;
        byte[] buff = data.buf;
		INetData receiveData;
		// A response to a tracked request goes only to that request and skips the component and
		// message-id callbacks.
		if (respDataDic.TryGetValue(head.nSequence, out receiveData))
        {
            receiveData.Complete(data);
            mPing = receiveData.Ping;
            CheckPing();
            respDataDic.Remove(head.nSequence);
		}
		else
		{
            temp.Clear();
            temp.AddRange(netWorks);
            IExtensible respObj = null;
            string name = string.Empty;
            if(data.error != null)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(data.error + head.nMsgID.ToString("X"));
            }
            // If decoding fails, respObj stays null and name stays empty, so only the raw-buffer
            // callbacks run.
            try
            {
                respObj = data.data;
                name = respObj.GetType().Name;
                if(Debug.isDebugBuild)
                {
                    if (NetworkManager.instance.ShowMessageDetail)
                    {
                        DebugerLog.Log("收到协议:" + respObj.GetType().Name + "\n" + NetUtils.FieldToString(respObj));
                    }
                    else
                    {
                        DebugerLog.Log("收到协议:" + (respObj.GetType().Name));
                    }
                }
            }
            catch(Exception)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage("协议返回错误！解码失败 msgId:0x" + head.nMsgID.ToString("X"));
            }
            // Only sequence -1 messages reach the components: a typed call when decoding worked,
            // and always a raw call with the message id and bytes.
            if (head.nSequence == -1)
            {
                foreach (NetWorkComp netWork in temp)
                {
                    if (respObj != null)
                    {
                        netWork.excuteCallBack(name, respObj);
                    }
                    netWork.excuteCallBack(head.nMsgID, buff);
                }
            }
            // Untracked messages with any sequence still reach callbacks registered for their
            // message id.
            if (respObj != null && m_CallBacks.ContainsKey(head.nMsgID))
            {
                m_CallBacks[head.nMsgID](respObj);
            }
        }
	}	

	/// <summary>
	/// Only queues the message; Update handles it later on the main loop.
	/// </summary>
	public void excuteCallBack(MessageInfo message)
	{
		netPools.Add(message);
    }

    private void Update()
    {
        // At most one message per frame, so a burst of N messages takes N frames to clear.
        if (netPools.Count > 0)
        {
            MessageInfo message = netPools[0];
            netPools.Remove(message);
            excuteCallBackPerFrame(message);
        }
    }
}
