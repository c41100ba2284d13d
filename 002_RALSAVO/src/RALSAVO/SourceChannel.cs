/*
 * Lists the numeric source-channel codes that protobuf-net messages carry, one named constant per
 * place an item, currency or action can come from or go to, as the member comments describe. It
 * holds no logic; everything rests on how the numbers are laid out. Bits 16 to 27, picked out by
 * the member worth 268369920 (hexadecimal 0x0FFF0000), give each code's group, so ANDing a code
 * with that member leaves the group value: every payment code from 65536 up to 126976 reduces to
 * 65536. Lower bits number members inside a group, and some groups split again at bit 8 or bit 12.
 * The trailing members count up by one from the mask value itself.
 */
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// Every ProtoEnum attribute here repeats its member's own name and number, so the number
	/// written on the wire is the C# integer itself, and protobuf encodes it as a varint. For
	/// example, 65536 needs 17 bits and takes three bytes, while anything in the 0x0FFF0000 block
	/// needs 28 bits and takes four. Every value is non-negative and below 2^28, so none takes more
	/// than four bytes. Zero is the C# default for any enum, so a field that is never set reads as
	/// enmSourceChannel_None. Members are not declared in numeric order (the guild group at 0x50000
	/// follows the chat group at 0x90000); declaration order has no effect on the values. A new
	/// member needs a number no other member uses, and that number should sit under the group its
	/// mask result implies.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "SourceChannel")]
	public enum SourceChannel
	{
		//掩码
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mask", Value = 268369920)]
		enmSourceChannel_Mask = 268369920,

		//没有获取渠道(服务器不应该发送)
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_None", Value = 0)]
		enmSourceChannel_None = 0,

		//赞助康娜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay", Value = 65536)]
		enmSourceChannel_Pay = 65536,

		//其它充值来源
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Other", Value = 65537)]
		enmSourceChannel_Pay_Other = 65537,

		//赞助康娜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_YN1", Value = 65538)]
		enmSourceChannel_Pay_YN1 = 65538,

		//月卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_YN2", Value = 65539)]
		enmSourceChannel_Pay_YN2 = 65539,

		//月卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Month", Value = 69632)]
		enmSourceChannel_Pay_Month = 69632,

		//至尊卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Ulti", Value = 73728)]
		enmSourceChannel_Pay_Ulti = 73728,

		//1元钻石
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_OneYuan", Value = 77824)]
		enmSourceChannel_Pay_OneYuan = 77824,

		//6元钻石
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_NYuan", Value = 77825)]
		enmSourceChannel_Pay_NYuan = 77825,

		//能量补充
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Renew1", Value = 81921)]
		enmSourceChannel_Pay_Renew1 = 81921,

		//果实补充
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Renew2", Value = 81922)]
		enmSourceChannel_Pay_Renew2 = 81922,

		//小幸运
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Renew3", Value = 81923)]
		enmSourceChannel_Pay_Renew3 = 81923,

		//大幸运
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Renew4", Value = 81924)]
		enmSourceChannel_Pay_Renew4 = 81924,

		//赛事补充
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Renew5", Value = 81925)]
		enmSourceChannel_Pay_Renew5 = 81925,

		//GM命令
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_GM", Value = 102400)]
		enmSourceChannel_Pay_GM = 102400,

		//微信充值
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_WX", Value = 106497)]
		enmSourceChannel_Pay_WX = 106497,

		//支付宝充值
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Ali", Value = 106498)]
		enmSourceChannel_Pay_Ali = 106498,


		//连接平台失败
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Pay_Unknow", Value = 126976)]
		enmSourceChannel_Pay_Unknow = 126976,

		//创建角色
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_CreateRole", Value = 2162688)]
		enmSourceChannel_CreateRole = 2162688,

		//商城购买
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Normal", Value = 2228224)]
		enmSourceChannel_Mall_Normal = 2228224,

		//福利专区
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Welfare", Value = 2228225)]
		enmSourceChannel_Mall_Welfare = 2228225,

		//爱的礼物
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Prest", Value = 2228226)]
		enmSourceChannel_Mall_Prest = 2228226,

		//财富秘典
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_GWealth", Value = 2228227)]
		enmSourceChannel_Mall_GWealth = 2228227,

		//神魂速买
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Soul", Value = 2228228)]
		enmSourceChannel_Mall_Soul = 2228228,

		//黑市
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Black", Value = 2228229)]
		enmSourceChannel_Mall_Black = 2228229,

		//成就商店
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Achieve", Value = 2228230)]
		enmSourceChannel_Mall_Achieve = 2228230,

		//奇奇商店
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Kiki", Value = 2228231)]
		enmSourceChannel_Mall_Kiki = 2228231,

		//新手导购
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Guide", Value = 2228234)]
		enmSourceChannel_Mall_Guide = 2228234,

		//新人特惠
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mall_Exper", Value = 2228235)]
		enmSourceChannel_Mall_Exper = 2228235,

		//赠送
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Send", Value = 2228240)]
		enmSourceChannel_Send = 2228240,

		//索要
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_AskFor", Value = 2228241)]
		enmSourceChannel_AskFor = 2228241,

		//商店刷新
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Refresh", Value = 2228256)]
		enmSourceChannel_Refresh = 2228256,

		//购买体力
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BuyStamina", Value = 2228272)]
		enmSourceChannel_BuyStamina = 2228272,

		//购买康米
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BuyGCoin", Value = 2228288)]
		enmSourceChannel_BuyGCoin = 2228288,

		//批量购买康米一次
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_MulBuyGCoin", Value = 2228289)]
		enmSourceChannel_MulBuyGCoin = 2228289,

		//购买强化石
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BuyStone", Value = 2228290)]
		enmSourceChannel_BuyStone = 2228290,

		//购买果实
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BuyFruit", Value = 2228291)]
		enmSourceChannel_BuyFruit = 2228291,

		//批量购买强化石一次
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BuyStone2", Value = 2228292)]
		enmSourceChannel_BuyStone2 = 2228292,

		//出售
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Sale", Value = 2293763)]
		enmSourceChannel_Sale = 2293763,

		//分解
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Decom", Value = 2293764)]
		enmSourceChannel_Decom = 2293764,

		//合成
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Synth", Value = 2293765)]
		enmSourceChannel_Synth = 2293765,

		//提取魔魂
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Extract", Value = 2293766)]
		enmSourceChannel_Extract = 2293766,

		//职业晋阶
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Advance", Value = 2293767)]
		enmSourceChannel_Advance = 2293767,

		//装备强化
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_LevelUp", Value = 2359297)]
		enmSourceChannel_Item_LevelUp = 2359297,

		//装备升阶
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_RankUp", Value = 2359298)]
		enmSourceChannel_Item_RankUp = 2359298,

		//装备转换
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_TimeOut", Value = 2359299)]
		enmSourceChannel_Item_TimeOut = 2359299,

		//进阶装备
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_Advance", Value = 2359300)]
		enmSourceChannel_Item_Advance = 2359300,

		//成长装备-精雕
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_MakeEffect", Value = 2359301)]
		enmSourceChannel_Item_MakeEffect = 2359301,

		//成长装备-进阶
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_RankUpEffect", Value = 2359302)]
		enmSourceChannel_Item_RankUpEffect = 2359302,

		//成长装备-换孔
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_SetEffect", Value = 2359303)]
		enmSourceChannel_Item_SetEffect = 2359303,

		//成长装备-取出
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Item_TakeOutEffect", Value = 2359304)]
		enmSourceChannel_Item_TakeOutEffect = 2359304,

		//使用道具
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_UseItem", Value = 2424832)]
		enmSourceChannel_UseItem = 2424832,

		//定时器
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_ByTime", Value = 2424833)]
		enmSourceChannel_ByTime = 2424833,

		//套装奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SuitPrize", Value = 2424834)]
		enmSourceChannel_SuitPrize = 2424834,

		//租用道具
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_RentItem", Value = 2424835)]
		enmSourceChannel_RentItem = 2424835,

		//区红包-娜娜币
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_ZoneMoneyRedBag", Value = 2424836)]
		enmSourceChannel_ZoneMoneyRedBag = 2424836,

		//区红包-积分
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_ZoneScoreRedBag", Value = 2424837)]
		enmSourceChannel_ZoneScoreRedBag = 2424837,

		//区红包-康米
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_ZoneGCoinRedBag", Value = 2424838)]
		enmSourceChannel_ZoneGCoinRedBag = 2424838,

		//公会房间红包
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_RoomScoreRedBag", Value = 2424839)]
		enmSourceChannel_RoomScoreRedBag = 2424839,

		//房间红包-康米
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_RoomGCoinRedBag", Value = 2424840)]
		enmSourceChannel_RoomGCoinRedBag = 2424840,

		//帮会红包-积分
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_GuildScoreRedBag", Value = 2424841)]
		enmSourceChannel_GuildScoreRedBag = 2424841,

		//帮会红包-康米
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_GuildGCoinRedBag", Value = 2424842)]
		enmSourceChannel_GuildGCoinRedBag = 2424842,

		//红中红包
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_CatchRedBag", Value = 2424843)]
		enmSourceChannel_CatchRedBag = 2424843,
		//传送
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Transfer", Value = 2424844)]
		enmSourceChannel_Transfer = 2424844,

		//邮件附件
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mail", Value = 2490368)]
		enmSourceChannel_Mail = 2490368,

		//邀请奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mail_Invite", Value = 2490369)]
		enmSourceChannel_Mail_Invite = 2490369,

		//点赞奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mail_Like", Value = 2490370)]
		enmSourceChannel_Mail_Like = 2490370,

		//玩家分享
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Mail_Share", Value = 2490371)]
		enmSourceChannel_Mail_Share = 2490371,

		//婚礼
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Wedding", Value = 2555904)]
		enmSourceChannel_Wedding = 2555904,

		//婚礼-续费
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Wedding_Renew", Value = 2555905)]
		enmSourceChannel_Wedding_Renew = 2555905,

		//婚礼-婚礼房间buffer
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Wedding_RoomBuffer", Value = 2555906)]
		enmSourceChannel_Wedding_RoomBuffer = 2555906,

		//婚礼-下红包雨
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Wedding_Rain", Value = 2555907)]
		enmSourceChannel_Wedding_Rain = 2555907,

		//婚礼-婚礼小游戏
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Wedding_Game", Value = 2555908)]
		enmSourceChannel_Wedding_Game = 2555908,
		//角色学习
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Skill_Learn", Value = 2621441)]
		enmSourceChannel_Skill_Learn = 2621441,

		//VIP赠送
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_VIP", Value = 2686977)]
		enmSourceChannel_VIP = 2686977,

		//回归
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Return", Value = 2686978)]
		enmSourceChannel_Return = 2686978,

		//平台账号绑定
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BindXiNiu", Value = 2686979)]
		enmSourceChannel_BindXiNiu = 2686979,

		//平台充值返利
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_XiNiuPayBonus", Value = 2686980)]
		enmSourceChannel_XiNiuPayBonus = 2686980,

		//QQ账号绑定
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BindQQ", Value = 2686981)]
		enmSourceChannel_BindQQ = 2686981,

		//主播-礼物
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Anchor_Gift", Value = 2752513)]
		enmSourceChannel_Anchor_Gift = 2752513,

		//主播-惊喜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Anchor_Puzzle", Value = 2752514)]
		enmSourceChannel_Anchor_Puzzle = 2752514,

		//主播-奖金
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Anchor_Prize", Value = 2752515)]
		enmSourceChannel_Anchor_Prize = 2752515,

		//创建房间
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_CreateRoom", Value = 3211265)]
		enmSourceChannel_CreateRoom = 3211265,

		//冒险
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Advente", Value = 3211266)]
		enmSourceChannel_Advente = 3211266,

		//竞技场
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Arena", Value = 3211267)]
		enmSourceChannel_Arena = 3211267,

		//切磋
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Competition", Value = 3211268)]
		enmSourceChannel_Competition = 3211268,

		//快速战斗
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_QuickFixUp", Value = 3211269)]
		enmSourceChannel_QuickFixUp = 3211269,

		//BOSSPK (暂时服务器发放)
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_BossPK", Value = 3211270)]
		enmSourceChannel_BossPK = 3211270,

		//奇奇游戏
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_KikiGame", Value = 3211271)]
		enmSourceChannel_KikiGame = 3211271,

		//闲暇-翻牌
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Flop", Value = 3276802)]
		enmSourceChannel_Flop = 3276802,

		//闲暇-闲暇祈福（wish为了策划好分拣先特地写出来)
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Leisure_Buffer", Value = 3276803)]
		enmSourceChannel_Leisure_Buffer = 3276803,

		//闲暇-闲暇宝箱
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Leisure_Chest", Value = 3276804)]
		enmSourceChannel_Leisure_Chest = 3276804,

		//任务系统－冒险任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Advent", Value = 458752)]
		enmSourceChannel_Quest_Advent = 458752,

		//任务系统－成长任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Grow", Value = 458753)]
		enmSourceChannel_Quest_Grow = 458753,

		//任务系统－每日任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Daily", Value = 458754)]
		enmSourceChannel_Quest_Daily = 458754,

		//任务系统－成就任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Achieve", Value = 458755)]
		enmSourceChannel_Quest_Achieve = 458755,

		//任务系统－领取任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_RecvTask", Value = 458756)]
		enmSourceChannel_Quest_RecvTask = 458756,

		//任务系统－公会任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Guild", Value = 458757)]
		enmSourceChannel_Quest_Guild = 458757,

		//任务系统－爱情任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Love", Value = 458758)]
		enmSourceChannel_Quest_Love = 458758,

		//任务系统－游历任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Circle", Value = 458759)]
		enmSourceChannel_Quest_Circle = 458759,

		//任务系统－新冒险
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Quest_Advent2", Value = 458760)]
		enmSourceChannel_Quest_Advent2 = 458760,

		//活动
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity", Value = 524288)]
		enmSourceChannel_Activity = 524288,

		//幸运转盘
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_LuckRaffle", Value = 524289)]
		enmSourceChannel_Activity_LuckRaffle = 524289,

		//财神转盘
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_MoneyRaffle", Value = 524290)]
		enmSourceChannel_Activity_MoneyRaffle = 524290,

		//CD-KEY
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_CDKey", Value = 524291)]
		enmSourceChannel_Activity_CDKey = 524291,

		//签到
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_Sign", Value = 524292)]
		enmSourceChannel_Activity_Sign = 524292,

		//赞助回馈
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_VIP_Add_Stamina", Value = 524293)]
		enmSourceChannel_Activity_VIP_Add_Stamina = 524293,

		//赞助回馈-扫荡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_VIP_Hand_Stamina", Value = 524294)]
		enmSourceChannel_Activity_VIP_Hand_Stamina = 524294,

		//赞助回馈-关卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_VIP_Auto_Stamina", Value = 524295)]
		enmSourceChannel_Activity_VIP_Auto_Stamina = 524295,

		//成长基金
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_GrowthFund", Value = 524296)]
		enmSourceChannel_Activity_GrowthFund = 524296,

		//推送礼包
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_LevelGift", Value = 524297)]
		enmSourceChannel_Activity_LevelGift = 524297,

		//1元礼包
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_OneYuan", Value = 524298)]
		enmSourceChannel_Activity_OneYuan = 524298,

		//VIP豪华礼服
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_VIP_Gift", Value = 524299)]
		enmSourceChannel_Activity_VIP_Gift = 524299,

		//兑换码
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_Exchange", Value = 524300)]
		enmSourceChannel_Activity_Exchange = 524300,

		//许愿星
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WishStar", Value = 524301)]
		enmSourceChannel_Activity_WishStar = 524301,

		//幸运转盘1
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_CoinRaffle1", Value = 524302)]
		enmSourceChannel_Activity_CoinRaffle1 = 524302,

		//幸运转盘10
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_CoinRaffle10", Value = 524303)]
		enmSourceChannel_Activity_CoinRaffle10 = 524303,

		//财神转盘1
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_MoneyRaffle1", Value = 524304)]
		enmSourceChannel_Activity_MoneyRaffle1 = 524304,

		//财神转盘10
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_MoneyRaffle10", Value = 524305)]
		enmSourceChannel_Activity_MoneyRaffle10 = 524305,

		//累计登录
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_TotalLogin", Value = 524306)]
		enmSourceChannel_Activity_TotalLogin = 524306,

		//充值返利
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_PayReturn", Value = 524307)]
		enmSourceChannel_Activity_PayReturn = 524307,

		//赠送
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_PaySend", Value = 524308)]
		enmSourceChannel_Activity_PaySend = 524308,

		//首冲福利
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_FirstPay", Value = 524309)]
		enmSourceChannel_Activity_FirstPay = 524309,

		//累计充值
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_TotalPay", Value = 524310)]
		enmSourceChannel_Activity_TotalPay = 524310,

		//累计消费
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_TotalUse", Value = 524311)]
		enmSourceChannel_Activity_TotalUse = 524311,

		//公会捐献活动
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_GuildDonateAct", Value = 524312)]
		enmSourceChannel_Activity_GuildDonateAct = 524312,

		//二次付费
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_PaySecondTime", Value = 524313)]
		enmSourceChannel_Activity_PaySecondTime = 524313,

		//邀请码推广(被推广人）
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_InviteCode_Accepter", Value = 524314)]
		enmSourceChannel_Activity_InviteCode_Accepter = 524314,

		//章节宝箱
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_ChapterStarPrize", Value = 524315)]
		enmSourceChannel_Activity_ChapterStarPrize = 524315,

		//天界转盘
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_GodRaffle1", Value = 524316)]
		enmSourceChannel_Activity_GodRaffle1 = 524316,

		//天界转盘十连抽
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_GodRaffle10", Value = 524317)]
		enmSourceChannel_Activity_GodRaffle10 = 524317,

		//消费排行榜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_ConsumeRank", Value = 524318)]
		enmSourceChannel_Activity_ConsumeRank = 524318,

		//游历转盘
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_CircleRaffle", Value = 524319)]
		enmSourceChannel_Activity_CircleRaffle = 524319,

		//开服活动单笔充值榜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_A031", Value = 524320)]
		enmSourceChannel_Activity_A031 = 524320,

		//开服活动单单笔消费榜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_A032", Value = 524321)]
		enmSourceChannel_Activity_A032 = 524321,

		//开服活动充值返利
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_A033", Value = 524322)]
		enmSourceChannel_Activity_A033 = 524322,

		//婚礼活动-宝箱刷新
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WeddingActChestRefresh", Value = 524323)]
		enmSourceChannel_Activity_WeddingActChestRefresh = 524323,

		//婚礼活动-宝箱购买
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WeddingActChestBuy", Value = 524324)]
		enmSourceChannel_Activity_WeddingActChestBuy = 524324,

		//婚礼活动-宝箱祈福
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WeddingActChestWish", Value = 524325)]
		enmSourceChannel_Activity_WeddingActChestWish = 524325,

		//婚礼活动-宝箱特惠
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WeddingActChestSpecials", Value = 524326)]
		enmSourceChannel_Activity_WeddingActChestSpecials = 524326,

		//婚礼活动-宝箱兑换
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_WeddingActChestExchange", Value = 524327)]
		enmSourceChannel_Activity_WeddingActChestExchange = 524327,

		//婚礼活动-奇遇系统
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_KiKiAdventures", Value = 524328)]
		enmSourceChannel_Activity_KiKiAdventures = 524328,

		//婚礼活动-人气冲冲冲
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_Vote", Value = 524329)]
		enmSourceChannel_Activity_Vote = 524329,

		//婚礼活动-红包雨
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_TimerRedPocket", Value = 524330)]
		enmSourceChannel_Activity_TimerRedPocket = 524330,

		//婚礼活动-戳一戳
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_ClickScreen", Value = 524331)]
		enmSourceChannel_Activity_ClickScreen = 524331,

		//充值分流
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_ChargeSplit", Value = 524332)]
		enmSourceChannel_Activity_ChargeSplit = 524332,

		//日常任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_UsualTask", Value = 524333)]
		enmSourceChannel_Activity_UsualTask = 524333,

		//婚礼活动-奇遇系统抽奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_KiKiAdventures_Prize", Value = 524334)]
		enmSourceChannel_Activity_KiKiAdventures_Prize = 524334,

		//婚礼活动-寻宝岛
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_HuntTreasure", Value = 524335)]
		enmSourceChannel_Activity_HuntTreasure = 524335,

		//秋梦活动
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_DreamAutumn", Value = 524336)]
		enmSourceChannel_Activity_DreamAutumn = 524336,

		//充值转盘
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Activity_RechargeTurntable", Value = 524337)]
		enmSourceChannel_Activity_RechargeTurntable = 524337,
		//邀请码绑定
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_InviteBind", Value = 524545)]
		enmSourceChannel_Act_Invite_InviteBind = 524545,

		//邀请安装
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_InviteInstal", Value = 524546)]
		enmSourceChannel_Act_Invite_InviteInstal = 524546,

		//邀请回归
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_InviteReturn", Value = 524547)]
		enmSourceChannel_Act_Invite_InviteReturn = 524547,

		//邀请充值
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_InvitePay", Value = 524548)]
		enmSourceChannel_Act_Invite_InvitePay = 524548,

		//回归登录
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_ReturnLogin", Value = 524549)]
		enmSourceChannel_Act_Invite_ReturnLogin = 524549,

		//回归充值
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_ReturnPay", Value = 524550)]
		enmSourceChannel_Act_Invite_ReturnPay = 524550,

		//回归活跃
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Invite_ReturnDance", Value = 524551)]
		enmSourceChannel_Act_Invite_ReturnDance = 524551,

		//奖品兑换
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Raffle_Exchange", Value = 524801)]
		enmSourceChannel_Act_Raffle_Exchange = 524801,

		//老虎机
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Raffle_Mouse", Value = 524802)]
		enmSourceChannel_Act_Raffle_Mouse = 524802,

		//抽奖9宫格数
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Raffle_Card_9", Value = 524803)]
		enmSourceChannel_Act_Raffle_Card_9 = 524803,

		//抽奖12宫格数
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Raffle_Card_12", Value = 524804)]
		enmSourceChannel_Act_Raffle_Card_12 = 524804,

		//抽奖16宫格
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Act_Raffle_Card_16", Value = 524805)]
		enmSourceChannel_Act_Raffle_Card_16 = 524805,

		//公屏打印渠道
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_Default", Value = 589824)]
		enmAssetChannelID_Chat_Default = 589824,

		//wedding-mc
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_WeddingMC", Value = 589825)]
		enmAssetChannelID_Chat_WeddingMC = 589825,

		//大喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_Big", Value = 589826)]
		enmAssetChannelID_Chat_Big = 589826,

		//情侣大喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_LoverBigSpk", Value = 589827)]
		enmAssetChannelID_Chat_LoverBigSpk = 589827,

		//非本区玩家的消息
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_CrossZone", Value = 589828)]
		enmAssetChannelID_Chat_CrossZone = 589828,

		//情侣小喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_LoverSmallSpk", Value = 589829)]
		enmAssetChannelID_Chat_LoverSmallSpk = 589829,

		//小喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_Small", Value = 589830)]
		enmAssetChannelID_Chat_Small = 589830,

		//究极喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_Ultimate", Value = 589831)]
		enmAssetChannelID_Chat_Ultimate = 589831,

		//表情卡片
		[global::ProtoBuf.ProtoEnum(Name = "enmAssetChannelID_Chat_EffectCard", Value = 589832)]
		enmAssetChannelID_Chat_EffectCard = 589832,

		//公会-创建（改名、捐献）
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_Create", Value = 327681)]
		enmSourceChannel_Guild_Create = 327681,

		//公会捐献
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_Donate", Value = 327682)]
		enmSourceChannel_Guild_Donate = 327682,

		//公会改名
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_ChangeName", Value = 327683)]
		enmSourceChannel_Guild_ChangeName = 327683,

		//公会刷新公会任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_RefreshGuildTask", Value = 327684)]
		enmSourceChannel_Guild_RefreshGuildTask = 327684,

		//公会完成公会任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_ForceCompleteGuildTask", Value = 327685)]
		enmSourceChannel_Guild_ForceCompleteGuildTask = 327685,

		//公会领取公会任务奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_CompleteGuildTask", Value = 327686)]
		enmSourceChannel_Guild_CompleteGuildTask = 327686,

		//公会守护玩玩奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_PlayWithGuardian", Value = 327687)]
		enmSourceChannel_Guild_PlayWithGuardian = 327687,

		//公会膜拜第36神祗
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_Worship", Value = 327688)]
		enmSourceChannel_Guild_Worship = 327688,

		//公会膜拜第36神祗失败返还福利币
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_GetWorshipPrize", Value = 327689)]
		enmSourceChannel_Guild_GetWorshipPrize = 327689,
		//公会任务奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Guild_ActiveTask", Value = 327696)]
		enmSourceChannel_Guild_ActiveTask = 327696,
		//小玩法-节日竞赛排行
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_FeteRankAward", Value = 655361)]
		enmSourceChannel_SmallGame_FeteRankAward = 655361,

		//小玩法-PK排行
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_PKAward", Value = 655362)]
		enmSourceChannel_SmallGame_PKAward = 655362,

		//小玩法-PK排行购买挑战次数
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_BuyPKTimes", Value = 655363)]
		enmSourceChannel_SmallGame_BuyPKTimes = 655363,

		//小玩法-PK排行重置挑战CD
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_ClearPKCD", Value = 655364)]
		enmSourceChannel_SmallGame_ClearPKCD = 655364,

		//小玩法-PK排行随机奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_PKRandomAward", Value = 655365)]
		enmSourceChannel_SmallGame_PKRandomAward = 655365,

		//小玩法-奇奇节日游戏奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_FeteGameAward", Value = 655366)]
		enmSourceChannel_SmallGame_FeteGameAward = 655366,

		//小玩法-竞技场，购买次数
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_BuyChance", Value = 655367)]
		enmSourceChannel_SmallGame_Arena_BuyChance = 655367,

		//小玩法-竞技场，每日奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_DayVictory", Value = 655368)]
		enmSourceChannel_SmallGame_Arena_DayVictory = 655368,

		//小玩法-竞技场，历史排名奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_HistoryRank", Value = 655369)]
		enmSourceChannel_SmallGame_Arena_HistoryRank = 655369,

		//小玩法-竞技场，今日排名奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_TodayRank", Value = 655370)]
		enmSourceChannel_SmallGame_Arena_TodayRank = 655370,

		//小玩法-竞技场，刷新次数
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_ResetCDkey", Value = 655371)]
		enmSourceChannel_SmallGame_Arena_ResetCDkey = 655371,

		//小玩法-竞技场，单局匹配奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_SingleMatchPrize", Value = 655372)]
		enmSourceChannel_SmallGame_Arena_SingleMatchPrize = 655372,

		//小玩法-竞技场打完结算幸运奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_SmallGame_Arena_LuckyPlayerPrize", Value = 655373)]
		enmSourceChannel_SmallGame_Arena_LuckyPlayerPrize = 655373,

		//水晶瓶子项收藏完成度奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_BottleCollectReward", Value = 720897)]
		enmSourceChannel_Relation_BottleCollectReward = 720897,

		//发送签语
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_SendLot", Value = 720898)]
		enmSourceChannel_Relation_SendLot = 720898,

		//拿着签语换瓶子(包括查看未收藏的表演)
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_RereshLot", Value = 720899)]
		enmSourceChannel_Relation_RereshLot = 720899,

		//水晶瓶子道具解密
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_BottleContent", Value = 720900)]
		enmSourceChannel_Relation_BottleContent = 720900,

		//情侣热舞
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_LoverValue_Dance", Value = 720901)]
		enmSourceChannel_Relation_LoverValue_Dance = 720901,

		//情侣红豆相思
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_LoverValue_MissRedBean", Value = 720902)]
		enmSourceChannel_Relation_LoverValue_MissRedBean = 720902,

		//情侣系统使用动作卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_LoverValue_ActionCard", Value = 720903)]
		enmSourceChannel_Relation_LoverValue_ActionCard = 720903,

		//使用情侣专属大喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_LoverValue_LoverDiamond", Value = 720904)]
		enmSourceChannel_Relation_LoverValue_LoverDiamond = 720904,

		//使用情侣专属小喇叭
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_LoverValue_LoverSpeaker", Value = 720905)]
		enmSourceChannel_Relation_LoverValue_LoverSpeaker = 720905,
		/// <summary>
		/// 720917 is hexadecimal 0xB0015, so ANDing it with the mask gives 0xB0000. That is the
		/// same group as the bottle and lover-value members just above, which run from 0xB0001 to
		/// 0xB0009. The intimacy members continue from low bits 0x15 up to 0x19 (720921). No member
		/// is declared with the bare group value 0xB0000, so a group result of 720896 has no name
		/// of its own in this enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Intimacy_Dance", Value = 720917)]
		enmSourceChannel_Relation_Intimacy_Dance = 720917,

		//使用动作卡
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Intimacy_ActionCard", Value = 720918)]
		enmSourceChannel_Relation_Intimacy_ActionCard = 720918,

		//赠送鲜花
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Intimacy_SendFlowers", Value = 720919)]
		enmSourceChannel_Relation_Intimacy_SendFlowers = 720919,

		//赠送礼物
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Intimacy_SendGifts", Value = 720920)]
		enmSourceChannel_Relation_Intimacy_SendGifts = 720920,

		//赠送康娜体力
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Intimacy_SendStamina", Value = 720921)]
		enmSourceChannel_Relation_Intimacy_SendStamina = 720921,
		//佩戴信物 
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_WearKeepsake", Value = 786433)]
		enmSourceChannel_Relation_WearKeepsake = 786433,

		//对情侣表白
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Confess", Value = 786434)]
		enmSourceChannel_Relation_Confess = 786434,

		//赠与好友绑定信物 
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_SendGift", Value = 786435)]
		enmSourceChannel_Relation_SendGift = 786435,

		//赠与的康娜体力被好友接收的通知
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_RecvStamina", Value = 786436)]
		enmSourceChannel_Relation_RecvStamina = 786436,

		//解除好友情侣关系
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_Breakup", Value = 786437)]
		enmSourceChannel_Relation_Breakup = 786437,

		//好友列表界面
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Friend", Value = 790529)]
		enmSourceChannel_Relation_AddFriend_Friend = 790529,

		//聊天
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Chat", Value = 790530)]
		enmSourceChannel_Relation_AddFriend_Chat = 790530,

		//娱乐界面
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Entertainment", Value = 790531)]
		enmSourceChannel_Relation_AddFriend_Entertainment = 790531,

		//姻缘树界面
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_FateTree", Value = 790532)]
		enmSourceChannel_Relation_AddFriend_FateTree = 790532,

		//查看排行榜
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Rank", Value = 790533)]
		enmSourceChannel_Relation_AddFriend_Rank = 790533,

		//查看工会界面
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Guild", Value = 790534)]
		enmSourceChannel_Relation_AddFriend_Guild = 790534,

		//进入休息室
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_WaittingRoom", Value = 790535)]
		enmSourceChannel_Relation_AddFriend_WaittingRoom = 790535,

		//查看详细资料
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_PersonalData", Value = 790536)]
		enmSourceChannel_Relation_AddFriend_PersonalData = 790536,

		//其它
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Relation_AddFriend_Other", Value = 790537)]
		enmSourceChannel_Relation_AddFriend_Other = 790537,
		//新人任务领取奖励
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Task_ChainTask", Value = 851969)]
		enmSourceChannel_Task_ChainTask = 851969,

		//换一批新任务花费钻石
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Task_ResetTask", Value = 851970)]
		enmSourceChannel_Task_ResetTask = 851970,

		//情侣任务
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Task_LoverTask", Value = 851971)]
		enmSourceChannel_Task_LoverTask = 851971,

		//播种
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Garden_Sow", Value = 856065)]
		enmSourceChannel_Garden_Sow = 856065,

		//收获
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Garden_Reap", Value = 856066)]
		enmSourceChannel_Garden_Reap = 856066,

		//加速
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Garden_SpeedUp", Value = 856067)]
		enmSourceChannel_Garden_SpeedUp = 856067,

		//添加作物坑位
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Garden_AddPot", Value = 856068)]
		enmSourceChannel_Garden_AddPot = 856068,

		//复苏
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Garden_Water", Value = 856069)]
		enmSourceChannel_Garden_Water = 856069,
		//成就系统
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Achieve_Prize", Value = 856080)]
		enmSourceChannel_Achieve_Prize = 856080,
		/// <summary>
		/// 167772160 is hexadecimal 0x0A000000. Its only set bit, bit 25, lies inside the mask, so
		/// ANDing it with the mask returns the value unchanged. The two test-prize members after
		/// it, 0x0A000001 and 0x0A000002, reduce to it in turn. The number is unrelated to
		/// enmSourceChannel_Pay_GM (102400, or 0x19000), which falls in the payment group at 65536.
		/// Code that compares group values keeps the two apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_GM", Value = 167772160)]
		enmSourceChannel_GM = 167772160,
		//测试奖励给物品批次
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_TestPrize", Value = 167772161)]
		enmSourceChannel_TestPrize = 167772161,
		//测试奖励给额外物品批次
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_TestExtraPrize", Value = 167772162)]
		enmSourceChannel_TestExtraPrize = 167772162,
		//外围系统
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral", Value = 184549376)]
		enmSourceChannel_Peripheral = 184549376,

		//坐骑砸蛋
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_SmashEgg", Value = 184549377)]
		enmSourceChannel_Peripheral_SmashEgg = 184549377,

		//坐骑改名
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_ChangeName", Value = 184549378)]
		enmSourceChannel_Peripheral_ChangeName = 184549378,

		//坐骑自喂
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_FeedSelf", Value = 184549379)]
		enmSourceChannel_Peripheral_FeedSelf = 184549379,

		//坐骑升阶
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_UpgradeRarity", Value = 184549380)]
		enmSourceChannel_Peripheral_UpgradeRarity = 184549380,

		//坐骑清除冷却时间
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_ClearColdTime", Value = 184549381)]
		enmSourceChannel_Peripheral_ClearColdTime = 184549381,

		//羽毛合成
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_Composite", Value = 184549382)]
		enmSourceChannel_Peripheral_Composite = 184549382,

		//宝宝打工
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_Work", Value = 184549383)]
		enmSourceChannel_Peripheral_Work = 184549383,

		/// <summary>
		/// 184549384 is 0x0B000008, eight above enmSourceChannel_Peripheral (0x0B000000). ANDing it
		/// with the mask clears the low 8 and returns the Peripheral value. The same holds for
		/// every member from 0x0B000001 to 0x0B00000A, because their differing bits are all below
		/// bit 16.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_Horse", Value = 184549384)]
		enmSourceChannel_Peripheral_Horse = 184549384,

		//宝宝赠送
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_FeedLover", Value = 184549385)]
		enmSourceChannel_Peripheral_FeedLover = 184549385,

		/// <summary>
		/// 184549386 is 0x0B00000A, the highest number in the 0x0B000000 group, ten above its base.
		/// Its mask result is 184549376. A further member of this group would take the next free
		/// low number, 0x0B00000B or 184549387, so that it keeps the same group.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSourceChannel_Peripheral_Dance", Value = 184549386)]
		enmSourceChannel_Peripheral_Dance = 184549386,
		/// <summary>
		/// From here on each member's value is the mask value 268369920 plus a small offset, 1 for
		/// this one (0x0FFF0001). ANDing any of these with the mask gives 268369920, the mask
		/// member itself, so all of them form one group whose value is the mask. Their low 16 bits,
		/// here 1, tell them apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SourceReal", Value = 268369921)]
		SourceReal = 268369921,
		/// <summary>
		/// 268369922 is the mask plus 2 (0x0FFF0002). Its mask result is 268369920 and its low 16
		/// bits are 2. Like the rest of this block it takes four varint bytes on the wire, against
		/// three for a code such as 65536.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SourceQuickSetup", Value = 268369922)]
		SourceQuickSetup = 268369922,
		/// <summary>
		/// 268369923 is offset 3 in the 0x0FFF0000 block. The member name follows neither the
		/// enmSourceChannel_ nor the enmAssetChannelID_ prefix used above. The ProtoEnum Name
		/// copies it exactly, so the name in the schema matches the C# identifier.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "KaraokeNewCL", Value = 268369923)]
		KaraokeNewCL = 268369923,
		/// <summary>
		/// Offset 4, value 268369924 (0x0FFF0004). ANDing it with the mask gives 268369920, so a
		/// test against a group value from the earlier sections finds no match. For example,
		/// 0xC0000 for the friend-adding members will not match this code.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SC_FATE", Value = 268369924)]
		SC_FATE = 268369924,
		/// <summary>
		/// Offset 5, value 268369925. C# identifiers are case-sensitive, so this all-capitals name
		/// can sit beside members whose names contain other casings of similar words without
		/// clashing. Here too the ProtoEnum Name is copied character for character.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "MARKETING", Value = 268369925)]
		MARKETING = 268369925,
		/// <summary>
		/// Offset 6, value 268369926 (0x0FFF0006). Its number is unrelated to
		/// enmSourceChannel_Arena (3211267) and to the竞技场 members of the 0xA0000 group. Its mask
		/// result, 0x0FFF0000, differs from theirs (0x310000 and 0xA0000).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SC_ARENA_SC", Value = 268369926)]
		SC_ARENA_SC = 268369926,
		/// <summary>
		/// Offset 7, value 268369927. This name shares no number with
		/// enmAssetChannelID_Chat_Default (589824) or the other 0x90000 chat members. ANDing gives
		/// 0x0FFF0000 here but 0x90000 for them, so code that groups by the mask keeps them apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "Chat", Value = 268369927)]
		Chat = 268369927,
		/// <summary>
		/// Offset 8, value 268369928 (0x0FFF0008). The friend-adding members at 790529 to 790537
		/// reduce to 0xC0000 under the mask, while this one reduces to 0x0FFF0000. The two sets
		/// never share a group value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SOURCE_CHANNEL_FRIEND", Value = 268369928)]
		SOURCE_CHANNEL_FRIEND = 268369928,
		/// <summary>
		/// Offset 9, value 268369929. Its low 16 bits are 9; everything above bit 15 matches the
		/// mask exactly. That is the rule that places a value in this block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "Flay", Value = 268369929)]
		Flay = 268369929,
		/// <summary>
		/// Offset 10, value 268369930 (0x0FFF000A). The guild members at 327681 to 327696 reduce to
		/// 0x50000 under the mask, so this member does not fall into their group even though the
		/// names overlap.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SOURCE_CHANNEL_GUILD_MEMBER", Value = 268369930)]
		SOURCE_CHANNEL_GUILD_MEMBER = 268369930,
		/// <summary>
		/// Offset 11, value 268369931 (0x0FFF000B). A leading underscore is legal in a C#
		/// identifier, and the ProtoEnum Name keeps it. The Act_Invite members at 524545 to 524551
		/// reduce to 0x80000, the activity group, while this one reduces to 0x0FFF0000.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "_SourceChannel_ActInvite", Value = 268369931)]
		_SourceChannel_ActInvite = 268369931,
		/// <summary>
		/// Offset 12, value 268369932 (0x0FFF000C). The Fete members of the small-game group, such
		/// as 655361, reduce to 0xA0000 under the mask and share no number with this one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SC_FetePanel", Value = 268369932)]
		SC_FetePanel = 268369932,
		/// <summary>
		/// Offset 13, value 268369933. Each member of this block takes the next integer after the
		/// one before. Inserting a member in the middle, rather than at the end, would mean
		/// renumbering what follows, and that changes the numbers already used on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "RoleMiniInfoPanelChannel", Value = 268369933)]
		RoleMiniInfoPanelChannel = 268369933,
		/// <summary>
		/// Offset 14, value 268369934 (0x0FFF000E). ANDing it with the mask gives 268369920, not
		/// 65536. A test that picks out payment codes by comparing the mask result with
		/// enmSourceChannel_Pay therefore does not match this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "RechargeChannel", Value = 268369934)]
		RechargeChannel = 268369934,
		/// <summary>
		/// Offset 15, value 268369935 (0x0FFF000F), the last offset that fits in one hex digit. Its
		/// mask result differs from that of enmSourceChannel_VIP (2686977, which reduces to
		/// 0x290000).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "RechargeChannelVip", Value = 268369935)]
		RechargeChannelVip = 268369935,
		/// <summary>
		/// Offset 16, value 268369936 (0x0FFF0010). Like RechargeChannel two lines up, it reduces
		/// to the mask value rather than to the payment group value 65536 under the mask.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "PayChannel", Value = 268369936)]
		PayChannel = 268369936,
		/// <summary>
		/// Offset 17, value 268369937. The mall members between 2228224 and 2228292 reduce to
		/// 0x220000 under the mask, so this code falls into a different group from them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BuyItemChannel", Value = 268369937)]
		BuyItemChannel = 268369937,
		/// <summary>
		/// Offset 18, value 268369938 (0x0FFF0012). Its low 16 bits are 18. The bits from 16 up are
		/// the same as in every other member of this block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BuyGoodsChannel", Value = 268369938)]
		BuyGoodsChannel = 268369938,
		/// <summary>
		/// Offset 19, value 268369939 (0x0FFF0013). It needs 28 bits, so it takes four varint bytes
		/// when serialised, the same as every member from 0x0FFF0000 up.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BuySkuItemChannel", Value = 268369939)]
		BuySkuItemChannel = 268369939,
		/// <summary>
		/// Offset 20, value 268369940 (0x0FFF0014). It is a separate number from BuySkuItemChannel
		/// just above (offset 19), though the names differ only by the Channel suffix.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BuySkuItem", Value = 268369940)]
		BuySkuItem = 268369940,
		/// <summary>
		/// Offset 21, value 268369941 (0x0FFF0015). enmSourceChannel_Activity_RechargeTurntable is
		/// 524337 and reduces to 0x80000 under the mask, so the two names share neither a number
		/// nor a group.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "PayRechargeTurntableChannel", Value = 268369941)]
		PayRechargeTurntableChannel = 268369941,
		/// <summary>
		/// Offset 22, value 268369942 (0x0FFF0016). enmSourceChannel_Activity_VIP_Add_Stamina is
		/// 524293 in the activity group. ANDing with the mask gives 0x80000 for that member and
		/// 0x0FFF0000 for this one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SourceVipAddStamina", Value = 268369942)]
		SourceVipAddStamina = 268369942,
		/// <summary>
		/// Offset 23, value 268369943 (0x0FFF0017). It is likewise separate from
		/// enmSourceChannel_Activity_VIP_Auto_Stamina (524295), and its group result is the mask
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SourceVipAddAutoStamina", Value = 268369943)]
		SourceVipAddAutoStamina = 268369943,
		/// <summary>
		/// Offset 24, value 268369944 (0x0FFF0018). Its low 16 bits are 24, so subtracting
		/// 268369920 from the value gives back its place in this block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "RechargeChannelUsePaymentEntry", Value = 268369944)]
		RechargeChannelUsePaymentEntry = 268369944,
		/// <summary>
		/// Offset 25, value 268369945 (0x0FFF0019). ANDing it with the mask gives 268369920; ANDing
		/// it with 65535 gives 25. Those two parts added together give the value back.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "AddVipUpSendGcoinAssetChannel", Value = 268369945)]
		AddVipUpSendGcoinAssetChannel = 268369945,
		/// <summary>
		/// Offset 26, value 268369946 (0x0FFF001A). The welfare mall member
		/// enmSourceChannel_Mall_Welfare is 2228225, which reduces to 0x220000, so it falls into a
		/// different group.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "WelfarePanelChannel", Value = 268369946)]
		WelfarePanelChannel = 268369946,
		/// <summary>
		/// Offset 27, value 268369947 (0x0FFF001B). enmSourceChannel_Pay_Month is 69632 (0x11000).
		/// Its bit 12 lies below the mask, so it reduces to the payment group 65536; this member
		/// reduces to the mask value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "MonthCardChannel", Value = 268369947)]
		MonthCardChannel = 268369947,
		/// <summary>
		/// Offset 28, value 268369948 (0x0FFF001C). C# identifiers are case-sensitive, so it does
		/// not clash with enmSourceChannel_Activity (524288). That member is the base of the
		/// activity group and is its own mask result, 0x80000.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "ACTIVITY", Value = 268369948)]
		ACTIVITY = 268369948,
		/// <summary>
		/// Offset 29, value 268369949 (0x0FFF001D). It differs from enmSourceChannel_Pay_Unknow
		/// (126976, 0x1F000), which reduces to the payment group value 65536 under the mask.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "EChannelUnknown", Value = 268369949)]
		EChannelUnknown = 268369949,
		/// <summary>
		/// Offset 30, value 268369950 (0x0FFF001E). enmSourceChannel_QuickFixUp is 3211269 in the
		/// 0x310000 group, so the two share no number or mask result.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "FixUpMatch", Value = 268369950)]
		FixUpMatch = 268369950,
		/// <summary>
		/// Offset 31, value 268369951 (0x0FFF001F), the largest number in the enum and still below
		/// 2^28, so it takes four varint bytes. A later member of this block would take 268369952
		/// so that it still reduces to the mask value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "bubble", Value = 268369951)]
		bubble = 268369951,
	}
}
