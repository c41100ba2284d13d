using System;
using System.Collections.Generic;

/// <summary>
/// Shared action lists: handlers are added once, and a handler whose target object has been
/// destroyed is dropped instead of called.
/// </summary>
public static class WeakAction
{
	public static void Add(List<Action> list, Action action)
	{
		if (list != null && action != null && !list.Contains(action))
		{
			list.Add(action);
		}
	}

	public static void Add<T>(List<Action<T>> list, Action<T> action)
	{
		if (list != null && action != null && !list.Contains(action))
		{
			list.Add(action);
		}
	}

	public static void Add<T1, T2>(List<Action<T1, T2>> list, Action<T1, T2> action)
	{
		if (list != null && action != null && !list.Contains(action))
		{
			list.Add(action);
		}
	}

	public static void Add<T1, T2, T3>(List<Action<T1, T2, T3>> list, Action<T1, T2, T3> action)
	{
		if (list != null && action != null && !list.Contains(action))
		{
			list.Add(action);
		}
	}

	public static void Remove(List<Action> list, Action action)
	{
		if (list != null)
		{
			list.Remove(action);
		}
	}

	public static void Remove<T>(List<Action<T>> list, Action<T> action)
	{
		if (list != null)
		{
			list.Remove(action);
		}
	}

	public static void Remove<T1, T2>(List<Action<T1, T2>> list, Action<T1, T2> action)
	{
		if (list != null)
		{
			list.Remove(action);
		}
	}

	public static void Remove<T1, T2, T3>(List<Action<T1, T2, T3>> list, Action<T1, T2, T3> action)
	{
		if (list != null)
		{
			list.Remove(action);
		}
	}

	public static void Execute(this List<Action> list)
	{
		foreach (Action action in Live(list))
		{
			action();
		}
	}

	public static void Execute<T>(this List<Action<T>> list, T arg)
	{
		foreach (Action<T> action in Live(list))
		{
			action(arg);
		}
	}

	public static void Execute<T1, T2>(this List<Action<T1, T2>> list, T1 arg1, T2 arg2)
	{
		foreach (Action<T1, T2> action in Live(list))
		{
			action(arg1, arg2);
		}
	}

	public static void Execute<T1, T2, T3>(this List<Action<T1, T2, T3>> list, T1 arg1, T2 arg2, T3 arg3)
	{
		foreach (Action<T1, T2, T3> action in Live(list))
		{
			action(arg1, arg2, arg3);
		}
	}

	/// <summary>
	/// A copy of the list without the handlers of destroyed objects (which are removed from it),
	/// so handlers may add or remove themselves while it runs.
	/// </summary>
	private static List<D> Live<D>(List<D> list) where D : Delegate
	{
		List<D> live = new List<D>();
		if (list == null)
		{
			return live;
		}
		list.RemoveAll(d => d.Target is UnityEngine.Object && (UnityEngine.Object)d.Target == null);
		live.AddRange(list);
		return live;
	}
}
