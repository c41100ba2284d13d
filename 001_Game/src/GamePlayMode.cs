/*
 * Game play modes with explicit values; declaration order differs from numeric order.
 */
using System.Runtime.CompilerServices;

public enum GamePlayMode
{
	None = 0,
	Normal = 1,
	PK = 4,
	Team = 2,
	Tour = 3,
	Suvive = 5,
}
