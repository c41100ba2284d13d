/*
 * Runs one drag note in a rhythm game: the note slides toward its perfect position and is cleared
 * by passing through a run of slots in order. ConfigKey builds that slot path from the start slot
 * and the signed drag value and sizes the bar sprites. CheckBeat locks in a timing grade when an
 * ungrouped note is pressed in its window and freezes it at the perfect position. CheckDrag then
 * consumes the path one slot at a time and completes the note once every slot is passed. UpdateX
 * moves the note each frame and fails it as a miss once m_DurationMiss has elapsed.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class DJDragSingleKey : DJKey
{
	public UISprite m_Bar;

	public UISprite m_End;

	public UISprite m_Begin;

	private bool m_Failed;

	/// <summary>
	/// CheckDrag removes entries from the front of passSlots, while passSlotsCopy keeps the whole
	/// path for CheckSlot and for the hit effects in KeyComplete.
	/// </summary>
	public List<int> passSlots;

	public List<int> passSlotsCopy;

	private int m_DragValue;

	protected float m_DurationMiss;

	private KeyInfo m_HoldingResult;

	public int dragValue => m_DragValue;

	/// <summary>
	/// True for any slot on the path, including slots that have already been passed.
	/// </summary>
	public override bool CheckSlot(int slot)
	{
		return passSlotsCopy.Contains(slot);
	}

	/// <summary>
	/// Only the first call has any effect, because m_bComplete blocks every later one.
	/// </summary>
	public override void KeyComplete(KeyInfo result)
	{
		if (!m_bComplete)
		{
			m_bComplete = true;
			m_Result = result;
			if (result != KeyInfo.kMiss)
			{
				// The loop starts at index 1, so the start slot fires no hit: a path of [3,4,5]
				// fires hits for slots 4 and 5 only, each adding the core's combo value, or 1 when
				// there is no core.
				for (int i = 1; i < passSlotsCopy.Count; i++)
				{
					if (this.m_ActionHit != null)
					{
						m_View.SpawnEffect(m_View.m_HitEffect1, passSlotsCopy[i], 0.3f);
						int num = 1;
						if (m_Core != null)
						{
							num = m_Core.GetCombo();
						}
						m_combo += num;
						this.m_ActionHit(this, passSlotsCopy[i], m_Result, num);
					}
				}
				if (m_GroupKey != null)
				{
					m_GroupKey.m_isHitted = true;
				}
			}
			if (this.m_ActionComplete != null)
			{
				// The last argument asks for the combo to be cleared when the note has no group,
				// or when the group forced it.
				this.m_ActionComplete(this, result, m_combo, m_GroupKey == null || m_forceClearCombo);
			}
		}
	}

	public override bool CheckDrag(int passSlot, bool processDrag)
	{
		if (m_Failed)
		{
			return false;
		}
		if (m_bComplete)
		{
			return false;
		}
		if (m_GroupFailed)
		{
			return false;
		}
		// Drag events that arrive with processDrag set are refused by ungrouped notes.
		if (m_GroupId == 0 && processDrag)
		{
			return false;
		}
		// The time left is the distance divided by the speed: a distance of 60 at speed 600 gives
		// 0.1 s, which is then checked against the windows widened by fault_tolerant.
		float magnitude = (m_PerfectPos - base.transform.localPosition).magnitude;
		float num = magnitude / m_Speed;
		if (num > DJMainCore.ms_goodTime * fault_tolerant)
		{
			return false;
		}
		// Slots have to be passed in order. Only a match with the head of the list removes it, and
		// any other slot is ignored rather than failing the note.
		if (passSlots.Count > 0 && passSlots[0] == passSlot)
		{
			passSlots.RemoveAt(0);
		}
		if (passSlots.Count == 0)
		{
			KeyInfo keyInfo = KeyInfo.kMiss;
			// A grade locked in by CheckBeat takes priority. Failing that, a grouped note that has
			// a following note counts as perfect. Otherwise the grade comes from the time left.
			if (m_HoldingResult != KeyInfo.kMiss)
			{
				keyInfo = m_HoldingResult;
			}
			else if (m_GroupId != 0 && m_post != null)
			{
				keyInfo = KeyInfo.kPerfect;
			}
			else if (num <= DJMainCore.ms_perfectTime * fault_tolerant)
			{
				keyInfo = KeyInfo.kPerfect;
			}
			else if (num <= DJMainCore.ms_greatTime * fault_tolerant)
			{
				keyInfo = KeyInfo.kGreat;
			}
			else if (num <= DJMainCore.ms_goodTime * fault_tolerant)
			{
				keyInfo = KeyInfo.kGood;
			}
			if (keyInfo != KeyInfo.kMiss)
			{
				// Finishing this note also completes an unfinished previous note in the group,
				// which GroupPostHasCompleted marks as perfect.
				if (m_prev != null && !m_prev.isComplete)
				{
					m_prev.GroupPostHasCompleted(keyInfo);
				}
				KeyComplete(keyInfo);
				return true;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// Ungrouped notes ignore this call.
	/// </summary>
	public override void GroupPostHasCompleted(KeyInfo result)
	{
		if (!m_bComplete && m_GroupId != 0)
		{
			KeyComplete(KeyInfo.kPerfect);
		}
	}

	public override bool CheckBeat(bool state, bool processBeat, int newSlot)
	{
		if (m_Failed)
		{
			return false;
		}
		if (m_bComplete)
		{
			return false;
		}
		if (m_GroupFailed)
		{
			return false;
		}
		// Only ungrouped notes accept beats; grouped notes are started by dragging alone.
		if (m_GroupId != 0)
		{
			return false;
		}
		// A beat is taken only once, so any press after a grade is locked returns false.
		if (m_HoldingResult != KeyInfo.kMiss)
		{
			return false;
		}
		if (m_GroupId == 0 && state && processBeat)
		{
			return false;
		}
		float magnitude = (m_PerfectPos - base.transform.localPosition).magnitude;
		float num = magnitude / m_Speed;
		if (num > DJMainCore.ms_goodTime * fault_tolerant)
		{
			return false;
		}
		if (num <= DJMainCore.ms_perfectTime * fault_tolerant)
		{
			m_HoldingResult = KeyInfo.kPerfect;
		}
		else if (num <= DJMainCore.ms_greatTime * fault_tolerant)
		{
			m_HoldingResult = KeyInfo.kGreat;
		}
		else if (num <= DJMainCore.ms_goodTime * fault_tolerant)
		{
			m_HoldingResult = KeyInfo.kGood;
		}
		// After the lock, the miss deadline moves to the time elapsed so far plus 0.2 s, or plus
		// oneBMPTime/2000 scaled by fault_tolerant. That is how long the player has to finish the
		// drag.
		if (m_Core == null)
		{
			m_DurationMiss = m_ExecuteTime + 0.2f;
		}
		else
		{
			m_DurationMiss = m_ExecuteTime + m_Core.oneBMPTime / 2000f * fault_tolerant;
		}
		// The note snaps to its perfect position and stays there, because UpdateX stops moving it
		// while a grade is held.
		base.transform.localPosition = m_PerfectPos;
		return true;
	}

	public override void ConfigKey(DJKeyVo vo_)
	{
		UIGrayWidget.Get(base.gameObject).Gray = false;
		base.ConfigKey(vo_);
		m_KeyType = DJKeyType.Drag;
		DJKeyDragSingleVo dJKeyDragSingleVo = vo_ as DJKeyDragSingleVo;
		m_HoldingResult = KeyInfo.kMiss;
		// Grouped notes get timing windows 20% wider.
		fault_tolerant = ((m_GroupId != 0) ? 1.2f : 1f);
		// Both deadlines are one good window past the drag's duration, but only the miss deadline
		// is scaled, so grouped notes miss later.
		m_Duration = dJKeyDragSingleVo.duration + DJMainCore.ms_goodTime;
		m_DurationMiss = dJKeyDragSingleVo.duration + DJMainCore.ms_goodTime * fault_tolerant;
		m_DragValue = dJKeyDragSingleVo.dragValue;
		// A positive drag value mirrors the note on x.
		base.transform.localScale = new Vector3((m_DragValue > 0) ? (-1) : 1, 1f, 1f);
		// The bar height is the per-slot length minus 12, multiplied by the absolute drag value.
		// The end cap sits 12 units above the bar.
		m_Bar.height = (int)(DJBelroraPanel.ms_SlotWidth / DJBelroraPanel.ms_SlotScale - 12f) * Mathf.Abs(m_DragValue);
		m_End.transform.localPosition = new Vector3(0f, m_Bar.height + 12);
		passSlots.Clear();
		passSlotsCopy.Clear();
		// The path includes both ends: slot 3 with drag -2 gives [3,2,1], and drag 0 gives [3].
		int num = ((m_DragValue >= 0) ? 1 : (-1));
		if (m_DragValue < 0)
		{
			for (int i = dJKeyDragSingleVo.slot; i >= dJKeyDragSingleVo.slot + m_DragValue; i += num)
			{
				passSlots.Add(i);
			}
		}
		else
		{
			for (int j = dJKeyDragSingleVo.slot; j <= dJKeyDragSingleVo.slot + m_DragValue; j += num)
			{
				passSlots.Add(j);
			}
		}
		passSlotsCopy.AddRange(passSlots);
		// These are the sprites for a note on its own; ConfigInGroup replaces them with joining
		// circles when there are neighbours.
		m_End.spriteName = "tran";
		m_End.MakePixelPerfect();
		m_Begin.spriteName = "key2";
		m_Begin.MakePixelPerfect();
		m_Failed = false;
	}

	public override void ConfigInGroup(DJKey prev, DJKey post)
	{
		base.ConfigInGroup(prev, post);
		m_Begin.spriteName = ((prev != null) ? "circle" : "key2");
		m_Begin.MakePixelPerfect();
		m_End.spriteName = ((post != null) ? "circle" : "tran");
		m_End.MakePixelPerfect();
	}

	public override void UpdateX(float deltaTime)
	{
		if (m_Active)
		{
			if (m_bComplete)
			{
			}
			else if (m_Duration == 0f)
			{
			}
			else
			{
				m_ExecuteTime += deltaTime;
				// With a cheat mode set, the note completes itself one good window before
				// m_Duration, as perfect for Auto and with the server result for any other mode.
				if (m_ExecuteTime >= m_Duration - DJMainCore.ms_goodTime && !m_GroupFailed && SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != 0)
				{
					KeyComplete((SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != CheatType.Auto) ? m_ServerResult : KeyInfo.kPerfect);
				}
				else if (m_ExecuteTime >= m_DurationMiss && !m_Failed)
				{
					// m_Failed makes the miss fire only once. The pending result is then reported
					// with the combo cleared.
					m_Failed = true;
					KeyComplete(KeyInfo.kMiss);
					KeyPendingResult(KeyInfo.kMiss, true);
				}
				else
				{
					// While a grade is held the note stays frozen.
					if (m_HoldingResult != KeyInfo.kMiss)
					{
						return;
					}
					Vector3 localPosition = base.transform.localPosition + m_Direction * m_Speed * deltaTime;
					base.transform.localPosition = localPosition;
				}
			}
		}
	}
}
