// Part of the stand-in game server (see GameServer.cs): a player's member id in his dance room's voice
// channel. The client reports the id the voice service gave it when it joins (-1 when it leaves); the
// server answers with it and tells the room's other players (GASVoiceIDUpdatedNoti), so their clients
// know whose voice a member id is.
using RALSAVO;

public static partial class GameServer
{
    static void SetVoiceID(Session session, GASSetVoiceIDReq req, GASSetVoiceIDResp resp)
    {
        resp.nRoleID = session.RoleId;
        resp.nVoiceID = req.nVoiceID;
        lock (rooms)
        {
            Room room = rooms.Find(r => r != null && r.Players.Contains(session));
            if (room == null)
            {
                return;
            }
            foreach (Session other in room.Players)
            {
                if (other != session)
                {
                    other.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_VOICEIDUPDATED, new GASVoiceIDUpdatedNoti { nRoleID = session.RoleId, nVoiceID = req.nVoiceID });
                }
            }
        }
    }
}
