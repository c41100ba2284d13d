using UnityEngine;

/// <summary>
/// One note of the Taiko drum track: its key code, object and travel, and the judgement of the
/// player's presses (setData).
/// </summary>
public class TaikoKeyData
{
    public uint roundIndex;

    /// <summary>A TaikoKeyType code.</summary>
    public int key;

    /// <summary>Sub-beats a long note is held for.</summary>
    public int LongKeyNum;

    public int keyPos;

    public Transform go;

    /// <summary>Milliseconds since the note started moving.</summary>
    public float overTime;

    /// <summary>1 at spawn, 0 at the hit zone, below 0 after it.</summary>
    public float curpercent = 1f;

    public float pressBarlong;

    public bool leftPress;
    public bool rightPress;

    /// <summary>Every button the note needs is down.</summary>
    public bool isKeyOK;

    /// <summary>The last press was one the note needs.</summary>
    public bool inCludeKey;

    /// <summary>The note is done and may leave the track.</summary>
    public bool canRemove;

    /// <summary>The rating of the note (None until rated).</summary>
    public SoundEffectEnum destroyType = SoundEffectEnum.None;

    private bool NeedsLeft
    {
        get { return key == TaikoKeyType.Left || key == TaikoKeyType.LeftLong || key == TaikoKeyType.LeftAndRight || key == TaikoKeyType.LAndRLong; }
    }

    private bool NeedsRight
    {
        get { return key == TaikoKeyType.Right || key == TaikoKeyType.RightLong || key == TaikoKeyType.LeftAndRight || key == TaikoKeyType.LAndRLong; }
    }

    /// <summary>
    /// Takes one press or release. A press the note does not need rates it a miss and returns
    /// false. A needed press returns true; once all needed buttons are down the note is rated by
    /// its distance to the hit zone (offset is added to it) and a short note is done. Releasing a
    /// long note finishes it.
    /// </summary>
    public bool setData(TaikoWayManager.TaikoDir dir, TaikoWayManager.TaikFingerType fingerType, float offset)
    {
        bool isLong = TaikoWayManager.isLongKey(this);
        if (fingerType == TaikoWayManager.TaikFingerType.Up)
        {
            if (isLong && isKeyOK)
            {
                canRemove = true;
                return true;
            }
            return false;
        }

        bool left = dir == TaikoWayManager.TaikoDir.Left;
        inCludeKey = left ? NeedsLeft : NeedsRight;
        if (!inCludeKey)
        {
            destroyType = SoundEffectEnum.MISS;
            canRemove = true;
            return false;
        }
        if (left) leftPress = true; else rightPress = true;
        if ((NeedsLeft && !leftPress) || (NeedsRight && !rightPress))
        {
            return true;
        }
        isKeyOK = true;
        destroyType = Rate(Mathf.Abs(curpercent + offset));
        canRemove = !isLong;
        return true;
    }

    private static SoundEffectEnum Rate(float distance)
    {
        if (distance <= 0.025f) return SoundEffectEnum.PERFECT_1;
        if (distance <= 0.05f) return SoundEffectEnum.GREAT;
        if (distance <= 0.1f) return SoundEffectEnum.GOOD;
        return SoundEffectEnum.MISS;
    }
}
