/*
 * Gives each network-aware singleton a NetWorkComp on its GameObject, reusing one already there,
 * set up in Awake and exposed as net.
 */
using SLua;

[CustomLuaClass]
public class NetSingletonMonoBehaviour<T> : SingletonMonoBehaviour<T> where T : NetSingletonMonoBehaviour<T>
{
	private NetWorkComp mNet;

	protected override void Awake()
	{
		base.Awake();
		this.mNet = base.gameObject.GetComponent<NetWorkComp>();
		if (this.mNet == null)
		{
			this.mNet = base.gameObject.AddComponent<NetWorkComp>();
		}
	}

	public NetWorkComp net
	{
		get
		{
			return this.mNet;
		}
	}
}
