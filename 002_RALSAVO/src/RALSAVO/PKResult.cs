/*
 * Gives the outcome of a PK from the attacker's side: None 0, AttackerWin 1, AttackerLost 2 and
 * Draw 3. protobuf-net sends these as plain integers.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PKResult")]
	public enum PKResult
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPKResult_None", Value=0)]
		enmPKResult_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmPKResult_AttackerWin", Value=1)]
		enmPKResult_AttackerWin = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmPKResult_AttackerLost", Value=2)]
		enmPKResult_AttackerLost = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmPKResult_Draw", Value=3)]
		enmPKResult_Draw = 3
	}
}
