/*
 * Numbers the mall kinds 0 to 8 for protobuf-net, one value each with no gaps, so the wire carries
 * the plain integer shown.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MallType")]
	public enum MallType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Normal", Value=0)]
		enmMallType_Normal = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Welfare", Value=1)]
		enmMallType_Welfare = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Prest", Value=2)]
		enmMallType_Prest = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_GWealth", Value=3)]
		enmMallType_GWealth = 3,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Soul", Value=4)]
		enmMallType_Soul = 4,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Black", Value=5)]
		enmMallType_Black = 5,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Achieve", Value=6)]
		enmMallType_Achieve = 6,

		[global::ProtoBuf.ProtoEnum(Name="enmMallType_Kiki", Value=7)]
		enmMallType_Kiki = 7,
		/// <summary>
		/// BLACK2 is 8, a separate value from enmMallType_Black at 5. Code that checks for one of
		/// them does not match the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="BLACK2", Value=8)]
		BLACK2 = 8,
	}
}
