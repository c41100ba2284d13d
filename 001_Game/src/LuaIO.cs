/*
 * Exposes to Lua, through static properties, the singleton instances of the UI, game, network,
 * gameplay and friend managers, read afresh on each access.
 */
using SLua;

[CustomLuaClass]
public class LuaIO
{
	public static UIManager ui
	{
		get
		{
			return SingletonBehaviour<UIManager>.instance;
		}
	}

	public static GameManager game
	{
		get
		{
			return SingletonBehaviour<GameManager>.instance;
		}
	}

	public static NetworkManager net
	{
		get
		{
			return SingletonBehaviour<NetworkManager>.instance;
		}
	}

	public static GamePlayManager gamePlay
	{
		get
		{
			return SingletonMonoBehaviour<GamePlayManager>.instance;
		}
	}

	public static FriendManager friend
	{
		get
		{
			return SingletonMonoBehaviour<FriendManager>.instance;
		}
	}
}
