namespace RALSAVO
{
	/// <summary>
	/// A yes/no carried in an int field of a message (for example nBeAnswered, nIfSentForHelp).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BOOLWORD")]
	public enum BOOLWORD
	{
		[global::ProtoBuf.ProtoEnum(Name=@"BOOLWORD_TRUE", Value=1)]
		BOOLWORD_TRUE = 1,
	}
}
