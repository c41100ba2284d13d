/*
 * Registers the single GM-server control exchange: a GMSServerControlReq instance as the request
 * and Message<GMSServerControlResp> for the response.
 */
using UnityEngine;
using RALSAVO;

public class MsgRegist_gmserver
{
	public static void init ()
	{
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GMSERVER.MSGID_CGMS_REQ_SERVERCONTROL), new GMSServerControlReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GMSERVER.MSGID_GMSC_RESP_SERVERCONTROL), new Message<GMSServerControlResp> ());

		
	}

}
