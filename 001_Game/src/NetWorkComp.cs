/*
 * Registers its GameObject with NetworkManager to receive server messages and delivers them either
 * as a Unity SendMessage named after the message or, for raw messages, to a same-named function on
 * the object's Lua component after Lua parses the bytes. Registration happens on enable and start,
 * and optionally in Awake; removal happens on destroy and on disable unless WorkOnDisable is set.
 */
using ProtoBuf;
using SLua;
using sdolib;
using UnityEngine;

[CustomLuaClass]
public class NetWorkComp : MonoBehaviour
{
	public bool RegisterOnAwake;

	public bool WorkOnDisable;

	private LuaComponet luaComp;

	private void Awake()
	{
		this.luaComp = base.GetComponent<LuaComponet>();
		if (this.RegisterOnAwake)
		{
			this.RegisterNetWork();
		}
	}

	private void Start()
	{
		this.RegisterNetWork();
	}

	private void RegisterNetWork()
	{
		if (SingletonBehaviour<NetworkManager>.instance != null)
		{
			SingletonBehaviour<NetworkManager>.instance.RegisterNetWork(this);
		}
	}

	private void RemoveNetWork()
	{
		if (SingletonBehaviour<NetworkManager>.instance != null)
		{
			SingletonBehaviour<NetworkManager>.instance.RemoveNetWork(this);
		}
	}

	private void OnEnable()
	{
		this.RegisterNetWork();
	}

	private void OnDisable()
	{
		if (!this.WorkOnDisable)
		{
			this.RemoveNetWork();
		}
	}

	private void OnDestroy()
	{
		this.RemoveNetWork();
	}

	[DoNotToLua]
	public void excuteCallBack(string messageName, IExtensible resp)
	{
		// Unity's overloaded == makes this true once the component is destroyed, so late callbacks
		// are dropped.
		if (this == null)
		{
			return;
		}
		bool flag = false;
		// A hidden WorkOnDisable object is shown for the SendMessage call and hidden again right
		// after.
		if (this.WorkOnDisable && !Utility.IsVisible(base.gameObject))
		{
			flag = true;
			Utility.Show(base.gameObject, true);
		}
		base.gameObject.SendMessage(messageName, resp, SendMessageOptions.DontRequireReceiver);
		if (flag)
		{
			Utility.Hide(base.gameObject);
		}
	}

	[DoNotToLua]
	public void excuteCallBack(ushort msgId, byte[] buf)
	{
		if (this == null)
		{
			return;
		}
		if (SingletonMonoBehaviour<LuaManager>.instance == null)
		{
			return;
		}
		if (this.luaComp != null)
		{
			// Lua maps the id to a handler name; nothing is parsed unless the Lua component
			// defines that function.
			string text = (string)SingletonMonoBehaviour<LuaManager>.instance.CallLuaFunction("GetMessageNameById", new object[]
			{
				msgId
			});
			if (text != null && this.luaComp.HasSelfLuaFunction(text))
			{
				LuaNetMessage luaNetMessage = new LuaNetMessage();
				luaNetMessage.messageid = msgId;
				luaNetMessage.data.bytes = buf;
				object obj = SingletonMonoBehaviour<LuaManager>.instance.CallLuaFunction("ParseRespMessage", new object[]
				{
					luaNetMessage.messageid,
					luaNetMessage.data
				});
				if (obj != null)
				{
					this.luaComp.CallSelfLuaFunction(text, new object[]
					{
						obj
					});
				}
				else
				{
					DebugerLog.LogWarning("Lua parse wrong messageId:" + luaNetMessage.messageid);
				}
			}
			else
			{
				DebugerLog.LogWarning("Lua dont found messageId:" + msgId);
			}
		}
	}
}
