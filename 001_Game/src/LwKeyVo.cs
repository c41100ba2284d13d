using RALSAVO;

// 按键的属性

public class LwKeyVo {

	public KeyInfo serverKey; // 服务器发来的按键对象
	public LwKeyType typex; // 按键按键的类型
	public int option; // 弹触的上下左右方向
	/// <summary>
	/// Starts at 1 until a result is assigned.
	/// </summary>
	public int result = 1; // 按键的结果
	
	public LwKeyVo() {}
	
	
}
