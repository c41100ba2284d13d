/*
 * Names the manage actions: None 0, then Add 1, Delete 2 and Update 4. Each action is a separate
 * bit, though the enum has no [Flags] attribute.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="ManageType")]
	public enum ManageType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmManageType_None", Value=0)]
		enmManageType_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmManageType_Add", Value=1)]
		enmManageType_Add = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmManageType_Delete", Value=2)]
		enmManageType_Delete = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmManageType_Update", Value=4)]
		enmManageType_Update = 4
	}
}
