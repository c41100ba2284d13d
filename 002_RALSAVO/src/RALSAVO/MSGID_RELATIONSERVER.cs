using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// Message codes for the relationship server. Each value is the wire number both sides agree
	/// on, so changing any Value here breaks talk with a server that still uses the old number. The
	/// low bits hold an action number, and two high bits mark the direction and kind. For example,
	/// AddFriend is request 4609 (0x1201), response 37377 (0x9201, with 0x8000 set) and push 20993
	/// (0x5201, with 0x4000 set). Keep every Value unique so that a number read off the wire maps
	/// back to exactly one member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="MSGID_RELATIONSERVER")]
	public enum MSGID_RELATIONSERVER
	{
		/// <summary>
		/// Requests sent from client to server have neither high bit set. Friend-list actions start
		/// at 0x1201 and count up by one per action.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ADDFRIEND", Value=4609)]
		MSGID_CRLS_REQ_ADDFRIEND = 4609,
		/// <summary>
		/// A response is always its request's number plus 0x8000 (32768): 4609 + 32768 = 37377.
		/// Keep that offset when adding a response, or it will not line up with its request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ADDFRIEND", Value=37377)]
		MSGID_RLSC_RESP_ADDFRIEND = 37377,
		/// <summary>
		/// A push from the server is the action number plus 0x4000 (16384): 4609 + 16384 = 20993.
		/// It arrives without any request from this client.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_ADDFRIEND", Value=20993)]
		MSGID_RLSC_NOTI_ADDFRIEND = 20993,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ANSWERADDFRIEND", Value=4610)]
		MSGID_CRLS_REQ_ANSWERADDFRIEND = 4610,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ANSWERADDFRIEND", Value=37378)]
		MSGID_RLSC_RESP_ANSWERADDFRIEND = 37378,
		/// <summary>
		/// This push reuses the AnswerAddFriend action number (4610 + 16384 = 20994) under a
		/// different name. Push names do not always match the request that shares their low bits.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_ADDFRIENDFINISH", Value=20994)]
		MSGID_RLSC_NOTI_ADDFRIENDFINISH = 20994,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ADDBLACKLIST", Value=4611)]
		MSGID_CRLS_REQ_ADDBLACKLIST = 4611,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ADDBLACKLIST", Value=37379)]
		MSGID_RLSC_RESP_ADDBLACKLIST = 37379,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_ADDBLACKLIST", Value=20995)]
		MSGID_RLSC_NOTI_ADDBLACKLIST = 20995,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_REMOVEBLACKLIST", Value=4612)]
		MSGID_CRLS_REQ_REMOVEBLACKLIST = 4612,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_REMOVEBLACKLIST", Value=37380)]
		MSGID_RLSC_RESP_REMOVEBLACKLIST = 37380,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_REMOVEBLACKLIST", Value=20996)]
		MSGID_RLSC_NOTI_REMOVEBLACKLIST = 20996,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ADDRECENTPLAYMATE", Value=4613)]
		MSGID_CRLS_REQ_ADDRECENTPLAYMATE = 4613,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ADDRECENTPLAYMATE", Value=37381)]
		MSGID_RLSC_RESP_ADDRECENTPLAYMATE = 37381,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_ADDRECENTPLAYMATE", Value=20997)]
		MSGID_RLSC_NOTI_ADDRECENTPLAYMATE = 20997,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETSYSTEMRECOMMENDPLAYER", Value=4614)]
		MSGID_CRLS_REQ_GETSYSTEMRECOMMENDPLAYER = 4614,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETSYSTEMRECOMMENDPLAYER", Value=37382)]
		MSGID_RLSC_RESP_GETSYSTEMRECOMMENDPLAYER = 37382,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETFRIENDINFO", Value=4615)]
		MSGID_CRLS_REQ_GETFRIENDINFO = 4615,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETFRIENDINFO", Value=37383)]
		MSGID_RLSC_RESP_GETFRIENDINFO = 37383,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEFRIENDNICKNAME", Value=4616)]
		MSGID_CRLS_REQ_UPDATEFRIENDNICKNAME = 4616,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEFRIENDNICKNAME", Value=37384)]
		MSGID_RLSC_RESP_UPDATEFRIENDNICKNAME = 37384,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETFRIENDLIST", Value=4617)]
		MSGID_CRLS_REQ_GETFRIENDLIST = 4617,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETFRIENDLIST", Value=37385)]
		MSGID_RLSC_RESP_GETFRIENDLIST = 37385,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_DELETEFRIEND", Value=4618)]
		MSGID_CRLS_REQ_DELETEFRIEND = 4618,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_DELETEFRIEND", Value=37386)]
		MSGID_RLSC_RESP_DELETEFRIEND = 37386,
		/// <summary>
		/// 4618 + 16384 = 21002. The push keeps the DeleteFriend action number, so the friend on
		/// the other side gets the same action number as the requester.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_DELETEFRIEND", Value=21002)]
		MSGID_RLSC_NOTI_DELETEFRIEND = 21002,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEFRIENDINTIMACY", Value=4619)]
		MSGID_CRLS_REQ_UPDATEFRIENDINTIMACY = 4619,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEFRIENDINTIMACY", Value=37387)]
		MSGID_RLSC_RESP_UPDATEFRIENDINTIMACY = 37387,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_UPDATEFRIENDINTIMACY", Value=21003)]
		MSGID_RLSC_NOTI_UPDATEFRIENDINTIMACY = 21003,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_CONFESS", Value=4620)]
		MSGID_CRLS_REQ_CONFESS = 4620,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_CONFESS", Value=37388)]
		MSGID_RLSC_RESP_CONFESS = 37388,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_CONFESS", Value=21004)]
		MSGID_RLSC_NOTI_CONFESS = 21004,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ANSWERCONFESS", Value=4621)]
		MSGID_CRLS_REQ_ANSWERCONFESS = 4621,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ANSWERCONFESS", Value=37389)]
		MSGID_RLSC_RESP_ANSWERCONFESS = 37389,
		/// <summary>
		/// The ConfessResult push uses the AnswerConfess action number (4621 + 16384 = 21005). It
		/// is the reply that the confessing player receives.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_CONFESSRESULT", Value=21005)]
		MSGID_RLSC_NOTI_CONFESSRESULT = 21005,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETLOVERINFO", Value=4622)]
		MSGID_CRLS_REQ_GETLOVERINFO = 4622,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETLOVERINFO", Value=37390)]
		MSGID_RLSC_RESP_GETLOVERINFO = 37390,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATELOVERVALUE", Value=4623)]
		MSGID_CRLS_REQ_UPDATELOVERVALUE = 4623,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATELOVERVALUE", Value=37391)]
		MSGID_RLSC_RESP_UPDATELOVERVALUE = 37391,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_UPDATELOVERVALUE", Value=21007)]
		MSGID_RLSC_NOTI_UPDATELOVERVALUE = 21007,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_BREAKUP", Value=4624)]
		MSGID_CRLS_REQ_BREAKUP = 4624,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_BREAKUP", Value=37392)]
		MSGID_RLSC_RESP_BREAKUP = 37392,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_BREAKUP", Value=21008)]
		MSGID_RLSC_NOTI_BREAKUP = 21008,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_MARRY", Value=4625)]
		MSGID_CRLS_REQ_MARRY = 4625,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_MARRY", Value=37393)]
		MSGID_RLSC_RESP_MARRY = 37393,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_MARRY", Value=21009)]
		MSGID_RLSC_NOTI_MARRY = 21009,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_DIVORCE", Value=4626)]
		MSGID_CRLS_REQ_DIVORCE = 4626,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_DIVORCE", Value=37394)]
		MSGID_RLSC_RESP_DIVORCE = 37394,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_DIVORCE", Value=21010)]
		MSGID_RLSC_NOTI_DIVORCE = 21010,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SENDSTAMINA", Value=4627)]
		MSGID_CRLS_REQ_SENDSTAMINA = 4627,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SENDSTAMINA", Value=37395)]
		MSGID_RLSC_RESP_SENDSTAMINA = 37395,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_SENDSTAMINA", Value=21011)]
		MSGID_RLSC_NOTI_SENDSTAMINA = 21011,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_RECEIVESTAMINA", Value=4628)]
		MSGID_CRLS_REQ_RECEIVESTAMINA = 4628,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_RECEIVESTAMINA", Value=37396)]
		MSGID_RLSC_RESP_RECEIVESTAMINA = 37396,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATERECENTINTERACTIONTIME", Value=4629)]
		MSGID_CRLS_REQ_UPDATERECENTINTERACTIONTIME = 4629,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATERECENTINTERACTIONTIME", Value=37397)]
		MSGID_RLSC_RESP_UPDATERECENTINTERACTIONTIME = 37397,
		/// <summary>
		/// The push for this action is listed before its response. Order in the enum has no effect
		/// on the wire, because only the numeric Value is sent.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SENDGIFTTOFRIEND", Value=4630)]
		MSGID_CRLS_REQ_SENDGIFTTOFRIEND = 4630,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_SENDGIFTTOFRIEND", Value=21014)]
		MSGID_RLSC_NOTI_SENDGIFTTOFRIEND = 21014,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SENDGIFTTOFRIEND", Value=37398)]
		MSGID_RLSC_RESP_SENDGIFTTOFRIEND = 37398,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETSTAMINARECORD", Value=4631)]
		MSGID_CRLS_REQ_GETSTAMINARECORD = 4631,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETSTAMINARECORD", Value=37399)]
		MSGID_RLSC_RESP_GETSTAMINARECORD = 37399,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_KEEPSAKEUPDATE", Value=4632)]
		MSGID_CRLS_REQ_KEEPSAKEUPDATE = 4632,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_KEEPSAKEUPDATE", Value=37400)]
		MSGID_RLSC_RESP_KEEPSAKEUPDATE = 37400,
		/// <summary>
		/// 21015 - 16384 = 4631, which is the GetStaminaRecord action number and not
		/// KeepsakeUpdate's 4632. Do not derive this push number from its request by adding the
		/// offset.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_KEEPSAKEUPDATE", Value=21015)]
		MSGID_RLSC_NOTI_KEEPSAKEUPDATE = 21015,
		/// <summary>
		/// 4632 + 16384 = 21016. This is the KeepsakeUpdate action number, yet it carries the
		/// value-update push. Use the listed values as they stand rather than computing them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_KEEPSAKEVALUEUPDATE", Value=21016)]
		MSGID_RLSC_NOTI_KEEPSAKEVALUEUPDATE = 21016,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_WEARKEEPSAKE", Value=4633)]
		MSGID_CRLS_REQ_WEARKEEPSAKE = 4633,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_WEARKEEPSAKE", Value=37401)]
		MSGID_RLSC_RESP_WEARKEEPSAKE = 37401,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_WEARKEEPSAKE", Value=21017)]
		MSGID_RLSC_NOTI_WEARKEEPSAKE = 21017,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_CHOOSEKEEPSAKESE", Value=4634)]
		MSGID_CRLS_REQ_CHOOSEKEEPSAKESE = 4634,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_CHOOSEKEEPSAKESE", Value=37402)]
		MSGID_RLSC_RESP_CHOOSEKEEPSAKESE = 37402,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_CHOOSEKEEPSAKESE", Value=21018)]
		MSGID_RLSC_NOTI_CHOOSEKEEPSAKESE = 21018,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETLOVERTASK", Value=4635)]
		MSGID_CRLS_REQ_GETLOVERTASK = 4635,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETLOVERTASK", Value=37403)]
		MSGID_RLSC_RESP_GETLOVERTASK = 37403,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GETLOVERTASK", Value=21019)]
		MSGID_RLSC_NOTI_GETLOVERTASK = 21019,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETLOVERTASKPRIZE", Value=4636)]
		MSGID_CRLS_REQ_GETLOVERTASKPRIZE = 4636,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETLOVERTASKPRIZE", Value=37404)]
		MSGID_RLSC_RESP_GETLOVERTASKPRIZE = 37404,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_FORCECOMPLETELOVERTASK", Value=4637)]
		MSGID_CRLS_REQ_FORCECOMPLETELOVERTASK = 4637,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_FORCECOMPLETELOVERTASK", Value=37405)]
		MSGID_RLSC_RESP_FORCECOMPLETELOVERTASK = 37405,
		/// <summary>
		/// A completion push uses the ForceCompleteLoverTask action number (4637 + 16384 = 21021),
		/// whether or not the completion was forced.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_COMPLETELOVERTASK", Value=21021)]
		MSGID_RLSC_NOTI_COMPLETELOVERTASK = 21021,
		/// <summary>
		/// 21022 - 16384 = 4638, the GetLoverTaskInfo action number, used here for a single-task
		/// refresh push.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_REFRESHSINGLELOVERTASK", Value=21022)]
		MSGID_RLSC_NOTI_REFRESHSINGLELOVERTASK = 21022,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETLOVERTASKINFO", Value=4638)]
		MSGID_CRLS_REQ_GETLOVERTASKINFO = 4638,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETLOVERTASKINFO", Value=37406)]
		MSGID_RLSC_RESP_GETLOVERTASKINFO = 37406,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETTODAYLOVERTASKCOUNT", Value=4639)]
		MSGID_CRLS_REQ_GETTODAYLOVERTASKCOUNT = 4639,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETTODAYLOVERTASKCOUNT", Value=37407)]
		MSGID_RLSC_RESP_GETTODAYLOVERTASKCOUNT = 37407,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETFRIENDANDLOVER", Value=4640)]
		MSGID_CRLS_REQ_GETFRIENDANDLOVER = 4640,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETFRIENDANDLOVER", Value=37408)]
		MSGID_RLSC_RESP_GETFRIENDANDLOVER = 37408,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETNEARBYPEOPLE", Value=4641)]
		MSGID_CRLS_REQ_GETNEARBYPEOPLE = 4641,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETNEARBYPEOPLE", Value=37409)]
		MSGID_RLSC_RESP_GETNEARBYPEOPLE = 37409,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_ADDLOVECRYSTAL", Value=4642)]
		MSGID_CRLS_REQ_ADDLOVECRYSTAL = 4642,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_ADDLOVECRYSTAL", Value=37410)]
		MSGID_RLSC_RESP_ADDLOVECRYSTAL = 37410,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETLOVERRANKINFO", Value=4643)]
		MSGID_CRLS_REQ_GETLOVERRANKINFO = 4643,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETLOVERRANKINFO", Value=37411)]
		MSGID_RLSC_RESP_GETLOVERRANKINFO = 37411,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATELOVERDECLARATION", Value=4644)]
		MSGID_CRLS_REQ_UPDATELOVERDECLARATION = 4644,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATELOVERDECLARATION", Value=37412)]
		MSGID_RLSC_RESP_UPDATELOVERDECLARATION = 37412,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_UPDATELOVERDECLARATION", Value=21028)]
		MSGID_RLSC_NOTI_UPDATELOVERDECLARATION = 21028,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETWEDDINGACTINFO", Value=4645)]
		MSGID_CRLS_REQ_GETWEDDINGACTINFO = 4645,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETWEDDINGACTINFO", Value=37413)]
		MSGID_RLSC_RESP_GETWEDDINGACTINFO = 37413,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_WEDDINGACTOPERATE", Value=4646)]
		MSGID_CRLS_REQ_WEDDINGACTOPERATE = 4646,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_WEDDINGACTOPERATE", Value=37414)]
		MSGID_RLSC_RESP_WEDDINGACTOPERATE = 37414,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETWEDDINGACTCHESTRECORD", Value=4647)]
		MSGID_CRLS_REQ_GETWEDDINGACTCHESTRECORD = 4647,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETWEDDINGACTCHESTRECORD", Value=37415)]
		MSGID_RLSC_RESP_GETWEDDINGACTCHESTRECORD = 37415,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETWEDDINGACTEXCHANGEINFO", Value=4648)]
		MSGID_CRLS_REQ_GETWEDDINGACTEXCHANGEINFO = 4648,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETWEDDINGACTEXCHANGEINFO", Value=37416)]
		MSGID_RLSC_RESP_GETWEDDINGACTEXCHANGEINFO = 37416,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETSENDRECORD", Value=4649)]
		MSGID_CRLS_REQ_GETSENDRECORD = 4649,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETSENDRECORD", Value=37417)]
		MSGID_RLSC_RESP_GETSENDRECORD = 37417,
		/// <summary>
		/// The numbers jump from 4649 to 4656 here. Values inside a gap are simply not defined in
		/// this enum, so a new code placed there must still match the server.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GMGETLOVERINFO", Value=4656)]
		MSGID_CRLS_REQ_GMGETLOVERINFO = 4656,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GMGETLOVERINFO", Value=37424)]
		MSGID_RLSC_RESP_GMGETLOVERINFO = 37424,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GMSETLOVERINFO", Value=4657)]
		MSGID_CRLS_REQ_GMSETLOVERINFO = 4657,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GMSETLOVERINFO", Value=37425)]
		MSGID_RLSC_RESP_GMSETLOVERINFO = 37425,
		/// <summary>
		/// Guild actions start at 4696 (0x1258), after a gap. Their responses still follow the
		/// 0x8000 rule: 4696 + 32768 = 37464.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDCOUNT", Value=4696)]
		MSGID_CRLS_REQ_GETGUILDCOUNT = 4696,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDCOUNT", Value=37464)]
		MSGID_RLSC_RESP_GETGUILDCOUNT = 37464,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDINFOLIST", Value=4697)]
		MSGID_CRLS_REQ_GETGUILDINFOLIST = 4697,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDINFOLIST", Value=37465)]
		MSGID_RLSC_RESP_GETGUILDINFOLIST = 37465,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDMEMBERINFOLIST", Value=4705)]
		MSGID_CRLS_REQ_GETGUILDMEMBERINFOLIST = 4705,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDMEMBERINFOLIST", Value=37473)]
		MSGID_RLSC_RESP_GETGUILDMEMBERINFOLIST = 37473,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_CREATEGUILD", Value=4707)]
		MSGID_CRLS_REQ_CREATEGUILD = 4707,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_CREATEGUILD", Value=37475)]
		MSGID_RLSC_RESP_CREATEGUILD = 37475,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_JOINGUILD", Value=4708)]
		MSGID_CRLS_REQ_JOINGUILD = 4708,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_JOINGUILD", Value=37476)]
		MSGID_RLSC_RESP_JOINGUILD = 37476,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETAPPLYLIST", Value=4709)]
		MSGID_CRLS_REQ_GETAPPLYLIST = 4709,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETAPPLYLIST", Value=37477)]
		MSGID_RLSC_RESP_GETAPPLYLIST = 37477,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_HANDLEJOIN", Value=4710)]
		MSGID_CRLS_REQ_HANDLEJOIN = 4710,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_HANDLEJOIN", Value=37478)]
		MSGID_RLSC_RESP_HANDLEJOIN = 37478,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_EXITGUILD", Value=4711)]
		MSGID_CRLS_REQ_EXITGUILD = 4711,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_EXITGUILD", Value=37479)]
		MSGID_RLSC_RESP_EXITGUILD = 37479,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETPOSTLIST", Value=4712)]
		MSGID_CRLS_REQ_GETPOSTLIST = 4712,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETPOSTLIST", Value=37480)]
		MSGID_RLSC_RESP_GETPOSTLIST = 37480,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETPOSTMEMBERLIST", Value=4713)]
		MSGID_CRLS_REQ_GETPOSTMEMBERLIST = 4713,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETPOSTMEMBERLIST", Value=37481)]
		MSGID_RLSC_RESP_GETPOSTMEMBERLIST = 37481,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETPOSTMEMBER", Value=4720)]
		MSGID_CRLS_REQ_SETPOSTMEMBER = 4720,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETPOSTMEMBER", Value=37488)]
		MSGID_RLSC_RESP_SETPOSTMEMBER = 37488,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETPOSTNAME", Value=4721)]
		MSGID_CRLS_REQ_SETPOSTNAME = 4721,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETPOSTNAME", Value=37489)]
		MSGID_RLSC_RESP_SETPOSTNAME = 37489,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETPOSTPOWER", Value=4722)]
		MSGID_CRLS_REQ_SETPOSTPOWER = 4722,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETPOSTPOWER", Value=37490)]
		MSGID_RLSC_RESP_SETPOSTPOWER = 37490,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_FINDGUILD", Value=4723)]
		MSGID_CRLS_REQ_FINDGUILD = 4723,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_FINDGUILD", Value=37491)]
		MSGID_RLSC_RESP_FINDGUILD = 37491,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETDECLARATION", Value=4724)]
		MSGID_CRLS_REQ_SETDECLARATION = 4724,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETDECLARATION", Value=37492)]
		MSGID_RLSC_RESP_SETDECLARATION = 37492,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDEVENT", Value=4725)]
		MSGID_CRLS_REQ_GETGUILDEVENT = 4725,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDEVENT", Value=37493)]
		MSGID_RLSC_RESP_GETGUILDEVENT = 37493,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETROLEGUILDINFO", Value=4726)]
		MSGID_CRLS_REQ_GETROLEGUILDINFO = 4726,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETROLEGUILDINFO", Value=37494)]
		MSGID_RLSC_RESP_GETROLEGUILDINFO = 37494,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_DONATE", Value=4727)]
		MSGID_CRLS_REQ_DONATE = 4727,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_DONATE", Value=37495)]
		MSGID_RLSC_RESP_DONATE = 37495,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TRANSFERMASTER", Value=4728)]
		MSGID_CRLS_REQ_TRANSFERMASTER = 4728,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TRANSFERMASTER", Value=37496)]
		MSGID_RLSC_RESP_TRANSFERMASTER = 37496,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SENDGROUPMSG", Value=4729)]
		MSGID_CRLS_REQ_SENDGROUPMSG = 4729,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SENDGROUPMSG", Value=37497)]
		MSGID_RLSC_RESP_SENDGROUPMSG = 37497,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETGUILDJOINTYPE", Value=4730)]
		MSGID_CRLS_REQ_SETGUILDJOINTYPE = 4730,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETGUILDJOINTYPE", Value=37498)]
		MSGID_RLSC_RESP_SETGUILDJOINTYPE = 37498,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETGUILDMEDAL", Value=4731)]
		MSGID_CRLS_REQ_SETGUILDMEDAL = 4731,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETGUILDMEDAL", Value=37499)]
		MSGID_RLSC_RESP_SETGUILDMEDAL = 37499,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDMEDALLIST", Value=4732)]
		MSGID_CRLS_REQ_GETGUILDMEDALLIST = 4732,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDMEDALLIST", Value=37500)]
		MSGID_RLSC_RESP_GETGUILDMEDALLIST = 37500,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SETGUILDNAME", Value=4733)]
		MSGID_CRLS_REQ_SETGUILDNAME = 4733,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SETGUILDNAME", Value=37501)]
		MSGID_RLSC_RESP_SETGUILDNAME = 37501,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDTASK", Value=4734)]
		MSGID_CRLS_REQ_GETGUILDTASK = 4734,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDTASK", Value=37502)]
		MSGID_RLSC_RESP_GETGUILDTASK = 37502,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_RECEIVEGUILDTASK", Value=4735)]
		MSGID_CRLS_REQ_RECEIVEGUILDTASK = 4735,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_RECEIVEGUILDTASK", Value=37503)]
		MSGID_RLSC_RESP_RECEIVEGUILDTASK = 37503,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_REFRESHGUILDTASK", Value=4736)]
		MSGID_CRLS_REQ_REFRESHGUILDTASK = 4736,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_REFRESHGUILDTASK", Value=37504)]
		MSGID_RLSC_RESP_REFRESHGUILDTASK = 37504,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_DROPGUILDTASK", Value=4737)]
		MSGID_CRLS_REQ_DROPGUILDTASK = 4737,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_DROPGUILDTASK", Value=37505)]
		MSGID_RLSC_RESP_DROPGUILDTASK = 37505,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_FORCECOMPLETEGUILDTASK", Value=4738)]
		MSGID_CRLS_REQ_FORCECOMPLETEGUILDTASK = 4738,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_FORCECOMPLETEGUILDTASK", Value=37506)]
		MSGID_RLSC_RESP_FORCECOMPLETEGUILDTASK = 37506,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GUILDTASKGETPRIZE", Value=4739)]
		MSGID_CRLS_REQ_GUILDTASKGETPRIZE = 4739,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GUILDTASKGETPRIZE", Value=37507)]
		MSGID_RLSC_RESP_GUILDTASKGETPRIZE = 37507,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDTHEMEMUSIC", Value=4740)]
		MSGID_CRLS_REQ_GETGUILDTHEMEMUSIC = 4740,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDTHEMEMUSIC", Value=37508)]
		MSGID_RLSC_RESP_GETGUILDTHEMEMUSIC = 37508,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETTODAYGUILDTASKCOUNT", Value=4741)]
		MSGID_CRLS_REQ_GETTODAYGUILDTASKCOUNT = 4741,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETTODAYGUILDTASKCOUNT", Value=37509)]
		MSGID_RLSC_RESP_GETTODAYGUILDTASKCOUNT = 37509,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDINFOLISTBYID", Value=4742)]
		MSGID_CRLS_REQ_GETGUILDINFOLISTBYID = 4742,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDINFOLISTBYID", Value=37510)]
		MSGID_RLSC_RESP_GETGUILDINFOLISTBYID = 37510,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDRANKINFO", Value=4743)]
		MSGID_CRLS_REQ_GETGUILDRANKINFO = 4743,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDRANKINFO", Value=37511)]
		MSGID_RLSC_RESP_GETGUILDRANKINFO = 37511,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_DISBANDGUILD", Value=4744)]
		MSGID_CRLS_REQ_DISBANDGUILD = 4744,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_DISBANDGUILD", Value=37512)]
		MSGID_RLSC_RESP_DISBANDGUILD = 37512,
		/// <summary>
		/// 21128 - 16384 = 4744, the DisbandGuild action number, so this push pairs with that
		/// request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_DISBANDGUILD", Value=21128)]
		MSGID_RLSC_NOTI_DISBANDGUILD = 21128,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEGUILDDONATEBYFORCE", Value=4745)]
		MSGID_CRLS_REQ_UPDATEGUILDDONATEBYFORCE = 4745,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEGUILDDONATEBYFORCE", Value=37513)]
		MSGID_RLSC_RESP_UPDATEGUILDDONATEBYFORCE = 37513,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEGUILDBUILD", Value=4746)]
		MSGID_CRLS_REQ_UPDATEGUILDBUILD = 4746,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEGUILDBUILD", Value=37514)]
		MSGID_RLSC_RESP_UPDATEGUILDBUILD = 37514,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_SPEEDUPGUILDBUILD", Value=4747)]
		MSGID_CRLS_REQ_SPEEDUPGUILDBUILD = 4747,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_SPEEDUPGUILDBUILD", Value=37515)]
		MSGID_RLSC_RESP_SPEEDUPGUILDBUILD = 37515,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEGUILDMONEYBYFORCE", Value=4748)]
		MSGID_CRLS_REQ_UPDATEGUILDMONEYBYFORCE = 4748,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEGUILDMONEYBYFORCE", Value=37516)]
		MSGID_RLSC_RESP_UPDATEGUILDMONEYBYFORCE = 37516,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GUILDACTIVE", Value=4749)]
		MSGID_CRLS_REQ_GUILDACTIVE = 4749,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GUILDACTIVE", Value=37517)]
		MSGID_RLSC_RESP_GUILDACTIVE = 37517,
		/// <summary>
		/// 21133 - 16384 = 4749, the GuildActive action number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GUILDACTIVE", Value=21133)]
		MSGID_RLSC_NOTI_GUILDACTIVE = 21133,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GETGUILDRANK", Value=4750)]
		MSGID_CRLS_REQ_GETGUILDRANK = 4750,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GETGUILDRANK", Value=37518)]
		MSGID_RLSC_RESP_GETGUILDRANK = 37518,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_UPDATEGUILDVALUE", Value=4751)]
		MSGID_CRLS_REQ_UPDATEGUILDVALUE = 4751,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_UPDATEGUILDVALUE", Value=37519)]
		MSGID_RLSC_RESP_UPDATEGUILDVALUE = 37519,
		/// <summary>
		/// The TB-prefixed bottle actions start at 4769 and run one after another to 4774. Their
		/// responses follow the same offset: 4769 + 32768 = 37537.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBBASEINFO", Value=4769)]
		MSGID_CRLS_REQ_TBBASEINFO = 4769,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBBASEINFO", Value=37537)]
		MSGID_RLSC_RESP_TBBASEINFO = 37537,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBCOLLECTBOTTLE", Value=4770)]
		MSGID_CRLS_REQ_TBCOLLECTBOTTLE = 4770,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBCOLLECTBOTTLE", Value=37538)]
		MSGID_RLSC_RESP_TBCOLLECTBOTTLE = 37538,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBTHROWBOTTLE", Value=4771)]
		MSGID_CRLS_REQ_TBTHROWBOTTLE = 4771,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBTHROWBOTTLE", Value=37539)]
		MSGID_RLSC_RESP_TBTHROWBOTTLE = 37539,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBOPERABOTTLE", Value=4772)]
		MSGID_CRLS_REQ_TBOPERABOTTLE = 4772,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBOPERABOTTLE", Value=37540)]
		MSGID_RLSC_RESP_TBOPERABOTTLE = 37540,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBPUSH", Value=4773)]
		MSGID_CRLS_REQ_TBPUSH = 4773,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBPUSH", Value=37541)]
		MSGID_RLSC_RESP_TBPUSH = 37541,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TBMYNEWBOTTLEINFO", Value=4774)]
		MSGID_CRLS_REQ_TBMYNEWBOTTLEINFO = 4774,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TBMYNEWBOTTLEINFO", Value=37542)]
		MSGID_RLSC_RESP_TBMYNEWBOTTLEINFO = 37542,
		/// <summary>
		/// The TL-prefixed lot actions continue straight on from the bottle block, at 4775 to 4781,
		/// with no gap between them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLSENDLOT", Value=4775)]
		MSGID_CRLS_REQ_TLSENDLOT = 4775,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLSENDLOT", Value=37543)]
		MSGID_RLSC_RESP_TLSENDLOT = 37543,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLPLAYERBASEINFO", Value=4776)]
		MSGID_CRLS_REQ_TLPLAYERBASEINFO = 4776,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLPLAYERBASEINFO", Value=37544)]
		MSGID_RLSC_RESP_TLPLAYERBASEINFO = 37544,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLGETLOT", Value=4777)]
		MSGID_CRLS_REQ_TLGETLOT = 4777,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLGETLOT", Value=37545)]
		MSGID_RLSC_RESP_TLGETLOT = 37545,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLREFRESH", Value=4778)]
		MSGID_CRLS_REQ_TLREFRESH = 4778,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLREFRESH", Value=37546)]
		MSGID_RLSC_RESP_TLREFRESH = 37546,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLSETLABEL", Value=4779)]
		MSGID_CRLS_REQ_TLSETLABEL = 4779,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLSETLABEL", Value=37547)]
		MSGID_RLSC_RESP_TLSETLABEL = 37547,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLREADLOT", Value=4780)]
		MSGID_CRLS_REQ_TLREADLOT = 4780,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLREADLOT", Value=37548)]
		MSGID_RLSC_RESP_TLREADLOT = 37548,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_TLMODIFYLOT", Value=4781)]
		MSGID_CRLS_REQ_TLMODIFYLOT = 4781,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_TLMODIFYLOT", Value=37549)]
		MSGID_RLSC_RESP_TLMODIFYLOT = 37549,
		/// <summary>
		/// Garden actions start at 4801. The info push 21185 is 4801 + 16384, so it shares the
		/// GardenInfo action number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENINFO", Value=4801)]
		MSGID_CRLS_REQ_GARDENINFO = 4801,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENINFO", Value=37569)]
		MSGID_RLSC_RESP_GARDENINFO = 37569,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GARDENINFO", Value=21185)]
		MSGID_RLSC_NOTI_GARDENINFO = 21185,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENSOW", Value=4802)]
		MSGID_CRLS_REQ_GARDENSOW = 4802,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENSOW", Value=37570)]
		MSGID_RLSC_RESP_GARDENSOW = 37570,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENREAP", Value=4803)]
		MSGID_CRLS_REQ_GARDENREAP = 4803,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENREAP", Value=37571)]
		MSGID_RLSC_RESP_GARDENREAP = 37571,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENWATER", Value=4804)]
		MSGID_CRLS_REQ_GARDENWATER = 4804,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENWATER", Value=37572)]
		MSGID_RLSC_RESP_GARDENWATER = 37572,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENGRUBUP", Value=4805)]
		MSGID_CRLS_REQ_GARDENGRUBUP = 4805,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENGRUBUP", Value=37573)]
		MSGID_RLSC_RESP_GARDENGRUBUP = 37573,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENADDPOT", Value=4806)]
		MSGID_CRLS_REQ_GARDENADDPOT = 4806,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENADDPOT", Value=37574)]
		MSGID_RLSC_RESP_GARDENADDPOT = 37574,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENSPEEDUP", Value=4807)]
		MSGID_CRLS_REQ_GARDENSPEEDUP = 4807,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENSPEEDUP", Value=37575)]
		MSGID_RLSC_RESP_GARDENSPEEDUP = 37575,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENINTEREVENT", Value=4808)]
		MSGID_CRLS_REQ_GARDENINTEREVENT = 4808,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENINTEREVENT", Value=37576)]
		MSGID_RLSC_RESP_GARDENINTEREVENT = 37576,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENREAPEVENT", Value=4809)]
		MSGID_CRLS_REQ_GARDENREAPEVENT = 4809,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENREAPEVENT", Value=37577)]
		MSGID_RLSC_RESP_GARDENREAPEVENT = 37577,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENGETMSG", Value=4810)]
		MSGID_CRLS_REQ_GARDENGETMSG = 4810,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENGETMSG", Value=37578)]
		MSGID_RLSC_RESP_GARDENGETMSG = 37578,
		/// <summary>
		/// 21194 - 16384 = 4810, the GardenGetMsg action number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GARDENGETMSG", Value=21194)]
		MSGID_RLSC_NOTI_GARDENGETMSG = 21194,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENADDMSG", Value=4811)]
		MSGID_CRLS_REQ_GARDENADDMSG = 4811,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENADDMSG", Value=37579)]
		MSGID_RLSC_RESP_GARDENADDMSG = 37579,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CRLS_REQ_GARDENDELMSG", Value=4812)]
		MSGID_CRLS_REQ_GARDENDELMSG = 4812,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_RESP_GARDENDELMSG", Value=37580)]
		MSGID_RLSC_RESP_GARDENDELMSG = 37580,
		/// <summary>
		/// The guild pushes from here to the end are grouped apart from their requests but keep the
		/// 0x4000 rule. 21089 - 16384 = 4705, the GetGuildMemberInfoList action number, even though
		/// this push carries the GuildApply name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GUILDAPPLY", Value=21089)]
		MSGID_RLSC_NOTI_GUILDAPPLY = 21089,
		/// <summary>
		/// 21091 - 16384 = 4707 and 21092 - 16384 = 4708. These are the CreateGuild and JoinGuild
		/// action numbers, reused here for update pushes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GUILDINFOUPDATED", Value=21091)]
		MSGID_RLSC_NOTI_GUILDINFOUPDATED = 21091,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GUILDMEMBERUPDATED", Value=21092)]
		MSGID_RLSC_NOTI_GUILDMEMBERUPDATED = 21092,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_BEKICKEDOUT", Value=21093)]
		MSGID_RLSC_NOTI_BEKICKEDOUT = 21093,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_SETPOSTNAME", Value=21094)]
		MSGID_RLSC_NOTI_SETPOSTNAME = 21094,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_SETGUILDNAME", Value=21095)]
		MSGID_RLSC_NOTI_SETGUILDNAME = 21095,
		/// <summary>
		/// 21111 - 16384 = 4727, which matches the Donate request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_DONATE", Value=21111)]
		MSGID_RLSC_NOTI_DONATE = 21111,
		/// <summary>
		/// 21112 - 16384 = 4728, the TransferMaster action number, here named CompleteTask. The low
		/// bits alone do not identify which request caused a push.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_COMPLETETASK", Value=21112)]
		MSGID_RLSC_NOTI_COMPLETETASK = 21112,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_REFRESHSINGLEGUILDTASK", Value=21113)]
		MSGID_RLSC_NOTI_REFRESHSINGLEGUILDTASK = 21113,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_GUILDITEMUPDATE", Value=21120)]
		MSGID_RLSC_NOTI_GUILDITEMUPDATE = 21120,
		/// <summary>
		/// 21121 - 16384 = 4737, the DropGuildTask action number, used by the JoinGuild push. This
		/// member is last and has no trailing comma, so add one when appending a new member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLSC_NOTI_JOINGUILD", Value=21121)]
		MSGID_RLSC_NOTI_JOINGUILD = 21121,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RELATIONSERVER_REFRESH_GUILD_TASK_RESP", Value=37504)]
		MSGID_RELATIONSERVER_REFRESH_GUILD_TASK_RESP = MSGID_RLSC_RESP_REFRESHGUILDTASK,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RELATIONSERVER_COMPLETE_TASK_NOTI", Value=21112)]
		MSGID_RELATIONSERVER_COMPLETE_TASK_NOTI = MSGID_RLSC_NOTI_COMPLETETASK,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLS_CREATEGUILD_RESP", Value=37475)]
		MSGID_RLS_CREATEGUILD_RESP = MSGID_RLSC_RESP_CREATEGUILD,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLS_GETGUILDCOUNT_RESP", Value=37464)]
		MSGID_RLS_GETGUILDCOUNT_RESP = MSGID_RLSC_RESP_GETGUILDCOUNT,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLS_GETGUILDINFOLIST_RESP", Value=37465)]
		MSGID_RLS_GETGUILDINFOLIST_RESP = MSGID_RLSC_RESP_GETGUILDINFOLIST,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RLS_FINDGUILD_RESP", Value=37491)]
		MSGID_RLS_FINDGUILD_RESP = MSGID_RLSC_RESP_FINDGUILD,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RELATIONSERVER_COMPLETE_LOVER_TASK_NOTI", Value=37587)]
		MSGID_RELATIONSERVER_COMPLETE_LOVER_TASK_NOTI = 37587,
		[global::ProtoBuf.ProtoEnum(Name="MSGID_RELATIONSERVER_S2C_GETWEDDINGACT_INFO_RESP", Value=37588)]
		MSGID_RELATIONSERVER_S2C_GETWEDDINGACT_INFO_RESP = 37588,
		[global::ProtoBuf.ProtoEnum(Name="MSG_RLS_GARDEN_GET_MSG_NOTI", Value=37589)]
		MSG_RLS_GARDEN_GET_MSG_NOTI = 37589,
	}
	
}
