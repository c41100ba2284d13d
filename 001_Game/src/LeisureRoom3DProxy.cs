using System.Collections;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The 3D proxy of the leisure room: besides walking, it knows what the local player is on (a boat,
/// a chair, its own or another's mount), invites others onto it, gets off it, and can keep a boat it
/// drives going on its own (AutoMove).
/// </summary>
public class LeisureRoom3DProxy : Room3DProxy
{
    private bool m_AutoMove;

    /// <summary>While on, the boat the player drives keeps going the way it faces.</summary>
    public bool AutoMove
    {
        get { return m_AutoMove; }
        set
        {
            m_AutoMove = value;
            if (value)
            {
                StartCoroutine(AutoMoveLoop());
            }
            else
            {
                MyRoleStop();
            }
        }
    }

    /// <summary>The vehicle the local player is on, or null.</summary>
    VehicleInfo MyVehicle
    {
        get
        {
            RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
            return room == null ? null : room.vehicles.Find(v => v.arrPlayer.Contains(MyRoleId));
        }
    }

    public int MyPlayerSceneObjectId
    {
        get { VehicleInfo v = MyVehicle; return v == null ? 0 : v.nVehicleID; }
    }

    public bool MyPlayerOnBoat
    {
        get { VehicleInfo v = MyVehicle; return v != null && v.kind == StageObjKind.enmStageObj_Boat; }
    }

    /// <summary>The first on a boat drives it.</summary>
    public bool MyPlayerIsBoatDriver
    {
        get { return MyPlayerOnBoat && MyVehicle.arrPlayer[0] == MyRoleId; }
    }

    public bool MyPlayerOnSeat
    {
        get { VehicleInfo v = MyVehicle; return v != null && v.kind == StageObjKind.enmStageObj_Chair; }
    }

    /// <summary>On a mount (a vehicle that is neither boat nor chair) the player owns, i.e. is first on.</summary>
    public bool MyPlayerOnSelfMount
    {
        get { VehicleInfo v = MyVehicle; return v != null && v.kind == StageObjKind.enmStageObj_None && v.arrPlayer[0] == MyRoleId; }
    }

    public bool MyPlayerOnOtherMount
    {
        get { VehicleInfo v = MyVehicle; return v != null && v.kind == StageObjKind.enmStageObj_None && v.arrPlayer[0] != MyRoleId; }
    }

    /// <summary>Picks friends in the room and invites them onto the player's vehicle.</summary>
    public void InvitationBtnHandler()
    {
        int vehicleId = MyPlayerSceneObjectId;
        SelectFriendPanel.UIInitData initdata = new SelectFriendPanel.UIInitData();
        initdata.type = SelectFriendPanel.UIType.RoomBoatPlayers;
        initdata.exceptList = new long[] { MyRoleId };
        initdata.MultitermSelectCallBack = (roleIds) =>
        {
            GASDoActionReq req = new GASDoActionReq();
            req.nRoleID = MyRoleId;
            req.actionID = ActionID.enmActionID_InviteVehicle;
            req.arr32Params.Add(vehicleId);
            req.arr64Params.AddRange(roleIds);
            StartCoroutine(new WaitForResp<GASDoActionReq, GASDoActionResp>(req));
        };
        SingletonBehaviour<UIManager>.instance.AddPanelAsync<SelectFriendPanel.UIInitData>(UIPath.SelectFriendPanel, new UIData<SelectFriendPanel.UIInitData>(initdata));
    }

    /// <summary>Gets off the vehicle the player is on.</summary>
    public void MyRoleLevel()
    {
        m_AutoMove = false;
        GASDoActionReq req = new GASDoActionReq();
        req.nRoleID = MyRoleId;
        req.actionID = ActionID.enmActionID_OffVehicle;
        req.arr32Params.Add(MyPlayerSceneObjectId);
        StartCoroutine(new WaitForResp<GASDoActionReq, GASDoActionResp>(req));
    }

    IEnumerator AutoMoveLoop()
    {
        while (m_AutoMove && MyPlayerIsBoatDriver)
        {
            Player player = SingletonMonoBehaviour<StageManager>.instance.MyPlayer;
            if (player != null && JoyStickEx.Dir == Vector3.zero)
            {
                MyRoleMove(player.transform.forward, 1);
            }
            yield return null;
        }
    }
}
