using UnityEngine;

/// <summary>
/// Put on the widget of a feature that opens later (its row in OpenModuleTable): while the feature
/// is locked its lock mark shows and a click tells what opens it. NoticProxy tells it to look again
/// when unlocks may have changed; taskID is the task that opens it, 0 if none.
/// </summary>
public class LockObject : MonoBehaviour
{
    public LockIndex lockIndex;

    public GameObject lockMark;

    [HideInInspector]
    public int taskID;

    void Awake()
    {
        UnLockListVo row = Singleton<OpenModuleTable>.instance.GetItem((uint)lockIndex);
        if (row != null && row.unlock.StartsWith("task"))
        {
            taskID = (int)row.option;
        }
    }

    void OnEnable()
    {
        Singleton<NoticProxy>.instance.Register(0, this);
        TriggerLockEvent();
    }

    void OnDisable()
    {
        Singleton<NoticProxy>.instance.UnRegister(0, this);
    }

    public void TriggerLockEvent(int taskID)
    {
        TriggerLockEvent();
    }

    public void TriggerLockEvent()
    {
        if (lockMark != null)
        {
            lockMark.SetActive(!Singleton<NoticProxy>.instance.IsUnLockForLockIndex(lockIndex));
        }
    }

    void OnClick()
    {
        Singleton<NoticProxy>.instance.IsUnLockShowMessage(lockIndex);
    }
}
