namespace RALSAVO
{
	/// <summary>
	/// Kind of act message passed on for another server.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActForOtherServerType")]
	public enum ActForOtherServerType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmActForOtherServerType_Null", Value=0)]
		enmActForOtherServerType_Null = 0,
	}
}
