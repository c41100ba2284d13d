/*
 * Creates or renames a room through the server and drives the create-room step of the guide.
 * CreateRoom closes the panel first and runs its request coroutine on WaitingRoomManager, not on
 * the proxy. ModifyRoom runs on the proxy and closes the panel only after a successful reply.
 */
using System.Collections;
using RALSAVO;

public class CreateRoomProxy : BaseProxy<ICreateRoomProxy>
{
    private RoomType type = RoomType.MultiRoom;

    public CreateRoomProxy()
    { }

    public void CreateRoom(string name, string password, int backgroundId, RoomType roomType = RoomType.MultiRoom)
    {
        SingletonMonoBehaviour<WaitingRoomManager>.instance.StartCoroutine(CreateRoomNet(name, password, backgroundId, roomType));
    }

    private IEnumerator CreateRoomNet(string name, string password, int backgroundId, RoomType roomType = RoomType.MultiRoom)
    {
        Close();

        var req = new COSCreateRoomReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.roomtype = roomType;
        req.szRoomName = name;
        req.szPassword = password;
        req.nBackgroundID = backgroundId;

        var net = new WaitForResp<COSCreateRoomReq, COSCreateRoomResp>(req, true);
        yield return SingletonMonoBehaviour<WaitingRoomManager>.instance.StartCoroutine(net);
        // On success, the room from the response is joined. During the create-room guide, the
        // mission action is then sent and the guide jumps to step 4 before advancing.
        if (net.error == null)
        {
            COSCreateRoomResp(net.resp);

            if (Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom)
            {
                Singleton<MissionProxy>.instance.sendTaskAction(PlayerActionDef.CREATE_MULTIPLAYER, 0);
                Singleton<GuideProxy>.instance.step = 4;
                Singleton<GuideProxy>.instance.Next(true);
            }
        }
        else
        {
            // Standalone mode builds the room locally from the request and switches the game to
            // the waiting room state.
            if (net.error == RespErrorType.Standalone)
            {
                COSCreateRoomReq(req);
            }
            else if (Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom)
            {
                // During the guide, any other failure ends it, except a Repeat error, which leaves
                // the guide active.
                if (net.error != RespErrorType.Repeat)
                {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                }
            }
        }
    }

    public void ModifyRoom(string name, string password)
    {
        StartCoroutine(ModifyRoomNet(name, password));
    }

    private IEnumerator ModifyRoomNet(string name, string password)
    {
        var req = new GASSetRoomBaseInfoReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.szRoomName = name;
        req.szPassword = password;

        var net = new WaitForResp<GASSetRoomBaseInfoReq, GASSetRoomBaseInfoResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            Close();
        }
    }

    private void COSCreateRoomReq(COSCreateRoomReq req)
    {
        RoomInfo info = SingletonMonoBehaviour<WaitingRoomManager>.instance.CreateRoomInfo(req.roomtype);

        info.nRoomName = req.szRoomName;
        info.password = req.szPassword;
        info.waitingRoomSceneId = req.nBackgroundID;

        Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.WaitingRoom);
    }

    private void COSCreateRoomResp(COSCreateRoomResp resp)
    {
        // A response without room details only shows a message and joins no room.
        if (resp.stRoomDetailInfo == null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage("stRoomDetailInfo 为空！");
        }
        else
        {
            SingletonMonoBehaviour<WaitingRoomManager>.instance.JoinRoom(resp.stRoomDetailInfo);
        }
    }
}
