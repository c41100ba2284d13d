/*
 * Holds one invite subtype row plus its detail rows keyed by id.
 */
using System.Collections.Generic;
using UnityEngine;

public class InviteActSubTypeVO
{
    public int SubType;
    public string Name;
    public string Node;
    public string Desc;

    public Dictionary<uint, InviteActDetailVO> detail;
}
