/*
 * Desk kinds: None at 0 and DrawGuess at 1, with enmDeskType_Max at 32 leaving 2 to 31 unnamed.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"DeskType")]
	public enum DeskType
	{
		
		[ProtoEnum(Name = @"enmDeskType_None", Value = 0)]
		enmDeskType_None = 0,
		
		[ProtoEnum(Name = @"enmDeskType_DrawGuess", Value = 1)]
		enmDeskType_DrawGuess = 1,
		
		[ProtoEnum(Name = @"enmDeskType_Max", Value = 32)]
		enmDeskType_Max = 32
	}
}
