/*
 * Has one member, at 1, so default(FeteEventType), 0, names none.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FeteEventType")]
	public enum FeteEventType
	{
		
		[ProtoEnum(Name = @"enmFeteEventType_GameEnd", Value = 1)]
		enmFeteEventType_GameEnd = 1
	}
}
