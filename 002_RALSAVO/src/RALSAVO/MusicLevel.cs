/*
 * Numbers the music levels for protobuf-net: Random is 0, then Easy, Normal and Hard run from 1 to
 * 3.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MusicLevel")]
	public enum MusicLevel
	{

		[global::ProtoBuf.ProtoEnum(Name="enmMusicLevel_Random", Value=0)]
		enmMusicLevel_Random = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicLevel_Easy", Value=1)]
		enmMusicLevel_Easy = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicLevel_Normal", Value=2)]
		enmMusicLevel_Normal = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmMusicLevel_Hard", Value=3)]
		enmMusicLevel_Hard = 3,

		/// <summary>
		/// Practise is 9, which leaves 4 to 8 unnamed, so it is not the next step above Hard.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmMusicLevel_Practise", Value=9)]
		enmMusicLevel_Practise = 9
	}
}
