/*
 * Declares an AvatarData class whose body is empty.
 */
using UnityEngine;
using LuaInterface;

public class AvatarData
{
}
