/// <summary>
/// A friend carrying lover info. The declaration and married flag come from loverInfo and give
/// empty or false when it is null. The label is the localized lover string.
/// </summary>
public class LoverVO : FriendVO {
	
	public RALSAVO.LoverInfo loverInfo;
	
	public LoverVO () {
	}
	
	//真爱宣言
	public string LoverDeclaration {
		get {
			return loverInfo == null ? string.Empty : loverInfo.loveDeclaration;
		}
	}
	
	//昵称
	public override string NickName
	{
		get
		{
			return base.NickName;
		}
	}
	
	public override string FriendShipString
	{
		get {
			return Singleton<StringTableReader>.instance.GetItem("Lover");
		}
	}
	
	public bool isMarray
	{
		get { 
		return loverInfo == null ? false : loverInfo.ifMarry == (int)IfMarry.Yes;
		}
	}
}
