namespace RALSAVO
{
	/// <summary>
	/// Module an act message belongs to.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActModule")]
	public enum ActModule
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmActModule_None", Value=0)]
		enmActModule_None = 0,
	}
}
