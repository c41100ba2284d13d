/*
 * Seat that snaps its occupants to their seat dummies and starts a seated animation or an effect
 * once per seating. OnEnter only clears isSeating; the work happens when Idle runs
 * CheckEnterAnims, and it is done once until the next enter or leave clears the flag again. For
 * Effect seats, one effect covers all occupants, anchored on the first. Leaving stops that effect
 * and re-runs the check for whoever remains.
 */
using UnityEngine;
using System.Collections.Generic;

public class SeatData : BaseSceneObject, ICharacter
{
    public enum SeatType
    {
        Normal,
        Effect,
    }
    public SeatType seatType;
    public int animID = 70;
    public int bgAnimID = 71;
    public int effectId;
    public int uAnimID01 = 72, uAnimID02 = 73;

    int effectIndex;
    bool isSeating;
    List<GameObject> tempList = new List<GameObject>();
    public int nID { get { return this.Id; } }

    protected override void OnEnter(Transform trans)
    {
        isSeating = false;
    }
    void CheckEnterAnims()
    {
        if (IsEmpty)
        {
            isSeating = false;
            return;
        }
        // Already placed for the current occupants, so nothing is redone.
        if (isSeating)
            return;

        isSeating = true;
        tempList.Clear();
        for (int i = 0; i < Locations.Length; i++)
        {
            Location loc = Locations[i];
            if (loc.inner != null)
            {
                Actor target = loc.inner.GetComponent<Actor>();
                tempList.Add(loc.inner.gameObject);
                loc.inner.position = loc.Dummy.position;
                loc.inner.rotation = loc.Dummy.rotation;

                if (target != null && seatType == SeatType.Normal)
                    target.PlayAnimation(animID, 0, true, 0, PlayMode.StopAll, 0, false);
            }
        }
        // The effect starts only when at least one occupant is present; its index is kept so OnOff
        // can stop it.
        if (seatType == SeatType.Effect && tempList.Count > 0)
        {
            effectIndex = SingletonMonoBehaviour<EffectManager>.instance.PlayEffect(effectId, tempList[0], null, 0, null, tempList.ToArray());
        }
    }
    protected override void OnOff(Transform trans)
    {
        isSeating = false;
        Actor target = trans.GetComponent<Actor>();
        if (target != null && seatType == SeatType.Normal)
        {
            target.StopAnimation(animID);
        }
        SingletonMonoBehaviour<EffectManager>.instance.StopEffect(effectIndex);
        // Re-seats any remaining occupants, or just clears the flag if the seat is now empty.
        Idle();
    }
    public void Idle()
    {
        CheckEnterAnims();
    }
    public void Walk()
    {
    }
    public void Stop()
    {
    }
    public void Work()
    {
    }
}
