/*
 * A contact whose relationship label is the localized blacklist string.
 */
using RALSAVO;


public class BlankListFriendVO  : RelationVO{
	
	
 
	
	public BlankListFriendVO () {
	}
	
	public override string FriendShipString
	{
		get {
			return Singleton<StringTableReader>.instance.GetItem("blacklist");
		}
	}
}
