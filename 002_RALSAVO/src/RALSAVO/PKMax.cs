/*
 * Holds two limits as enum values, 10 PK records and 20 opponents. Arithmetic on them needs an
 * (int) cast first.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PKMax")]
	public enum PKMax
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPKMax_PKRecordCount", Value=10)]
		enmPKMax_PKRecordCount = 10,

		[global::ProtoBuf.ProtoEnum(Name="enmPKMax_PKOpponentsCount", Value=20)]
		enmPKMax_PKOpponentsCount = 20
	}
}
