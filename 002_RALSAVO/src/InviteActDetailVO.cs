/*
 * Plain data holder for one invite-activity condition: id, condition, parameter, description.
 */
using LitJson;
using UnityEngine;

public class InviteActDetailVO
{
    /**
     *<Desc>[{"ID":1,"Cond":1,"Param":1,"Desc":"同时达成1,3,4指定成就可获得"}]</Desc>
     */

    public uint Id;
    public uint Cond;
    public uint Param;
    public string Desc;
}
