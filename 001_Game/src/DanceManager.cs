/*
 * Runs dance playback by forwarding calls to a Lua script component. Awake attaches or reuses a
 * component rooted at game/dance, and Init loads a named script into it. The query, actor and play
 * methods call Lua functions of the same name and convert any returned tables into C# arrays.
 * GetDanceClip reads a song's data file directly to find the motion clips it needs. Play and Stop
 * share a playing flag, and the two callback lists are run through the protected methods.
 */
using System;
using System.Collections.Generic;
using SLua;
using sdolib;
using UnityEngine;

/// <summary>
/// 跳舞管理
/// </summary>
public class DanceManager : MonoBehaviour
{
	private static DanceManager _instance;

	/// <summary>
	/// AddComponent runs Awake before it returns, while _instance is still null, so Awake stores
	/// the new component and the assignment that follows stores the same one.
	/// </summary>
	public static DanceManager instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject go = new GameObject();
				_instance = go.AddComponent<DanceManager>();
				go.name = "DanceManager";
			}
			return _instance;
		}
	}

	private bool _isPlaying;

	// 当游戏开始时调用逻辑的回调
	public List<Action> StartGameAction = new List< Action >();
	// 当请求歌曲信息时调用逻辑的回调
	public List<Action> AnnounceMusicInfoAction = new List< Action >();

	[HideInInspector]
	public string LuaFile = string.Empty;

	private LuaComponet lua;

	/// <summary>
	/// 单个音符偏差
	/// </summary>
    public float musicOffset = 0.0f;

	void Awake ()
	{
		// A second instance only logs an error; _instance keeps the first one, but the second
		// still sets up its own Lua component.
		if (_instance == null)
		{
			_instance = this;
		}
		else
		{
			DebugerLog.LogError("DanceManager mast be Singleton");
		}

		// An existing LuaComponet is reused as it is; only a newly added one gets its path set
		// here.
		lua = GetComponent<LuaComponet>();
		if (lua == null)
		{
			lua = gameObject.AddComponent<LuaComponet>();
			lua.SetLuaPath("game/dance");
		}
	}

	/// <summary>
	/// 逻辑层 - 当游戏开始时调用逻辑的回调
	/// </summary>
	//Unity_to_Lua_Callback
	protected void StartGameActionCallLua()
	{
		WeakAction.Execute(StartGameAction);
	}

	protected void AnnounceMusicInfoActionFromLua()
	{
		WeakAction.Execute(AnnounceMusicInfoAction);
	}

	/// <summary>
	/// Returns null when there is no Lua component or the result is not a table; otherwise each
	/// table value is converted to int, in table iteration order.
	/// </summary>
	public virtual int[] GetAllAnimIds()
	{
		var rt = CallLua("GetAllAnimIds");
		if (rt == null)
		{
			return null;
		}
		var table = rt as LuaTable;
		if (table == null)
		{
			return null;
		}
		List<int> result = new List<int>();
		foreach (LuaTable.TablePair pair in table)
		{
			result.Add(Convert.ToInt32(pair.value));
		}
		return result.ToArray();
	}

	/// <summary>
	/// Same conversion as GetAllAnimIds, using the Lua function for face animation ids.
	/// </summary>
	public virtual int[] GetAllFaceAnimIds()
	{
		var rt = CallLua("GetAllFaceAnimIds");
		if (rt == null)
		{
			return null;
		}
		var table = rt as LuaTable;
		if (table == null)
		{
			return null;
		}
		List<int> result = new List<int>();
		foreach (LuaTable.TablePair pair in table)
		{
			result.Add(Convert.ToInt32(pair.value));
		}
		return result.ToArray();
	}
	
	/// <summary>
	/// Same pattern, but each value becomes a string.
	/// </summary>
	public virtual string[] GetAllCameraNames()
	{
		var rt = CallLua("GetAllCameraNames");
		if (rt == null)
		{
			return null;
		}
		var table = rt as LuaTable;
		if (table == null)
		{
			return null;
		}
		List<string> result = new List<string>();
		foreach (LuaTable.TablePair pair in table)
		{
			result.Add(Convert.ToString(pair.value));
		}
		return result.ToArray();
	}
	
	//  调用 lua脚本中的函数
	private object CallLua(string name, params object[] args)
	{
		if (lua == null)
		{
			return null;
		}
		return lua.CallSelfLuaFunction(name, args);
	}

	public virtual void Init()
	{
		// For example, LuaFile "Song01" gives "game/dance/Song01", which is passed as the argument
		// to the Lua Init function.
		var luaFilePath = string.Format("game/dance/{0}", LuaFile);
		DebugerLog.Log("CallLua: " + luaFilePath);
		CallLua("Init", luaFilePath);
	}

	/// <summary>
	/// For music "10000", the data file is "game/dance/D10000_F1". Its tables nest three levels
	/// deep. In each innermost entry, the second item is a type and the third is a list of motion
	/// ids; positions count iteration order from 0.
	/// </summary>
	public virtual List<string> GetDanceClip(string music)
	{
		List<string> danceResult = new List<string>();
		string f1Path = string.Empty;
		f1Path = string.Format("game/dance/D{0}_F1", music);
		var clipPath = "Assets/DanceClip/".ToLower();
		List<int> tmpMotionIDs = new List<int>();
		LuaTable D10000 = (LuaTable)SingletonMonoBehaviour<LuaManager>.instance.DoFile(f1Path);
		foreach (LuaTable.TablePair monthPair in D10000)
		{
			foreach (LuaTable.TablePair pair in (LuaTable)monthPair.value)
			{
				int index = 0;
				string type = string.Empty;

				foreach (LuaTable.TablePair args in (LuaTable)pair.value)
				{
					// The type is read before the id list is reached, so it must come earlier in
					// the entry.
					if (index == 1)	type = args.value.ToString();

					if (index == 2)
					{
						List<string> motionIDs = new List<string>();
						foreach (LuaTable.TablePair _args in (LuaTable)args.value)
						{
							motionIDs.Add(_args.value.ToString());
						}

						if (type == "1")
						{
							int id = 0;
							// Only the first id of a type "1" entry is used. Ids that fail to
							// parse are skipped, and repeats are added once, so each clip appears
							// only once.
							if(Int32.TryParse(motionIDs[0], out id) && !tmpMotionIDs.Contains(id)) tmpMotionIDs.Add(id);
						}
					}
					index++;
				}				
			}
		}
		// The editor data is read only when nothing is loaded yet.
		if (DanceEditorReader.instance.datas.Count == 0) {
			DanceEditorReader.instance.ReadBinary ();
		}
		foreach (var _id in tmpMotionIDs) {
			var item = DanceEditorReader.instance.GetItem(_id);
			if (item == null) continue;
			// Ids with no editor item are skipped. Each remaining item gives a path under
			// "assets/danceclip/" plus the item name, which is then turned into an asset bundle
			// name.
			var motionPath = PathSetting.TransToPlatformPath(string.Format("{0}{1}", clipPath, item.name));
			var _motionPath = PathSetting.ConvertToAssetBundleName(motionPath);
			danceResult.Add(_motionPath);
		}
		return danceResult;
	}
	#region 触发Action
	/// <summary>
	/// Each actor is first sent to Lua one by one, and then the whole array is sent; a null array
	/// sends nothing.
	/// </summary>
	public virtual void AddActors(GameObject[] actors)
	{
		if (actors == null)
		{
			return;
		}
		foreach(GameObject actor in actors)
		{
			AddActor(actor);
		}
		CallLua("AddActors", actors);
	}

	public virtual void AddActor(GameObject actor)
	{
		CallLua("AddActor", actor);
	}
	#endregion

	void OnDestroy()
	{
	}

	void OnDisable()
	{
	}

	void OnEnable()
	{
	}
	/// 播放；
	public virtual void Play()
	{
		// Setting the flag lets the next Stop reach Lua.
		_isPlaying = true;
		CallLua("Play");
	}
	
	public virtual void Stop()
	{
		// Lua Stop runs only once after a Play, but the Lua GC call below runs on every Stop.
		if (_isPlaying)
		{
			_isPlaying = false;
			CallLua("Stop");
		}
		SingletonMonoBehaviour<LuaManager>.instance.GC();
	}
}
