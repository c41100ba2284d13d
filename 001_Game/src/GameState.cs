/*
 * Game states numbered implicitly from zero in declaration order, None being 0.
 */
using System.Runtime.CompilerServices;

public enum GameState
{
	None,
	Login,
	Register,
	GamePlay,
	WorldMap,
	WaitingRoom,
	Palace,
}
