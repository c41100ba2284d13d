namespace RALSAVO
{
	/// <summary>
	/// Error codes of the nErrorCode fields; 0 is success.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EC")]
	public enum EC
	{
		[global::ProtoBuf.ProtoEnum(Name=@"EC_SUCCESS", Value=0)]
		EC_SUCCESS = 0,
	}
}
