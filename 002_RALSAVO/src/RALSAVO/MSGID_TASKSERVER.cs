/*
 * Numbers the task server messages for protobuf-net, with the same layout as the small game server
 * ids but starting from 0x1300. Each request from 4865 upward pairs with a response at the same
 * value plus 32768, and notices set bit 0x4000. The last three members reuse notice values already
 * listed, so this enum has two names each for 21259, 21260 and 21263. C# compares enum members by
 * value, so a received 21260 is equal to both of its names. Renumbering either name of a shared
 * pair changes what goes over the wire for only that name.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MSGID_TASKSERVER")]
	public enum MSGID_TASKSERVER
	{

		/// <summary>
		/// Requests start at 4865 (0x1301). 4866 is skipped as a request, but its low bits show up
		/// again in the completion notice below.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETCOMPLETETASK", Value=4865)]
		MSGID_CTSK_REQ_GETCOMPLETETASK = 4865,

		/// <summary>
		/// 37633 is 4865 + 32768 (0x9301).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETCOMPLETETASK", Value=37633)]
		MSGID_TSKC_RESP_GETCOMPLETETASK = 37633,

		/// <summary>
		/// 21250 is 0x5302, which is 4866 with bit 0x4000 set, the value left out of the request
		/// run.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_NOTI_COMPLETETASK", Value=21250)]
		MSGID_TSKC_NOTI_COMPLETETASK = 21250,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_RECEIVETASK", Value=4867)]
		MSGID_CTSK_REQ_RECEIVETASK = 4867,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_RECEIVETASK", Value=37635)]
		MSGID_TSKC_RESP_RECEIVETASK = 37635,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETPRIZE", Value=4868)]
		MSGID_CTSK_REQ_GETPRIZE = 4868,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETPRIZE", Value=37636)]
		MSGID_TSKC_RESP_GETPRIZE = 37636,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_PLAYERACTION", Value=4869)]
		MSGID_CTSK_REQ_PLAYERACTION = 4869,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_PLAYERACTION", Value=37637)]
		MSGID_TSKC_RESP_PLAYERACTION = 37637,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_SWEEPTASK", Value=4870)]
		MSGID_CTSK_REQ_SWEEPTASK = 4870,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_SWEEPTASK", Value=37638)]
		MSGID_TSKC_RESP_SWEEPTASK = 37638,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETTASKRECORD", Value=4871)]
		MSGID_CTSK_REQ_GETTASKRECORD = 4871,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETTASKRECORD", Value=37639)]
		MSGID_TSKC_RESP_GETTASKRECORD = 37639,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_FORCECOMPLETETASK", Value=4872)]
		MSGID_CTSK_REQ_FORCECOMPLETETASK = 4872,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_FORCECOMPLETETASK", Value=37640)]
		MSGID_TSKC_RESP_FORCECOMPLETETASK = 37640,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETFIRSTTASKPRIZE", Value=4873)]
		MSGID_CTSK_REQ_GETFIRSTTASKPRIZE = 4873,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETFIRSTTASKPRIZE", Value=37641)]
		MSGID_TSKC_RESP_GETFIRSTTASKPRIZE = 37641,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETQUESTION", Value=4874)]
		MSGID_CTSK_REQ_GETQUESTION = 4874,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETQUESTION", Value=37642)]
		MSGID_TSKC_RESP_GETQUESTION = 37642,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_ANSWERQUESTION", Value=4875)]
		MSGID_CTSK_REQ_ANSWERQUESTION = 4875,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_ANSWERQUESTION", Value=37643)]
		MSGID_TSKC_RESP_ANSWERQUESTION = 37643,

		/// <summary>
		/// 21259 is 0x530B, the answer-question request 4875 plus 16384.
		/// MSGID_TASKSERVER_COMMIT_ANSWER_NOTI holds the same number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_NOTI_ANSWERQUESTION", Value=21259)]
		MSGID_TSKC_NOTI_ANSWERQUESTION = 21259,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETCHAINTASK", Value=4876)]
		MSGID_CTSK_REQ_GETCHAINTASK = 4876,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETCHAINTASK", Value=37644)]
		MSGID_TSKC_RESP_GETCHAINTASK = 37644,

		/// <summary>
		/// 21260 is 4876 + 16384, the chain task request's low bits with 0x4000 set.
		/// MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI has the same value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_NOTI_UPDATECHAINTASK", Value=21260)]
		MSGID_TSKC_NOTI_UPDATECHAINTASK = 21260,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETCHAINTASKPRIZE", Value=4877)]
		MSGID_CTSK_REQ_GETCHAINTASKPRIZE = 4877,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETCHAINTASKPRIZE", Value=37645)]
		MSGID_TSKC_RESP_GETCHAINTASKPRIZE = 37645,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_FORCECOMPLETECHAINTASK", Value=4878)]
		MSGID_CTSK_REQ_FORCECOMPLETECHAINTASK = 4878,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_FORCECOMPLETECHAINTASK", Value=37646)]
		MSGID_TSKC_RESP_FORCECOMPLETECHAINTASK = 37646,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_ASKFORHELP", Value=4879)]
		MSGID_CTSK_REQ_ASKFORHELP = 4879,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_ASKFORHELP", Value=37647)]
		MSGID_TSKC_RESP_ASKFORHELP = 37647,

		/// <summary>
		/// 21263 is 4879 + 16384. MSGID_TASKSERVER_ANSWER_ECHO_NOTI shares it, so logging or
		/// Enum.ToString may print either name for this id.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_NOTI_ASKFORHELP", Value=21263)]
		MSGID_TSKC_NOTI_ASKFORHELP = 21263,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETREFRESHTIME", Value=4880)]
		MSGID_CTSK_REQ_GETREFRESHTIME = 4880,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETREFRESHTIME", Value=37648)]
		MSGID_TSKC_RESP_GETREFRESHTIME = 37648,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_GETRESETTASKUSE", Value=4881)]
		MSGID_CTSK_REQ_GETRESETTASKUSE = 4881,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_GETRESETTASKUSE", Value=37649)]
		MSGID_TSKC_RESP_GETRESETTASKUSE = 37649,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_RESETTASKCOMPLETECNT", Value=4882)]
		MSGID_CTSK_REQ_RESETTASKCOMPLETECNT = 4882,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_RESETTASKCOMPLETECNT", Value=37650)]
		MSGID_TSKC_RESP_RESETTASKCOMPLETECNT = 37650,

		/// <summary>
		/// This is the last request and response pair, 4883 and 37651. New pairs would continue
		/// from 4884 and 37652.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CTSK_REQ_FULLSTARPRIZE", Value=4883)]
		MSGID_CTSK_REQ_FULLSTARPRIZE = 4883,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TSKC_RESP_FULLSTARPRIZE", Value=37651)]
		MSGID_TSKC_RESP_FULLSTARPRIZE = 37651,
		// The chain task notices under the names QuestChainProxy registers: the same ids as
		// NOTI_UPDATECHAINTASK, NOTI_ASKFORHELP and NOTI_ANSWERQUESTION.
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI", Value=21260)]
		MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI = 21260,
		/// <summary>
		/// This is a duplicate value. A switch that lists this member and
		/// MSGID_TSKC_NOTI_ASKFORHELP as separate case labels does not compile, because both are
		/// 21263.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TASKSERVER_ANSWER_ECHO_NOTI", Value=21263)]
		MSGID_TASKSERVER_ANSWER_ECHO_NOTI = 21263,
		/// <summary>
		/// This also duplicates MSGID_TSKC_NOTI_ANSWERQUESTION (21259). Changing either number on
		/// its own splits two names that now compare equal.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_TASKSERVER_COMMIT_ANSWER_NOTI", Value=21259)]
		MSGID_TASKSERVER_COMMIT_ANSWER_NOTI = 21259,
	}
}
