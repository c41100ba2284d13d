using PD.SDK;
using UnityEngine;
using LuaInterface;

public class AvatarData
{
}
