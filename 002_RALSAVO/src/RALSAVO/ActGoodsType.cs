namespace RALSAVO
{
	/// <summary>
	/// Kind of goods sold in an activity.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActGoodsType")]
	public enum ActGoodsType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmActGoodsType_None", Value=0)]
		enmActGoodsType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ACT_DISCOUNT", Value=1)]
		ACT_DISCOUNT = 1,
	}
}
