/*
 * Lists the mail kinds as protobuf-net values 0 to 4, and the protobuf name of each member matches
 * its C# spelling.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MailType")]
	public enum MailType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmMailType_Syetem", Value=0)]
		enmMailType_Syetem = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmMailType_Player", Value=1)]
		enmMailType_Player = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmMailType_Guild", Value=2)]
		enmMailType_Guild = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmMailType_Add", Value=3)]
		enmMailType_Add = 3,
		/// <summary>
		/// Compensate, value 4, drops the enmMailType_ prefix in both its C# name and its protobuf
		/// name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="Compensate", Value=4)]
		Compensate = 4,
	}
}
