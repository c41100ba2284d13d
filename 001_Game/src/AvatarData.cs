using PD.SDK;
using UnityEngine;
using LuaInterface;
using SimpleJson;

public class AvatarData
{
}
