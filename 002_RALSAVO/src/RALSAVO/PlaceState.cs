/*
 * Lists the place states: None 0, Normal 1 and Locked 2. These are consecutive values that
 * protobuf-net sends as plain integers.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PlaceState")]
	public enum PlaceState
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceState_None", Value=0)]
		enmPlaceState_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceState_Normal", Value=1)]
		enmPlaceState_Normal = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceState_Locked", Value=2)]
		enmPlaceState_Locked = 2
	}
}
