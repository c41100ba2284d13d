/*
 * Each parameter kind is one bit, from Scene at 1 to RoomOption at 32, so several kinds can share
 * one value: Music | MusicLevel is 6. None (0) means no bit is set.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="ParamType")]
	public enum ParamType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_None", Value=0)]
		enmParamType_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_Scene", Value=1)]
		enmParamType_Scene = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_Music", Value=2)]
		enmParamType_Music = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_MusicLevel", Value=4)]
		enmParamType_MusicLevel = 4,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_GamePlay", Value=8)]
		enmParamType_GamePlay = 8,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_GameMode", Value=16)]
		enmParamType_GameMode = 16,

		[global::ProtoBuf.ProtoEnum(Name="enmParamType_RoomOption", Value=32)]
		enmParamType_RoomOption = 32,

		/// <summary>
		/// 32768 is 1 &lt;&lt; 15, which leaves bits 6 to 14 unused between RoomOption and this
		/// entry.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmParamType_OtherParam0", Value=32768)]
		enmParamType_OtherParam0 = 32768
	}
}
