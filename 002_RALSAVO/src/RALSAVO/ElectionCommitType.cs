/*
 * Kinds of election commit, 0 to 2; there is no None member, so default(ElectionCommitType) is
 * ElectionCommitType_Data.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ElectionCommitType")]
	public enum ElectionCommitType
	{
		
		[ProtoEnum(Name = @"ElectionCommitType_Data", Value = 0)]
		ElectionCommitType_Data = 0,
		
		[ProtoEnum(Name = @"ElectionCommitType_Opinion", Value = 1)]
		ElectionCommitType_Opinion = 1,
		
		[ProtoEnum(Name = @"ElectionCommitType_Vote", Value = 2)]
		ElectionCommitType_Vote = 2
	}
}
