/*
 * Shared constants: durations in seconds and item limits.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"CommonDef")]
	public enum CommonDef
	{
		
		/// <summary>
		/// 86400 is 24 × 60 × 60; three days, one week and one month follow as 3, 7 and 30 times
		/// it.
		/// </summary>
		[ProtoEnum(Name = @"enmTimeOneDay", Value = 86400)]
		enmTimeOneDay = 86400,
		
		[ProtoEnum(Name = @"enmTimeThreeDay", Value = 259200)]
		enmTimeThreeDay = 259200,
		
		[ProtoEnum(Name = @"enmTimeOneWeek", Value = 604800)]
		enmTimeOneWeek = 604800,
		
		[ProtoEnum(Name = @"enmTimeOneMonth", Value = 2592000)]
		enmTimeOneMonth = 2592000,
		
		/// <summary>
		/// 2147483647 is int.MaxValue, so adding any positive amount to it overflows an int.
		/// </summary>
		[ProtoEnum(Name = @"enmTimeForever", Value = 2147483647)]
		enmTimeForever = 2147483647,
		
		[ProtoEnum(Name = @"enmMaxItemLevel", Value = 100)]
		enmMaxItemLevel = 100,
		
		[ProtoEnum(Name = @"enmMaxItemRank", Value = 10)]
		enmMaxItemRank = 10
	}
}
