/// <summary>
/// A contact from an external friend list; its nickname is its own name and its gender is always
/// common.
/// </summary>
public class FaceBookFriendVO : RelationVO{
	
	public string id;
	
	public string name;
	
	public string picture;
	
	public FaceBookFriendVO () {
	}
	
	public override uint gender 
	{
		get
		{
			return GenderPolicy.COMMON;
		}
	}
	
	public override string NickName 
	{
		get
		{
			return name;
		}
	}
}
