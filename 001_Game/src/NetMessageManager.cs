/*
 * Owns the network and logic threads and drives connecting, reconnecting and relogin from the
 * Unity main thread. Awake sets the static instance and hands the dispatcher NetworkManager's
 * handler, Start launches the threads, and Update runs the dispatcher every frame. Connect
 * resolves a zone's hosts and cycles through the addresses. After Login, CheckReconnet polls each
 * second and starts ReconnetTimes when the link drops or the network type changes, and a failed
 * reconnect logs the user out through the SDK.
 */
using ProtoBuf;
using sdolib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using UnityEngine;

public class NetMessageManager : MonoBehaviour
{
	/// <summary>
	/// Seconds each attempt waits before the next address is tried.
	/// </summary>
	public static float ConnetTimeOut = 5f;

	/// <summary>
	/// Total attempts across all resolved addresses.
	/// </summary>
	public static int ConnetAttemptTimes = 10;

	private static NetMessageManager _instance;

	private float lastSendTime;

	private bool applicationFocus = true;

	private NetThread netThread;

	private LogicThread logicThread;

	private List<IPPort> IPList = new List<IPPort>();

	/// <summary>
	/// Data from Login, sent back in the reconnect request.
	/// </summary>
	private List<int> reconnetKey;

	private bool reconneting;

	private uint mZoneId;

	private bool login;

	/// <summary>
	/// Reachability when the last Connect ended; a later change while connected triggers a
	/// reconnect.
	/// </summary>
	private NetworkReachability m_CurrentNetType;

	/// <summary>
	/// Set on first loss of reachability while connected; its time drives the 15-second logout.
	/// </summary>
	private bool m_OccurNotReachable;

	private float m_OccurNotReachableTime;

	/// <summary>
	/// True while WaitForReLogin runs; ReConnect and AutoReLogin then do nothing.
	/// </summary>
	private bool autoReLogining;

	public static NetMessageManager Instance
	{
		get
		{
			return NetMessageManager._instance;
		}
	}

	public bool Connected
	{
		get
		{
			return this.netThread != null && this.netThread.Connected;
		}
	}

	private void Awake()
	{
		NetMessageManager._instance = this;
		MsgRegist.init();
		MessageDispatcher.callBack = new OnMessage(SingletonBehaviour<NetworkManager>.instance.excuteCallBack);
	}

	private void Start()
	{
		this.StartNet();
	}

	public void StartNet()
	{
		// Shuts down any previous net thread first so a restart doesn't leave the old one running.
		this.CloseNet();
		this.logicThread = new LogicThread();
		this.logicThread.Start(false);
		this.netThread = new NetThread();
		this.netThread.Start(false);
	}

	private void OnApplicationQuit()
	{
		this.CloseNet();
		if (this.logicThread != null)
		{
			this.logicThread.Stop();
			this.logicThread = null;
		}
	}

	/// <summary>
	/// Rebuilds IPList from the zone's host names, one entry per resolved address with the host's
	/// port; a host that fails to resolve is logged and skipped.
	/// </summary>
	private void DNSIDAndPost(Zone zone)
	{
		this.IPList.Clear();
		foreach (IPPort iPPort in zone.ipPortList)
		{
			try
			{
				IPAddress[] hostAddresses = Dns.GetHostAddresses(iPPort.ip);
				IPAddress[] array = hostAddresses;
				for (int i = 0; i < array.Length; i++)
				{
					IPAddress iPAddress = array[i];
					IPPort iPPort2 = new IPPort();
					iPPort2.ip = iPAddress.ToString();
					iPPort2.port = iPPort.port;
					this.IPList.Add(iPPort2);
				}
			}
			catch (Exception ex)
			{
				DebugerLog.LogError(ex.Message + ":" + iPPort.ip);
			}
		}
		// The comparer returns -1 or 0 at random (integer Random.Range excludes the max), so the
		// address order differs between calls.
		this.IPList.Sort((IPPort a, IPPort b) => UnityEngine.Random.Range(-1, 1));
	}

	public IEnumerator Connect(uint zoneId)
	{
		if (!Util.NetAvailable)
		{
			Singleton<MessageBoxManager>.instance.ShowStringTableMessage("net_error_check", new object[0]);
			yield break;
		}
		// Held at NotReachable while connecting and set to the real reachability at the end,
		// giving CheckNetTypeChanged its baseline.
		this.m_CurrentNetType = NetworkReachability.NotReachable;
		Zone zone = Singleton<ZoneManager>.instance.GetZone(zoneId);
		if (zone != null && zone.ipPortList.Count != 0)
		{
			this.DNSIDAndPost(zone);
		}
		else
		{
			DebugerLog.LogError("zone ip 为空 或者 找不到zone ZoneId:" + zoneId.ToString());
		}
		if (this.IPList.Count > 0)
		{
			// Example with three addresses and 10 attempts: the addresses are tried as
			// 0,1,2,0,1,2,0,1,2,0, each waiting up to 5 real-time seconds, so a full failure takes
			// about 50 seconds.
			int totalConnetTime = 0;
			int currentConnetIPIndex = 0;
			while (totalConnetTime < NetMessageManager.ConnetAttemptTimes)
			{
				IPPort ippost = this.IPList[currentConnetIPIndex];
				this.netThread.Connect((int)zoneId, ippost.ip, ippost.port);
				DebugerLog.Log(string.Format("尝试第{0}次连接,IP:{1},post:{2}", totalConnetTime + 1, ippost.ip, ippost.port));
				currentConnetIPIndex++;
				float time = Time.realtimeSinceStartup;
				if (currentConnetIPIndex >= this.IPList.Count)
				{
					currentConnetIPIndex = 0;
				}
				while (!this.Connected)
				{
					yield return null;
					if (Time.realtimeSinceStartup - time > NetMessageManager.ConnetTimeOut)
					{
						break;
					}
				}
				if (this.Connected)
				{
					break;
				}
				totalConnetTime++;
			}
		}
		else
		{
			DebugerLog.LogError("DNS 解析失败");
		}
		this.m_CurrentNetType = Application.internetReachability;
		Singleton<MessageBoxManager>.instance.ClearMessages();
		if (this.Connected)
		{
			// The zone is kept only on success, so ReconnetTimes reconnects to it; failure stores
			// 0.
			this.mZoneId = zoneId;
		}
		else
		{
			Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("NetworkFailure"));
			this.mZoneId = 0u;
		}
		yield break;
	}

	public void CloseNet()
	{
		if (this.netThread != null)
		{
			this.netThread.closeThread();
			this.netThread = null;
		}
		this.mZoneId = 0u;
	}

	public void TestCloseNet()
	{
		if (this.netThread != null)
		{
			this.netThread.Close();
		}
	}

	public void SetRoleId(long roleId)
	{
		if (this.netThread != null)
		{
			this.netThread.RoleId = roleId;
		}
	}

	public void SetAccount(string Account)
	{
		if (this.netThread != null)
		{
			this.netThread.Account = GameUtils.StringToBytes(Account);
		}
	}

	/// <summary>
	/// Clearing login stops ReConnect and makes a pending ReconnetTimes give up after its 1-second
	/// wait; the once-a-second polling is cancelled.
	/// </summary>
	public void Logout()
	{
		if (this.netThread != null)
		{
			this.netThread.Close();
		}
		this.login = false;
		this.reconnetKey = null;
		SingletonMonoBehaviour<RoleManager>.instance.isLogin = false;
		base.CancelInvoke("CheckReconnet");
	}

	/// <summary>
	/// CancelInvoke first so repeated logins don't stack polling; polling starts immediately and
	/// repeats every second.
	/// </summary>
	public void Login(List<int> data)
	{
		this.login = true;
		this.reconnetKey = data;
		base.CancelInvoke("CheckReconnet");
		base.InvokeRepeating("CheckReconnet", 0f, 1f);
	}

	/// <summary>
	/// Starts ReconnetTimes only when logged in, disconnected and not relogging; the reconneting
	/// flag, cleared at its end, prevents a second run.
	/// </summary>
	private void ReConnect()
	{
		if (this.Connected)
		{
			return;
		}
		if (!this.login)
		{
			return;
		}
		if (this.autoReLogining)
		{
			return;
		}
		if (!this.reconneting)
		{
			DebugerLog.Log("ReConnect");
			this.reconneting = true;
			base.StopAllCoroutines();
			base.StartCoroutine(this.ReconnetTimes());
		}
	}

	/// <summary>
	/// Called once a second while connected. Example: a switch from Wi-Fi to carrier data with no
	/// loss seen differs from m_CurrentNetType and reconnects; if reachability drops, the error
	/// panel opens, its return reconnects, and over 15 seconds without it logs out.
	/// </summary>
	public void CheckNetTypeChanged()
	{
		if (!this.Connected)
		{
			return;
		}
		if (this.reconneting)
		{
			return;
		}
		if (Application.internetReachability != NetworkReachability.NotReachable)
		{
			if (!this.m_OccurNotReachable)
			{
				if (this.m_CurrentNetType != Application.internetReachability)
				{
					this.reconneting = true;
					base.StopAllCoroutines();
					base.StartCoroutine(this.ReconnetTimes());
				}
			}
			else
			{
				this.reconneting = true;
				base.StopAllCoroutines();
				base.StartCoroutine(this.ReconnetTimes());
			}
		}
		else if (!this.m_OccurNotReachable)
		{
			this.m_OccurNotReachableTime = Time.realtimeSinceStartup;
			this.m_OccurNotReachable = true;
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.NetworkErrorPanel);
		}
		else if (Time.realtimeSinceStartup - this.m_OccurNotReachableTime > 15f)
		{
			SingletonMonoBehaviour<RoleManager>.instance.SDKLogout();
		}
	}

	/// <summary>
	/// Shows the error panel outside gameplay, waits a second, reconnects to the stored zone, then
	/// asks the server to restore the session with the role id and login data within 4 seconds; a
	/// transport or server error ends in ReconnectFaile.
	/// </summary>
	private IEnumerator ReconnetTimes()
	{
		if (SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay)
		{
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.NetworkErrorPanel);
		}
		yield return new WaitForSeconds(1f);
		if (!this.login)
		{
			yield break;
		}
		yield return base.StartCoroutine(this.Connect(this.mZoneId));
		if (!this.Connected || !Util.NetAvailable)
		{
			this.ReconnectFaile();
		}
		else
		{
			RALSAVO.COSReconnectReq cosreconnectReq = new RALSAVO.COSReconnectReq();
			cosreconnectReq.nRoleID = this.netThread.RoleId;
			cosreconnectReq.arrData.AddRange(this.reconnetKey);
			WaitForResp<RALSAVO.COSReconnectReq, RALSAVO.COSReconnectResp> net = new WaitForResp<RALSAVO.COSReconnectReq, RALSAVO.COSReconnectResp>(cosreconnectReq);
			net.timeOut = 4f;
			net.showError = false;
			yield return base.StartCoroutine(net);
			RespErrorType? error = net.error;
			if (error != null || net.resp.nErrorCode != 0)
			{
				this.autoReLogining = false;
				this.ReconnectFaile();
			}
			else
			{
				this.login = true;
				SingletonBehaviour<GVoiceManager>.instance.VoiceTypeChanged(VoiceRoomType.BackMusic, true);
			}
		}
		// Resets the flags so polling can start a fresh attempt and the reachability timer
		// restarts.
		this.reconneting = false;
		this.m_OccurNotReachable = false;
		this.m_OccurNotReachableTime = 0f;
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.NetworkErrorPanel, false, true, true);
		yield break;
	}

	/// <summary>
	/// Gives up on the session: stops coroutines and polling, clears NetworkManager and logs out
	/// through the SDK.
	/// </summary>
	private void ReconnectFaile()
	{
		base.StopAllCoroutines();
		base.CancelInvoke("CheckReconnet");
		SingletonBehaviour<NetworkManager>.instance.Clear();
		SingletonMonoBehaviour<RoleManager>.instance.SDKLogout();
	}

	/// <summary>
	/// Returns -1 as the sequence when not connected; reads netThread directly, so StartNet must
	/// have run.
	/// </summary>
	public void SendOneMsg(IExtensible msgBody, out int nSequence)
	{
		if (this.netThread.Connected)
		{
			this.netThread.SendRequest(msgBody, out nSequence);
		}
		else
		{
			nSequence = -1;
		}
	}

	public void SendOneMsg(ushort messsageId, byte[] msgBody, out int nSequence)
	{
		if (this.netThread.Connected)
		{
			this.netThread.SendRequest(messsageId, msgBody, out nSequence);
		}
		else
		{
			nSequence = -1;
		}
	}

	private void CheckReconnet()
	{
		if (!this.Connected)
		{
			this.ReConnect();
		}
		else
		{
			this.CheckNetTypeChanged();
		}
	}

	/// <summary>
	/// Reconnects only on a return to focus from unfocused, not on every focus event.
	/// </summary>
	private void OnApplicationFocus(bool focus)
	{
		if (!this.applicationFocus && focus && !this.Connected && this.login)
		{
			this.ReConnect();
		}
		this.applicationFocus = focus;
	}

	/// <summary>
	/// Ignored while a relogin runs; otherwise stops reconnect work and polling and clears
	/// NetworkManager before relogging through RoleManager.
	/// </summary>
	public void AutoReLogin()
	{
		if (this.autoReLogining)
		{
			return;
		}
		base.StopAllCoroutines();
		this.autoReLogining = true;
		base.CancelInvoke("CheckReconnet");
		SingletonBehaviour<NetworkManager>.instance.Clear();
		base.StartCoroutine(this.WaitForReLogin());
	}

	private IEnumerator WaitForReLogin()
	{
		if (!this.login)
		{
			this.autoReLogining = false;
			yield break;
		}
		DebugerLog.Log("正在重新登陆");
		if (SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay)
		{
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.NetworkErrorPanel);
		}
		SingletonMonoBehaviour<RoleManager>.instance.Clear();
		yield return base.StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.Relogin());
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.NetworkErrorPanel, false, true, true);
		this.autoReLogining = false;
		yield break;
	}

	private void OnApplicationPause(bool pause)
	{
		DebugerLog.Log("pause:" + pause);
	}

	private void Update()
	{
		MessageDispatcher.DispatchMessage();
	}

	private void SendTestMsg()
	{
		this.lastSendTime += Time.deltaTime;
		if ((double)this.lastSendTime < 0.01)
		{
			return;
		}
		this.lastSendTime = 0f;
		this.SendLoginMsg();
	}

	private void SendLoginMsg()
	{
	}

	/// <summary>
	/// Shuts down the net thread when the component is destroyed; the logic thread is stopped only
	/// in OnApplicationQuit.
	/// </summary>
	private void OnDestroy()
	{
		if (this.netThread != null)
		{
			this.netThread.closeThread();
		}
	}
}
