/*
 * Music kinds sit in bits 8 to 11 (mask 0x0F00). Star, at 0x300, holds the bits of both New and
 * Level, so compare the masked value for equality: for example, 0x0312 & 0x0F00 is Star.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MusicType")]
	public enum MusicType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmMusicType_Mask", Value=3840)]
		enmMusicType_Mask = 3840,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicType_New", Value=256)]
		enmMusicType_New = 256,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicType_Level", Value=512)]
		enmMusicType_Level = 512,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicType_Star", Value=768)]
		enmMusicType_Star = 768
	}
}
