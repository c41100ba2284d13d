/*
 * Fete limits; GetRankOnceCount and RecordCount share 20, so reading 100 rank entries 20 at a time
 * takes five reads.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FeteMax")]
	public enum FeteMax
	{
		
		[ProtoEnum(Name = @"enmFeteMax_RankCount", Value = 100)]
		enmFeteMax_RankCount = 100,
		
		[ProtoEnum(Name = @"enmFeteMax_GetRankOnceCount", Value = 20)]
		enmFeteMax_GetRankOnceCount = 20,
		
		[ProtoEnum(Name = @"enmFeteMax_RecordCount", Value = 20)]
		enmFeteMax_RecordCount = 20
	}
}
