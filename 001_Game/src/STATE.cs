/// <summary>
/// Steps of the player's start reported to the platform (SDKManager.playerState); 2 (role created)
/// and 3 (game entered) are passed as plain numbers by their callers.
/// </summary>
public enum STATE
{
	UnityStart = 1,
	SwitchAccount = 4,
}
