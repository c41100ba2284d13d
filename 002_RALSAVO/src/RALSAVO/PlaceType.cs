/*
 * Lists the place kinds: None 0, Play 1 and Observer 2, each written by protobuf-net as its
 * integer value.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PlaceType")]
	public enum PlaceType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceType_None", Value=0)]
		enmPlaceType_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceType_Play", Value=1)]
		enmPlaceType_Play = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmPlaceType_Observer", Value=2)]
		enmPlaceType_Observer = 2
	}
}
