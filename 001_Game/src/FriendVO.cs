/*
 * A plain friend contact. Its Desc is not an override: it hides the base property.
 */
#region
using RALSAVO;
#endregion


public class FriendVO : RelationVO {
	
	
	
	public FriendVO () {
	}
	
	//扩展字段
	public string Desc {
		get {
            return string.Empty;
		}
	}
}
