/// <summary>
/// Fills the shared MessageMap with the task-service messages, keyed by their MSGID_TASKSERVER
/// values turned into ushort. Client requests are registered as bare instances through
/// RegisterReqMessage. Responses and notifications are wrapped in Message&lt;T&gt; and go through
/// RegisterCallBackMessage. The registrations form a fixed list of single calls with no branching,
/// so init either registers all of them or stops at the first call that throws.
/// </summary>
public class MsgRegist_taskserver
{
	/// <summary>
	/// Registers the task service messages of MSGID_TASKSERVER that have a message class.
	/// </summary>
	public static void init()
	{
		// Convert.ToUInt16 converts the enum through IConvertible and throws OverflowException for
		// a value outside 0 to 65535. That would leave this id and every later task id
		// unregistered.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETCOMPLETETASK), new RALSAVO.TSKGetCompleteTaskReq());
		// The response type is wrapped in Message<T>, while the request above is registered as
		// itself. Keep that split when adding a pair: request as instance, response as wrapper.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETCOMPLETETASK), new Message<RALSAVO.TSKGetCompleteTaskResp>());
		// The complete-task notice sits right after the get-complete-task response and has no
		// request of its own, only a callback registration.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_NOTI_COMPLETETASK), new Message<RALSAVO.TSKCompleteTaskNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_RECEIVETASK), new RALSAVO.TSKReceiveTaskReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_RECEIVETASK), new Message<RALSAVO.TSKReceiveTaskResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETPRIZE), new RALSAVO.TSKGetPrizeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETPRIZE), new Message<RALSAVO.TSKGetPrizeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_PLAYERACTION), new RALSAVO.TSKPlayerActionReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_PLAYERACTION), new Message<RALSAVO.TSKPlayerActionResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_SWEEPTASK), new RALSAVO.TSKSweepTaskReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_SWEEPTASK), new Message<RALSAVO.TSKSweepTaskResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETTASKRECORD), new RALSAVO.TSKGetTaskRecordReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETTASKRECORD), new Message<RALSAVO.TSKGetTaskRecordResp>());
		// Force-complete has its own request and response ids, separate from the plain complete
		// flow above; the chain-task force-complete further down is a third pair.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_FORCECOMPLETETASK), new RALSAVO.TSKForceCompleteTaskReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_FORCECOMPLETETASK), new Message<RALSAVO.TSKForceCompleteTaskResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETFIRSTTASKPRIZE), new RALSAVO.TSKGetFirstTaskPrizeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETFIRSTTASKPRIZE), new Message<RALSAVO.TSKGetFirstTaskPrizeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETQUESTION), new RALSAVO.TSKGetQuestionReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETQUESTION), new Message<RALSAVO.TSKGetQuestionResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_ANSWERQUESTION), new RALSAVO.TSKAnswerQuestionReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_ANSWERQUESTION), new Message<RALSAVO.TSKAnswerQuestionResp>());
		// The answer-question flow registers three ids: the request, its response, and a notice
		// type under a separate id.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_NOTI_ANSWERQUESTION), new Message<RALSAVO.TSKAnswerQuestionNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETCHAINTASK), new RALSAVO.TSKGetChainTaskReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETCHAINTASK), new Message<RALSAVO.TSKGetChainTaskResp>());
		// The chain-task update notice sits between the chain-task query and the chain-task prize
		// pair, grouped by name with the chain-task calls.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_NOTI_UPDATECHAINTASK), new Message<RALSAVO.TSKUpdateChainTaskNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETCHAINTASKPRIZE), new RALSAVO.TSKGetChainTaskPrizeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETCHAINTASKPRIZE), new Message<RALSAVO.TSKGetChainTaskPrizeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_FORCECOMPLETECHAINTASK), new RALSAVO.TSKForceCompleteChainTaskReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_FORCECOMPLETECHAINTASK), new Message<RALSAVO.TSKForceCompleteChainTaskResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_ASKFORHELP), new RALSAVO.TSKAskForHelpReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_ASKFORHELP), new Message<RALSAVO.TSKAskForHelpResp>());
		// Ask-for-help, like answer-question, pairs its request and response with a notice
		// registered under a third id.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_NOTI_ASKFORHELP), new Message<RALSAVO.TSKAskForHelpNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETREFRESHTIME), new RALSAVO.TSKGetRefreshTimeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETREFRESHTIME), new Message<RALSAVO.TSKGetRefreshTimeResp>());
		// The reset-task-use query and the reset-complete-count call below are two separate
		// request and response pairs, each with its own ids and classes.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_GETRESETTASKUSE), new RALSAVO.TSKGetResetTaskUseReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_GETRESETTASKUSE), new Message<RALSAVO.TSKGetResetTaskUseResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_CTSK_REQ_RESETTASKCOMPLETECNT), new RALSAVO.TSKResetTaskCompleteCntReq());
		// Every id converted in this method comes from MSGID_TASKSERVER. A class registered under
		// another service's enum would still compile, since all ids end up as plain ushort keys.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_TASKSERVER.MSGID_TSKC_RESP_RESETTASKCOMPLETECNT), new Message<RALSAVO.TSKResetTaskCompleteCntResp>());
	}
}
