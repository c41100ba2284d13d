/*
 * Holds one row of any task section read by UsualTaskTable. Each section reader fills only its own
 * fields and leaves the others at their defaults.
 */
using System.Collections.Generic;

public class UsualTaskVo
{
	public uint ID;

	public List<ItemBase> PrizeList;

	public uint PeopleCount;

	public uint DanceScore;

	public List<uint> NeedLevel;

	public List<uint> RoleLevel;

	public uint DonateTimes;

	public uint WorshipTimes;

	public uint MusicID;

	public uint ContinuousPerfect;

	public uint Combo;

	public string desc;

	public string Icon;

    public UsualTaskVo() { }

}
