namespace ProtoBuf
{
	/// <summary>
	/// Marks a protocol message as a request. The message id is not kept here: MessageMap looks it up
	/// by the class name.
	/// </summary>
	public interface IReq : IExtensible
	{
	}
}
