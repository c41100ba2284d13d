using UnityEngine;

/// <summary>
/// A behaviour whose handlers on shared action lists (added through observer) are removed when it
/// is destroyed.
/// </summary>
public class ObserverMonoBehaviour : MonoBehaviour
{
	private Observer mObserver;

	public Observer observer
	{
		get
		{
			if (mObserver == null)
			{
				mObserver = new Observer();
			}
			return mObserver;
		}
	}

	/// <summary>
	/// The ObserverMonoBehaviour of the object, added when it has none.
	/// </summary>
	public static ObserverMonoBehaviour Get(GameObject go)
	{
		ObserverMonoBehaviour comp = go.GetComponent<ObserverMonoBehaviour>();
		if (comp == null)
		{
			comp = go.AddComponent<ObserverMonoBehaviour>();
		}
		return comp;
	}

	protected virtual void OnDestroy()
	{
		if (mObserver != null)
		{
			mObserver.Clear();
		}
	}
}
