/*
 * Search kinds, 0 to 3; Find_ByID at 3 and enmFindType_ByID at 1 are distinct values, not aliases.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FindType")]
	public enum FindType
	{
		
		[ProtoEnum(Name = @"enmFindType_None", Value = 0)]
		enmFindType_None = 0,
		
		[ProtoEnum(Name = @"enmFindType_ByID", Value = 1)]
		enmFindType_ByID = 1,
		
		[ProtoEnum(Name = @"enmFindType_ByName", Value = 2)]
		enmFindType_ByName = 2,
		[ProtoEnum(Name = @"Find_ByID", Value = 3)]
		Find_ByID = 3,
	}
}
