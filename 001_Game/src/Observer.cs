using System;
using System.Collections.Generic;

/// <summary>
/// Keeps the handlers a component added to shared action lists, so they can all be taken out
/// again when the component goes away (ObserverMonoBehaviour.OnDestroy).
/// </summary>
public class Observer
{
	private List<KeyValuePair<System.Collections.IList, Delegate>> mAdded = new List<KeyValuePair<System.Collections.IList, Delegate>>();

	public void Add(List<Action> list, Action action)
	{
		WeakAction.Add(list, action);
		mAdded.Add(new KeyValuePair<System.Collections.IList, Delegate>(list, action));
	}

	public void Add<T>(List<Action<T>> list, Action<T> action)
	{
		WeakAction.Add(list, action);
		mAdded.Add(new KeyValuePair<System.Collections.IList, Delegate>(list, action));
	}

	public void Add<T1, T2>(List<Action<T1, T2>> list, Action<T1, T2> action)
	{
		WeakAction.Add(list, action);
		mAdded.Add(new KeyValuePair<System.Collections.IList, Delegate>(list, action));
	}

	public void Remove(List<Action> list, Action action)
	{
		WeakAction.Remove(list, action);
	}

	public void Remove<T>(List<Action<T>> list, Action<T> action)
	{
		WeakAction.Remove(list, action);
	}

	public void Remove<T1, T2>(List<Action<T1, T2>> list, Action<T1, T2> action)
	{
		WeakAction.Remove(list, action);
	}

	/// <summary>
	/// Takes every handler added through this observer out of its list.
	/// </summary>
	public void Clear()
	{
		foreach (KeyValuePair<System.Collections.IList, Delegate> pair in mAdded)
		{
			pair.Key.Remove(pair.Value);
		}
		mAdded.Clear();
	}
}
