using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One game state's way in and out, run by GameManager.SetState: Enter, PreLoadAssets, then the
/// loads are waited for (AssetLoadProgress each frame), ShowGameObjects and CloseLoadingPanel; Quit
/// when the next state comes.
/// </summary>
public class BaseStateChangeControl
{
	public GameState state;

	public GameState lastState;

	/// <summary>
	/// Loads started by PreLoadAssets; the state is shown when all are loaded.
	/// </summary>
	protected List<LoadData> loadDatas = new List<LoadData>();

	protected int preLoadingCount;

	protected int currentLoadingCount;

	public BaseStateChangeControl(GameState state, GameState lastState)
	{
		this.state = state;
		this.lastState = lastState;
	}

	public virtual void Enter()
	{
	}

	public virtual void Quit()
	{
	}

	protected virtual void PreLoadAssets()
	{
		loadDatas.Clear();
	}

	protected virtual void ShowGameObjects()
	{
	}

	protected virtual void AssetLoadProgress()
	{
		int loaded = 0;
		foreach (LoadData data in loadDatas)
		{
			if (data.loaded)
			{
				loaded++;
			}
		}
		currentLoadingCount = loaded;
	}

	public virtual void ShowLoadingPanel()
	{
		Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showLoadingPanel);
	}

	public virtual void CloseLoadingPanel()
	{
		Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.closeLoadingPanel);
	}

	/// <summary>
	/// The part of the change that takes frames: preload, wait, show.
	/// </summary>
	public IEnumerator Load()
	{
		PreLoadAssets();
		preLoadingCount = loadDatas.Count;
		AssetLoadProgress();
		while (currentLoadingCount < preLoadingCount)
		{
			yield return null;
			AssetLoadProgress();
		}
		ShowGameObjects();
		CloseLoadingPanel();
	}
}
