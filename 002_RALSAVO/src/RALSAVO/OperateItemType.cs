/*
 * Numbers the OperateItemType choices: None 0, then ItemID 1, ItemInsID 2 and ItemType 3. These
 * are consecutive values that protobuf-net sends as plain integers.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="OperateItemType")]
	public enum OperateItemType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmOperateItemType_None", Value=0)]
		enmOperateItemType_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmOperateItemType_ItemID", Value=1)]
		enmOperateItemType_ItemID = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmOperateItemType_ItemInsID", Value=2)]
		enmOperateItemType_ItemInsID = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmOperateItemType_ItemType", Value=3)]
		enmOperateItemType_ItemType = 3
	}
}
