/*
 * Commit kinds numbered 0 to 5 in listed order, with None at 0 as the default; each ProtoEnum Name
 * and Value repeats the C# name and number, so any rename or renumbering must change both
 * together.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"CommitDateType")]
	public enum CommitDateType
	{
		
		[ProtoEnum(Name = @"enmCommitDateType_None", Value = 0)]
		enmCommitDateType_None = 0,
		
		[ProtoEnum(Name = @"enmCommitDateType_Join", Value = 1)]
		enmCommitDateType_Join = 1,
		
		[ProtoEnum(Name = @"enmCommitDateType_Prayer", Value = 2)]
		enmCommitDateType_Prayer = 2,
		
		[ProtoEnum(Name = @"enmCommitDateType_Cover", Value = 3)]
		enmCommitDateType_Cover = 3,
		
		[ProtoEnum(Name = @"enmCommitDateType_Pickup", Value = 4)]
		enmCommitDateType_Pickup = 4,
		
		[ProtoEnum(Name = @"enmCommitDateType_Prize", Value = 5)]
		enmCommitDateType_Prize = 5
	}
}
