/*
 * Collects bottle-friend entries during a begin–enqueue–end pass, then pushes them to the friend
 * manager and to the bottle and friend panels if those are open. ShowBottleQueue holds an Idle or
 * Started state plus the operation type. Begin clears earlier entries and starts a pass, End
 * flushes the entries and returns to Idle, and ResetStateOnError returns to Idle without flushing.
 * PullBottleTimer hands out a growing series of pull intervals.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using sdolib;
using UnityEngine;

/// <summary>
/// 瓶子好友
/// </summary>
public class BottleFriendSimpleInfo : FriendSimpleInfo
{
    public ulong BottleId;
}

public class TimeComparer : IComparer<BottleFriendSimpleInfo>
{
    /// <summary>
    /// Orders by time, newest first; entries of the same time are equal.
    /// </summary>
    public int Compare(BottleFriendSimpleInfo x, BottleFriendSimpleInfo y)
    {
        if (x.time > y.time)
        {
            return -1;
        }
        else if (x.time < y.time)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
}

public class ShowBottleQueue
{
    public enum OperateType
    {
        Reply,
        OpenFriend
    }
    private enum State
    {
        Idle,
        Started
    }

    private State _curState;
    private OperateType _curOperateType;
    public ulong BottleId;
    public ulong ToBeRemovedBottleId;
    private long _bottleFriendId;
    private readonly List<BottleFriendSimpleInfo> _roleIds = new List<BottleFriendSimpleInfo>();

    public void Begin(OperateType type)
    {
        if (_curState == State.Started)
        {
            DebugerLog.LogWarning("already started");
            return;
        }
        _roleIds.Clear();
        _curState = State.Started;
        _curOperateType = type;
    }

    public void Enqueue(BottleFriendSimpleInfo roleId)
    {
        if (_curState != State.Started)
        {
            DebugerLog.LogWarning("not started");
            return;
        }
        _roleIds.Add(roleId);
        // The last friend enqueued singly becomes the bottle friend that the list overload skips
        // in Reply mode and that End looks up.
        _bottleFriendId = roleId.friendID;
    }

    /// <summary>
    /// Unlike the single-entry overload, this one sets Started itself instead of checking it. In
    /// Reply mode it skips the bottle friend, so that friend is not added twice.
    /// </summary>
    public void Enqueue(List<BottleFriendSimpleInfo> friendidList)
    {
        _curState = State.Started;
        for (int i = 0; i < friendidList.Count; i++)
        {
            BottleFriendSimpleInfo friend = friendidList[i];
            if (_curOperateType == OperateType.Reply && friend.friendID == _bottleFriendId)
            {
                continue;
            }
            _roleIds.Add(friend);
        }
    }

    public void End(List<BottleFriendSimpleInfo> friendidList)
    {
        if (_curState != State.Started)
        {
            DebugerLog.LogWarning("not started");
            return;
        }
        if (_roleIds.Count > 0)
        {
            SingletonMonoBehaviour<FriendManager>.instance.RefreshFriendInfoByInfosWithReplyBottleID(_roleIds);
            var bottlePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MessengerBottleMain>(UIPath.MessengerBottleMain);
            if (bottlePanel != null)
            {
                bottlePanel.AddMyBottlesFromFriendPanel(_roleIds.Count);
            }
        }
        // In Reply mode, and only when the passed list contains the bottle friend, the friend
        // panel is told to show that friend.
        int index = friendidList.FindIndex(s => s.friendID == _bottleFriendId);
        if (_curOperateType == OperateType.Reply && index >= 0)
        {
            var friendPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<NewFriendPanel>(UIPath.FriendPanel);
            if (friendPanel != null)
            {
                friendPanel.ShowBottleFriend(_bottleFriendId);
            }
        }
        _curState = State.Idle;
    }

    public void ResetStateOnError()
    {
        // The collected entries are left in place; the next Begin clears them.
        _curState = State.Idle;
    }
}

/// <summary>
/// 拉取瓶子计时器
/// </summary>
class PullBottleTimer
{
    private static uint _timeScale = 60u;

    private uint _sendCount;
    private readonly uint[] _sentTimePoint =
        new[] { 10 * _timeScale, 25 * _timeScale, 45 * _timeScale, 70 * _timeScale, 100 * _timeScale };

    public PullBottleTimer()
    {
        _sendCount = 0;
    }

    public void ResetCount()
    {
        _sendCount = 0;
    }

    /// <summary>
    /// Successive calls return 10, 25, 45, 70 and then 100 times _timeScale (600, 1500, 2700, 4200,
    /// 6000). After that, every call keeps returning 6000, and ResetCount starts the series over
    /// from the first value.
    /// </summary>
    public uint GetPullTime()
    {
        int endIndex = _sentTimePoint.Length - 1;
        return _sendCount < endIndex ? _sentTimePoint[_sendCount++] : _sentTimePoint[endIndex];
    }
}
