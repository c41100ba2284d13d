using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Another player's profile card (UIPath.RoleInfoPanel, opened by RoleManager.ShowPlayerInfo with
/// the role's id): the info and property tabs of the profile and the role's model, filled from the
/// public info that RoleInfoProxy loads.
/// </summary>
public class RoleInfoPanel : BaseDialogPanel, IRoleInfoProxy, IAvatarShowProxy
{
	private RoleInfoProxy roleInfoProxy;
	private BaseRoleInfoPanel baseRoleInfoPanel;
	private RolePropertyPanel rolePropertyPanel;
	private UIShow3D show3d;
	private Player player;

	/// <summary>
	/// The proxy is added here, before InitData hands it the role's id.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		roleInfoProxy = gameObject.AddComponent<RoleInfoProxy>();
	}

	void Start()
	{
		baseRoleInfoPanel = GameUtils.GetComponentInChildrenByName<BaseRoleInfoPanel>(gameObject, "BaseRoleInfoPanel");
		rolePropertyPanel = GameUtils.GetComponentInChildrenByName<RolePropertyPanel>(gameObject, "RolePropertyPanel");
		// Another role's birthday is not the player's to change.
		Utility.Hide(baseRoleInfoPanel.m_ChangeBirthdayBtn);
		show3d = transform.GetComponentInChildren<UIShow3D>();
	}

	public void Clear()
	{
		if (player != null)
		{
			player.Hide();
		}
	}

	public void SetRoleInfo(PlayerPublicInfo info)
	{
		baseRoleInfoPanel.SetRole(info);
		baseRoleInfoPanel.SetPrivateRole(null);
		rolePropertyPanel.SetRole(info);
		if (player == null)
		{
			player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(info.Gender, show3d.layer, show3d.target);
		}
		SetAvatar(info.avatarList);
		show3d.DelayShow(0.3f);
	}

	public void SetAvatar(List<uint> avaList)
	{
		if (player != null && avaList != null)
		{
			player.Show();
			player.Wear(avaList, true);
		}
	}

	protected override void OnDestroy()
	{
		if (player != null)
		{
			GameObject.Destroy(player.gameObject);
		}
		base.OnDestroy();
	}
}
