using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens, finds and closes the panels. A panel is the prefab at its UIPath, made under the UI root
/// and known by that path until it is destroyed; a prefab without its panel component gets the
/// component named like the prefab.
/// </summary>
public class UIManager : SingletonBehaviour<UIManager>
{
	public const string LoadingIconPath = "UI/LoadingIconPanel";

	/// <summary>
	/// Parent of every panel.
	/// </summary>
	public GameObject root2d;

	public GameObject backgroud;

	/// <summary>
	/// The sound of a pressed button.
	/// </summary>
	public AudioClip ButtonTouchSound;

	/// <summary>
	/// Called with the panel path when a panel has been added / removed.
	/// </summary>
	public List<Action<string>> OnPanelAddAction = new List<Action<string>>();

	public List<Action<string>> OnPanelRemoveAction = new List<Action<string>>();

	private Dictionary<string, GameObject> mPanels = new Dictionary<string, GameObject>();

	private Dictionary<string, GameObject> mPrefabs = new Dictionary<string, GameObject>();

	protected override void Awake()
	{
		base.Awake();
		if (root2d == null)
		{
			// The 2D UI's root, as the scene's NGUI root: panels below it find its UIRoot (its virtual screen).
			root2d = new GameObject("UIRoot");
			root2d.AddComponent<UIRoot>();
			DontDestroyOnLoad(root2d);
		}
		if (backgroud == null)
		{
			backgroud = new GameObject("Backgroud");
			backgroud.transform.parent = root2d.transform;
		}
	}

	private void Start()
	{
		SingletonBehaviour<GameManager>.instance.PreGameStateChangeAction.Add(OnPreGameStateChange);
	}

	/// <summary>
	/// Leaving a state closes its panels: all but the Forever ones.
	/// </summary>
	private void OnPreGameStateChange(GameState oldState, GameState newState)
	{
		foreach (string name in new List<string>(mPanels.Keys))
		{
			GameObject go = GetExistPanel(name);
			BasePanel[] panel = go != null ? go.GetComponents<BasePanel>() : new BasePanel[0];
			if (panel.Length == 0 || panel[0].panelType == PanelType.Normal || panel[0].panelType == PanelType.Static)
			{
				DestroyPanel(name);
			}
		}
	}

	public void AddPanelAsync(string name)
	{
		AddPanelAsync(name, null);
	}

	public void AddPanelAsync(string name, Action<GameObject> callBack)
	{
		StartCoroutine(AddPanel(name, null, callBack, false));
	}

	/// <summary>
	/// The data reaches the panel's InitData before its Start.
	/// </summary>
	public void AddPanelAsync<T>(string name, UIData<T> data)
	{
		StartCoroutine(AddPanel(name, data, null, false));
	}

	/// <summary>
	/// The callback runs once the panel's Start has run.
	/// </summary>
	public void AddPanelStartAsync(string name, Action<GameObject> callBack)
	{
		StartCoroutine(AddPanel(name, null, callBack, true));
	}

	/// <summary>
	/// The callback gets the panel's component of type T, once the panel's Start has run.
	/// </summary>
	public void AddPanelStartAsync<T>(string name, Action<T> callBack) where T : Component
	{
		AddPanelStartAsync(name, (GameObject go) => callBack(go.GetComponent<T>()));
	}

	/// <summary>
	/// The component T of the first open panel that has one; else the panel of T's UIPath (named
	/// like T) is opened at once and its T returned; null when T has no UIPath.
	/// </summary>
	public T GetPanelComp2<T>() where T : Component
	{
		foreach (GameObject go in mPanels.Values)
		{
			T[] comps = go != null ? go.GetComponents<T>() : new T[0];
			if (comps.Length > 0)
			{
				return comps[0];
			}
		}
		System.Reflection.FieldInfo path = typeof(UIPath).GetField(typeof(T).Name);
		if (path == null)
		{
			return null;
		}
		string name = (string)path.GetValue(null);
		GameObject panel = CreatePanel(name, LoadPrefab(name));
		WeakAction.Execute(OnPanelAddAction, name);
		return panel.GetComponent<T>();
	}

	/// <summary>
	/// The share of the device's pixels the UI is drawn at: 1 at high resolution, LowResolutionScale
	/// at low; GetAbsoluteX/Y turn screen pixels into device pixels.
	/// </summary>
	public const float LowResolutionScale = 0.75f;

	private static float resolutionScale = 1f;

	public static void SetHighResolution()
	{
		resolutionScale = 1f;
	}

	public static void SetLowResolution()
	{
		resolutionScale = LowResolutionScale;
	}

	public static float GetAbsoluteX(float x)
	{
		return x / resolutionScale;
	}

	public static float GetAbsoluteY(float y)
	{
		return y / resolutionScale;
	}

	/// <summary>
	/// Runs up to its first yield at once, as Unity runs a coroutine: the panel stands when AddPanelAsync
	/// returns (TooltipsManager and AUGuideProxy read it right after).
	/// </summary>
	private IEnumerator AddPanel(string name, object data, Action<GameObject> callBack, bool afterStart)
	{
		GameObject prefab = LoadPrefab(name);
		GameObject go;
		if (!mPanels.TryGetValue(name, out go) || go == null)
		{
			go = CreatePanel(name, prefab);
		}
		else
		{
			go.SetActive(true);
		}
		if (data != null)
		{
			go.SendMessage("InitData", data, SendMessageOptions.DontRequireReceiver);
		}
		if (afterStart)
		{
			yield return null;
		}
		if (callBack != null)
		{
			callBack(go);
		}
		WeakAction.Execute(OnPanelAddAction, name);
	}

	private GameObject LoadPrefab(string name)
	{
		GameObject prefab;
		if (!mPrefabs.TryGetValue(name, out prefab) || prefab == null)
		{
			prefab = Resources.Load<GameObject>(name);
			mPrefabs[name] = prefab;
		}
		return prefab;
	}

	private GameObject CreatePanel(string name, GameObject prefab)
	{
		string prefabName = name.Substring(name.LastIndexOf('/') + 1);
		GameObject go = NGUITools.AddChild(root2d, prefab);
		go.name = prefabName;
		Type type = typeof(UIManager).Assembly.GetType(prefabName);
		// The panel class named like the prefab is asked for first: asking a blank placeholder for
		// any BasePanel would make a plain one.
		BasePanel panel = type != null && typeof(BasePanel).IsAssignableFrom(type) ? go.GetComponent(type) as BasePanel : null;
		if (panel == null)
		{
			panel = go.GetComponent<BasePanel>();
		}
		if (panel == null && type != null && typeof(Component).IsAssignableFrom(type))
		{
			panel = go.AddComponent(type) as BasePanel;
		}
		if (panel != null)
		{
			panel.panelName = name;
		}
		mPanels[name] = go;
		Transform pos;
		if (mPanelPositions.TryGetValue(name, out pos) && pos != null)
		{
			go.transform.position = pos.position;
		}
		return go;
	}

	private Dictionary<string, Transform> mPanelPositions = new Dictionary<string, Transform>();

	/// <summary>
	/// Puts the panel at pos now if it is open, and each time it opens later (a small window
	/// beside what was clicked).
	/// </summary>
	public void SetPanelPosition(string name, Transform pos)
	{
		mPanelPositions[name] = pos;
		GameObject go = GetExistPanel(name);
		if (go != null && pos != null)
		{
			go.transform.position = pos.position;
		}
	}

	/// <summary>
	/// The mask (backgroud) goes right under the topmost open dialog panel, and hides when no
	/// dialog is open.
	/// </summary>
	public void CheckMask()
	{
		Transform top = null;
		for (int i = 0; i < root2d.transform.childCount; i++)
		{
			Transform child = root2d.transform.GetChild(i);
			if (child.gameObject.activeSelf && child.GetComponents<BaseDialogPanel>().Length > 0)
			{
				top = child;
			}
		}
		backgroud.SetActive(top != null);
		if (top != null)
		{
			int index = top.GetSiblingIndex();
			backgroud.transform.SetSiblingIndex(backgroud.transform.GetSiblingIndex() < index ? index - 1 : index);
		}
	}

	/// <summary>
	/// Loads the prefab ahead, so the panel opens at once later.
	/// </summary>
	public void PreLoadPanel(string name)
	{
		LoadPrefab(name);
	}

	public T GetPanelComp<T>(string name) where T : Component
	{
		return GetPanelComp<T>(name, true);
	}

	/// <summary>
	/// The component of an open panel; includeInactive also finds it on a hidden panel.
	/// </summary>
	public T GetPanelComp<T>(string name, bool includeInactive) where T : Component
	{
		GameObject go = GetExistPanel(name);
		if (go == null || (!includeInactive && !go.activeInHierarchy))
		{
			return null;
		}
		return go.GetComponent<T>();
	}

	public GameObject GetExistPanel(string name)
	{
		GameObject go;
		if (mPanels.TryGetValue(name, out go) && go != null)
		{
			return go;
		}
		return null;
	}

	public GameObject GetPanel(string name)
	{
		return GetExistPanel(name);
	}

	public bool IsPanelActive(string name)
	{
		GameObject go = GetExistPanel(name);
		return go != null && go.activeInHierarchy;
	}

	public void DestroyPanel(string name)
	{
		DestroyPanel(name, false, false, true);
	}

	public void DestroyPanel(string name, bool onBack)
	{
		DestroyPanel(name, onBack, false, true);
	}

	public void DestroyPanel(string name, bool onBack, bool immediately)
	{
		DestroyPanel(name, onBack, immediately, true);
	}

	/// <summary>
	/// Removes the panel; with destroy false it is only hidden and stays known.
	/// </summary>
	public void DestroyPanel(string name, bool onBack, bool immediately, bool destroy)
	{
		GameObject go = GetExistPanel(name);
		if (go == null)
		{
			return;
		}
		if (destroy)
		{
			mPanels.Remove(name);
			if (immediately)
			{
				DestroyImmediate(go);
			}
			else
			{
				Destroy(go);
			}
		}
		else
		{
			go.SetActive(false);
		}
		WeakAction.Execute(OnPanelRemoveAction, name);
	}

	/// <summary>
	/// Destroys every open panel but those named.
	/// </summary>
	public void DestroyAllPanel(string[] except)
	{
		List<string> names = new List<string>(mPanels.Keys);
		foreach (string name in names)
		{
			if (Array.IndexOf(except, name) < 0)
			{
				DestroyPanel(name);
			}
		}
	}

	public void ShowUI(string name)
	{
		GameObject go = GetExistPanel(name);
		if (go != null)
		{
			go.SetActive(true);
		}
	}

	public void HideUI(string name)
	{
		GameObject go = GetExistPanel(name);
		if (go != null)
		{
			go.SetActive(false);
		}
	}

	public void ShowLoadingIcon()
	{
		AddPanelAsync(LoadingIconPath);
	}

	public void HideLoadingIcon()
	{
		DestroyPanel(LoadingIconPath);
	}

	public void SetBackgroud(bool show)
	{
		backgroud.SetActive(show);
	}
}
