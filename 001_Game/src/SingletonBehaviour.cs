using UnityEngine;

/// <summary>
/// Base of the managers that live on a scene or prefab object (GameManager, UIManager,
/// NetworkManager ...). The instance is the component whose Awake ran last; it is not made on
/// demand, so the object must exist before the first use.
/// </summary>
public class SingletonBehaviour<T> : MonoBehaviour where T : SingletonBehaviour<T>
{
	private static T mInstance;

	public static T instance
	{
		get
		{
			return mInstance;
		}
	}

	protected virtual void Awake()
	{
		mInstance = (T)this;
	}

	protected virtual void OnDestroy()
	{
		if (mInstance == this)
		{
			mInstance = null;
		}
	}
}
