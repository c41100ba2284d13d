/*
 * Initializes and registers push when supported, enables push debug only in debug builds, then
 * removes this component.
 */
using UnityEngine;

public class XGPushInit : MonoBehaviour
{
	private void Awake()
	{
		if (SDKManager.IsSupportXGPush())
		{
			XGPushAgent.init();
			XGPushAgent.register();
			XGPushAgent.enableDebug(UnityEngine.Debug.isDebugBuild);
		}
		UnityEngine.Object.Destroy(this);
	}
}
