namespace RALSAVO
{
	/// <summary>
	/// Operation of a role act.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActOperation")]
	public enum ActOperation
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmActOperation_SendGiftByAct", Value=0)]
		enmActOperation_SendGiftByAct = 0,
	}
}
