/*
 * Joins several notes into one chain and fails them together. ConfigKey links each child to its
 * neighbours in the order they were added. The first child miss is passed on to every child and
 * reported once. The group expires after m_Duration and detaches its children.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class DJGroupKey : DJKey
{
	private List<DJKey> m_Children = new List<DJKey>();

	private bool m_Failed;

	public bool m_isHitted;

	/// <summary>
	/// Each child is reset and then dropped, so the group has to be filled again with AddChild
	/// before it is reused.
	/// </summary>
	public override void Reset()
	{
		for (int i = 0; i < m_Children.Count; i++)
		{
			m_Children[i].Reset();
		}
		m_Children.Clear();
		m_isHitted = false;
		m_Failed = false;
	}

	/// <summary>
	/// Adding a note twice is ignored, so the chain order follows the first addition.
	/// </summary>
	public void AddChild(DJKey key)
	{
		if (!m_Children.Contains(key))
		{
			m_Children.Add(key);
		}
	}

	public void RemoveChild(DJKey key)
	{
		m_Children.Remove(key);
	}

	public override void ConfigKey(DJKeyVo vo_)
	{
		m_isHitted = false;
		m_Failed = false;
		base.ConfigKey(vo_);
		m_KeyType = DJKeyType.Group;
		for (int i = 0; i < m_Children.Count; i++)
		{
			// The first child has no prev and the last has no post, which sets which end sprites
			// each child shows.
			DJKey prev = ((i > 0) ? m_Children[i - 1] : null);
			DJKey post = ((i + 1 < m_Children.Count) ? m_Children[i + 1] : null);
			m_Children[i].ConfigInGroup(prev, post);
		}
	}

	public override void KeyPendingResult(KeyInfo result, bool clearCombo)
	{
		base.KeyPendingResult(result, clearCombo);
	}

	public override void GroupChildResult(DJKey child, KeyInfo result)
	{
		// Only the first miss is handled; hits and any later misses are ignored.
		if (m_Failed || result != KeyInfo.kMiss)
		{
			return;
		}
		for (int i = 0; i < m_Children.Count; i++)
		{
			m_Children[i].GroupKeyResult(result, m_ID);
			if (!m_Failed)
			{
				m_Failed = true;
				if (this.m_ActionPendingResult != null)
				{
					// The miss clears the combo only if no child has been hit yet.
					// DJDragSingleKey.KeyComplete sets m_isHitted when it is hit.
					this.m_ActionPendingResult(this, KeyInfo.kMiss, m_KeyType, !m_isHitted);
				}
				child.forceClearCombo = !m_isHitted;
			}
		}
	}

	public override void UpdateX(float deltaTime)
	{
		if (m_Active && !m_bComplete)
		{
			m_ExecuteTime += deltaTime;
			if (m_ExecuteTime >= m_Duration)
			{
				// Once it expires, Reset detaches all children.
				m_bComplete = true;
				Reset();
			}
		}
	}
}
