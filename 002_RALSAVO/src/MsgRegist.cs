/// <summary>
/// Runs the init method of every server-specific MsgRegist class in a fixed order, so a single call
/// to init registers the message tables for all thirteen server kinds.
/// </summary>
public class MsgRegist
{
    static public void init()
    {
         MsgRegist_controlserver.init();
         MsgRegist_gameserver.init();
         MsgRegist_playerdbserver.init();
         MsgRegist_tunnelserver.init();
         MsgRegist_chatserver.init();
         MsgRegist_relationserver.init();
         MsgRegist_rankserver.init();
         MsgRegist_activityserver.init();
         MsgRegist_smallgameserver.init();
         MsgRegist_taskserver.init();
         MsgRegist_centerdataserver.init();
         MsgRegist_petserver.init();
         MsgRegist_actserver.init();
    }
}
