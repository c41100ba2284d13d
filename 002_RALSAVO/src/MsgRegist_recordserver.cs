
/// <summary>
/// Registers one callback message, the anti-indulge notification, with MessageMap; this server has
/// no request registrations here.
/// </summary>
public class MsgRegist_recordserver 
    {
        public MsgRegist_recordserver()
        {
        }

        public static void init()
        {
            MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_RECORDSERVER.MSGID_RESC_NOTI_ANTIINDULGE), new Message<RALSAVO.RESAntiIndulgeNoti>());
        }
    }
