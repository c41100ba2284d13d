/*
 * Shows a pop-up menu of interaction rows for a guild member, spawning each row from a shared pool
 * and reporting the chosen row through static events. Awake runs InitWidgets, which fetches the
 * pool and makes a click on the background mask raise Action_Exit. A caller then uses one of the
 * AdjustTargetPosition overloads. The enum-keyed overload builds rows that raise
 * Action_Interactive, fills in the member's details and moves the panel near the mouse. The
 * int-keyed overload builds rows that raise Action_Conferring with a role id. Destroying the panel
 * removes the row prefab from the pool.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class MemberMenu : BaseDialogPanel
{
	/// <summary>
	/// Per-row payload for the int-keyed menu, so a click can report both the chosen entry key and
	/// the role it applies to.
	/// </summary>
	private struct MemberMenuinfo
	{
		public int Index;

		public long roleid;
	}

	public UITexture m_Icon;

	public UILabel m_MemberName;

	public UILabel m_Join;

	public UILabel m_OffLine;

	public UISprite m_BkSprite;

	public UISprite m_TopBk;

	public GameObject m_InteractiveRoot;

	public GameObject m_MemberInteractivePref;

	public UIGrid m_Grid;

	private PathologicalGames.SpawnPool _pool;

	private Transform m_Root;

	public Camera m_Camera;

	private GameObject mSelection;

	private UIRoot m_UIRoot;

	public static event Action Action_Exit;

	public static event Action<MemberInteractiveType, Vector3> Action_Interactive;

	public static event Action<long, int> Action_Conferring;

	public void InitWidgets()
	{
		// m_Inited keeps the mask handler, which is added with +=, from being attached a second
		// time.
		if (!m_Inited)
		{
			InitPool();
			Transform maskBk = base.transform.Find("maskbk");
			UIEventListener.Get(maskBk.gameObject).onClick += delegate
			{
				MemberMenu.Action_Exit();
			};
			m_Root = base.transform.Find("root");
			m_Inited = true;
		}
	}

	private void OnDestroy()
	{
		// Unregisters the row prefab and despawns every row, so the next InitPool call builds the
		// prefab pool again.
		RecyclingPools();
	}

	private void RecyclingPools()
	{
		_pool.RemovePrefabPool(m_MemberInteractivePref.transform);
		_pool.DeAllReParent();
	}

	private void CreateInteractiveRows(Dictionary<MemberInteractiveType, string> interactives)
	{
		// Returns rows from the previous opening to the pool before spawning fresh ones.
		_pool.DeAllReParent();
		foreach (KeyValuePair<MemberInteractiveType, string> interactive in interactives)
		{
			Transform row = _pool.Spawn(m_MemberInteractivePref.transform, Vector3.zero, Quaternion.identity, m_InteractiveRoot.transform);
			row.localPosition = Vector3.zero;
			row.localScale = Vector3.one;
			// The key is stored on the row and read back from the clicked object, so each pooled
			// row reports its own entry.
			UserData.Get(row.gameObject).obj = interactive.Key;
			Transform valueNode = row.Find("value");
			UILabel valueLabel = valueNode.GetComponent<UILabel>();
			valueLabel.text = interactive.Value;
			// Plain assignment replaces the handler that a reused pooled row kept from an earlier
			// opening, instead of stacking a second one.
			UIEventListener.Get(row.gameObject).onClick = delegate(GameObject go)
			{
				MemberMenu.Action_Interactive((MemberInteractiveType)UserData.Get(go).obj, Input.mousePosition);
				Close();
			};
		}
		// Background height grows with the row count: a header 60 high with 3 rows and a
		// cellHeight of 40 gives 60 + 10 + 120 = 190.
		m_BkSprite.height = (int)m_TopBk.localSize.y + 10 + interactives.Count * (int)m_Grid.cellHeight;
		m_Grid.Reposition();
	}

	private void CreateInteractiveRows(Dictionary<int, string> interactives, long Roleid)
	{
		_pool.DeAllReParent();
		foreach (KeyValuePair<int, string> interactive in interactives)
		{
			Transform row = _pool.Spawn(m_MemberInteractivePref.transform, Vector3.zero, Quaternion.identity, m_InteractiveRoot.transform);
			row.localPosition = Vector3.zero;
			row.localScale = Vector3.one;
			MemberMenuinfo memberMenuinfo = default(MemberMenuinfo);
			memberMenuinfo.Index = interactive.Key;
			memberMenuinfo.roleid = Roleid;
			UserData.Get(row.gameObject).obj = memberMenuinfo;
			Transform valueNode = row.Find("value");
			UILabel valueLabel = valueNode.GetComponent<UILabel>();
			valueLabel.text = interactive.Value;
			UIEventListener.Get(row.gameObject).onClick = delegate(GameObject go)
			{
				MemberMenuinfo memberMenuinfo2 = (MemberMenuinfo)UserData.Get(go).obj;
				MemberMenu.Action_Conferring(memberMenuinfo2.roleid, memberMenuinfo2.Index);
				Close();
			};
		}
		// Unlike the enum-keyed overload, this one leaves the background height as it was.
		m_Grid.Reposition();
	}

	private void InitPool()
	{
		_pool = SingletonBehaviour<PoolAdmin>.instance.FetchSpawnPool("GuildMemberInteractive");
		_pool.dontReparent = true;
		_pool.group.localPosition = new Vector3(1f, 0f, 0f);
		_pool.matchPoolScale = true;
		_pool.group.localRotation = Quaternion.identity;
		// The prefab pool is created only if this shared pool does not already hold the prefab; it
		// preloads 2 rows and caps instances at 20, with limitFIFO set for that cap.
		if (_pool.GetPrefab(m_MemberInteractivePref.transform) == null)
		{
			PathologicalGames.PrefabPool prefabPool = new PathologicalGames.PrefabPool(m_MemberInteractivePref.transform);
			prefabPool.preloadAmount = 2;
			prefabPool.cullDespawned = false;
			prefabPool.cullAbove = 4;
			prefabPool.cullDelay = 1;
			prefabPool.limitInstances = true;
			prefabPool.limitAmount = 20;
			prefabPool.limitFIFO = true;
			_pool.CreatePrefabPool(prefabPool);
		}
	}

	public void AdjustTargetPosition(Dictionary<int, string> interactives, Vector3 screenPos, Vector3 offset, long roleid)
	{
		CreateInteractiveRows(interactives, roleid);
		// Clearing the cached root makes the next enum-keyed call look it up again.
		m_UIRoot = null;
	}

	public void AdjustTargetPosition(Dictionary<MemberInteractiveType, string> interactives, Vector3 screenPos, Vector3 offset, GuildMemberInfo info)
	{
		CreateInteractiveRows(interactives);
		uint serverSeconds = (uint)Singleton<TimeManager>.instance.GetServerSeconds();
		// Time since joining is the server clock minus joinTime, in seconds, formatted as a
		// duration.
		string joinedFor = DateTimeUtils.TimeFormat2(serverSeconds - info.joinTime);
		string offlineText;
		// An offline time of 0 shows a string-table entry instead of a date.
		if (info.genInfo.nOfflineTime == 0)
		{
			offlineText = Singleton<StringTableReader>.instance.GetItem("guildproxy_12");
		}
		else
		{
			offlineText = DateTimeUtils.TimeFormat(info.genInfo.nOfflineTime, "yyyy-MM-dd");
		}
		if (m_UIRoot == null)
		{
			m_UIRoot = GetComponentInParent<UIRoot>();
		}
		string szRoleName = info.genInfo.stRolePublicInfo.szRoleName;
		NGUIUtil.SetRolePhotoIcon(m_Icon, info.genInfo.stRolePublicInfo.nRoleID, string.Empty);
		m_MemberName.text = szRoleName;
		m_Join.text = joinedFor;
		m_OffLine.text = offlineText;
		Vector2 rootSize = new Vector2(m_UIRoot.manualWidth, m_UIRoot.manualHeight);
		if (!(m_Root == null))
		{
			// The panel is centred on the mouse, after converting its position into this panel's
			// local space.
			Vector3 position = m_Camera.ScreenToWorldPoint(Input.mousePosition);
			Vector3 localMouse = base.transform.InverseTransformPoint(position);
			Vector2 bkSize = GetBkSize();
			Vector2 halfSize = bkSize / 2f;
			float x = 0f;
			float y = 0f;
			// Each axis is clamped so the background stays inside the root: with an activeHeight
			// of 720 and a background 190 high, a mouse y of -300 would reach -395, which is below
			// -360, so y becomes -360 + 95 = -265.
			if (localMouse.y - halfSize.y < (float)(-m_UIRoot.activeHeight / 2))
			{
				y = (float)(-m_UIRoot.activeHeight / 2) + halfSize.y;
			}
			else if (localMouse.y + halfSize.y > (float)(m_UIRoot.activeHeight / 2))
			{
				y = (float)(m_UIRoot.activeHeight / 2) - halfSize.y;
			}
			else
			{
				y = localMouse.y;
			}
			// Horizontal bounds use manualWidth, while vertical bounds use activeHeight.
			if (localMouse.x + halfSize.x > rootSize.x / 2f)
			{
				x = rootSize.x / 2f - halfSize.x;
			}
			else if (localMouse.x - halfSize.x < -rootSize.x / 2f)
			{
				x = -rootSize.x / 2f + halfSize.x;
			}
			else
			{
				x = localMouse.x;
			}
			m_Root.localPosition = new Vector3(x, y, localMouse.z);
		}
	}

	public Vector2 GetBkSize()
	{
		return m_BkSprite.localSize;
	}

	protected override void Awake()
	{
		base.Awake();
		InitWidgets();
	}

	private void Start()
	{
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		mSelection = UICamera.selectedObject;
	}

	private void Update()
	{
	}
}
