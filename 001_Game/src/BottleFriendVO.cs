/// <summary>
/// A contact that also stores a bottle id, a read flag and a relative time.
/// </summary>
public class BottleFriendVO : RelationVO {
	
	//是否已经读过
	public bool HasRead;
	
	//漂流瓶ID
	public ulong BottleId;
	
	//相对漂流瓶创建时的时间
	public uint    relativeTime;
	
	public BottleFriendVO () {
	}
}
